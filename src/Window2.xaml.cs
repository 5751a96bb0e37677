using System;
using System.Windows;
using System.Windows.Controls;
using IWshRuntimeLibrary;

namespace Belostat
{
    /// <summary>
    /// Interaction logic for Window2.xaml
    /// </summary>
    public partial class Window2 : Window
    {

        private WshShellClass WshShell;
        public Window2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Yes path adds a desktop shortcut to the installed workbook, then continues to the
        /// closing screen exactly as No does.
        /// </summary>
        private void buttonOui_Click(object sender, RoutedEventArgs e)
        {

            WshShell = new WshShellClass();


            IWshShortcut MyShortcut;

            // The shortcut will be created on the desktop.
            String DesktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // Create the shortcut
            MyShortcut = (IWshShortcut)WshShell.CreateShortcut(DesktopPath + "\\belostat.lnk");

            // Associate the shortcut with its target
            MyShortcut.TargetPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\belostat.xlsm";

            // Create a description that appears when the shortcut is moused over
            MyShortcut.Description = "Démarrer Belostat";

            // Specify a specific icon file for the shortcut
            MyShortcut.IconLocation = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\img\\belostat.ico";


            // Save the shortcut
            MyShortcut.Save();

            // Window1 is shown before this window closes, so an open window always remains and the
            // application does not shut down in between.
            Window1 fen = new Window1();
            fen.Show();

            Close();
        }

        private void buttonNon_Click(object sender, RoutedEventArgs e)
        {
            Window1 fen = new Window1();
            fen.Show();

            Close();
        }
    }
}
