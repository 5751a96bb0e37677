/*
 * Final window of the install sequence, opened by both Window2 buttons. Its one button just closes
 * it, ending the application.
 */
using System.Windows;
using System.Windows.Controls;

namespace Belostat
{
    /// <summary>
    /// Logique d'interaction pour Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {   
        public Window1()
        {
            
            InitializeComponent();
            
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
