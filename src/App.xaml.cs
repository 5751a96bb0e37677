using System.Windows;
using IWshRuntimeLibrary;

namespace Belostat
{
    public partial class App : Application
    {
    }
}
