/*
 * Installs Belostat. Clicking the "next" button copies the workbook, help file, HTML pages,
 * uninstaller and images from the process's current directory into a Belostat folder under Program
 * Files. It then adds Start Menu shortcuts and hands over to Window2. Every step runs inside
 * buttonSuiv_Click in a fixed order: root files, shortcuts, img, img\cartes, img\cartes\entete,
 * temp, and finally the next window. The WshShell field is the class's only state, and only that
 * handler uses it. The cancel button closes the window without touching the disk.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.IO;
using IWshRuntimeLibrary;

namespace Belostat
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// COM object from the Windows Script Host object model, used to build .lnk files. It is
        /// replaced by a new instance before each of the four Start Menu shortcuts.
        /// </summary>
        private WshShellClass WshShell;
        /// <summary>
        /// Only loads the XAML. Nothing is copied or created until buttonSuiv is clicked.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does the whole install synchronously on the UI thread, so the window stops responding
        /// until the last copy ends. Nothing here catches exceptions. A missing source file or
        /// folder, or a denied write, stops the sequence at that point. The steps already done stay
        /// on disk, and Window2 is never shown.
        /// </summary>
        private void buttonSuiv_Click(object sender, RoutedEventArgs e)
        {
            // Destination folders for the root files, the Start Menu entries, img and img\cartes.
            // The entete and temp folders get their own locals further down.
            String dossier, dossier2, dossier3, dossier4;

            //copie du dossier belostat
            dossier = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat";
            // CreateDirectory does nothing if the folder already exists, so a rerun over an
            // earlier install gets past this line.
            System.IO.Directory.CreateDirectory(dossier);
            // File.Copy is called without the overwrite flag, so it throws IOException when the
            // destination file already exists. Each folder's files left by an earlier install are
            // therefore deleted, by their source names, before its copies. Writing under Program
            // Files also needs write access there, which usually means an elevated process.
            foreach (String fichier in System.IO.Directory.GetFiles(System.Environment.CurrentDirectory.ToString()))
                System.IO.File.Delete(dossier + "\\" + System.IO.Path.GetFileName(fichier));
            // Sources are resolved against Environment.CurrentDirectory, the working directory the
            // process was started with. This is not necessarily the folder holding the executable,
            // so launching from elsewhere leads to FileNotFoundException. Only the five files
            // named here are copied. Any other file in that directory has its same-named
            // destination deleted by the loop above but is not copied.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\belostat.xlsm", dossier + "\\belostat.xlsm");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\aide.pdf", dossier + "\\aide.pdf");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\Belostat.html", dossier + "\\Belostat.html");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\forum.html", dossier + "\\forum.html");
            // uninstall.exe is the target of the "Désinstallation" shortcut created below. It must
            // be in place for that entry to work.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\uninstall.exe", dossier + "\\uninstall.exe");

            //copie dans le menu démarrer

            // Path pour le menu démarrer
            dossier2 = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) + "\\Programs\\Belostat";
            // cree le folder Belostat
            System.IO.Directory.CreateDirectory(dossier2);

            //raccourci belostat-base
            WshShell = new WshShellClass();


            // CreateShortcut only builds the shortcut object, and nothing reaches the disk until
            // Save. Save replaces an existing .lnk of the same name, so shortcuts need no delete
            // step before a rerun, unlike the File.Copy calls.
            IWshShortcut MyShortcut;

            // Create the shortcut
            MyShortcut = (IWshShortcut)WshShell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) + "\\Programs\\Belostat\\belostat.lnk");

            // Associate the shortcut with its target
            MyShortcut.TargetPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\belostat.xlsm";

            // Create a description that appears when the shortcut is moused over
            MyShortcut.Description = "Démarrer Belostat";


            // Specify a specific icon file for the shortcut
            MyShortcut.IconLocation = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\img\\belostat.ico";


            // Save the shortcut
            MyShortcut.Save();

            //raccourci désinstall

            WshShell = new WshShellClass();

            // Points at the uninstall.exe copied into the Program Files folder above. The icon
            // path is stored as text in the .lnk, so it can be set before img\belostat.ico has
            // been copied further down.
            IWshShortcut MyShortcut2;

            // Create the shortcut
            MyShortcut2 = (IWshShortcut)WshShell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) + "\\Programs\\Belostat\\Désinstallation.lnk");

            // Associate the shortcut with an EXE
            MyShortcut2.TargetPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\uninstall.exe";

            // Create a description that appears when the shortcut is moused over
            MyShortcut2.Description = "Désinstaller Belostat";


            // Specify a specific icon file for the shortcut
            MyShortcut2.IconLocation = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\img\\belostat.ico";


            // Save the shortcut
            MyShortcut2.Save();

            //raccourci site

            WshShell = new WshShellClass();

            // The target is written as belostat.html while the copied file is Belostat.html.
            // Windows paths ignore case, so both name the same file.
            IWshShortcut MyShortcut3;

            // Create the shortcut
            MyShortcut3 = (IWshShortcut)WshShell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) + "\\Programs\\Belostat\\site.lnk");

            // Associate the shortcut with its target
            MyShortcut3.TargetPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\belostat.html";

            // Create a description that appears when the shortcut is moused over
            MyShortcut3.Description = "Visiter le site";


            // Specify a specific icon file for the shortcut
            MyShortcut3.IconLocation = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\img\\Firefox.ico";


            // Save the shortcut
            MyShortcut3.Save();

            //raccourci forum

            WshShell = new WshShellClass();

            // Same pattern as the site shortcut: a forum.html target and the Firefox.ico icon that
            // is copied into img later in this method.
            IWshShortcut MyShortcut4;

            // Create the shortcut
            MyShortcut4 = (IWshShortcut)WshShell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) + "\\Programs\\Belostat\\forum.lnk");

            // Associate the shortcut with its target
            MyShortcut4.TargetPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\forum.html";

            // Create a description that appears when the shortcut is moused over
            MyShortcut4.Description = "Visiter le forum";


            // Specify a specific icon file for the shortcut
            MyShortcut4.IconLocation = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\img\\Firefox.ico";


            // Save the shortcut
            MyShortcut4.Save();

            // copier les img dans le dossier belostat
            dossier3 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\img";

            //cree le folder img
            System.IO.Directory.CreateDirectory(dossier3);
            // GetFiles is not recursive, so only files directly in the source img folder are
            // considered and the cartes subfolder is left alone. File.Delete does not throw when
            // the destination file is absent, which covers a first install. If the source img
            // folder itself is missing, GetFiles throws and the install stops here.
            foreach (String fichier in System.IO.Directory.GetFiles(System.Environment.CurrentDirectory.ToString() + "\\img"))
                System.IO.File.Delete(dossier3 + "\\" + System.IO.Path.GetFileName(fichier));

            //coller toutes les img
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\carreau.jpg", dossier3 + "\\carreau.jpg");
            // The copy list is fixed. A new image added to the source img folder is deleted at the
            // destination by the loop above, but it only arrives there if a matching Copy line is
            // added.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\carreau.png", dossier3 + "\\carreau.png");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\coeur.jpg", dossier3 + "\\coeur.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\coeur.png", dossier3 + "\\coeur.png");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\pique.jpg", dossier3 + "\\pique.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\pique.png", dossier3 + "\\pique.png");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\trefle.jpg", dossier3 + "\\trefle.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\trefle.png", dossier3 + "\\trefle.png");
            // This is the icon file referenced by the Start Menu "belostat" and "Désinstallation"
            // shortcuts and by the desktop shortcut made in Window2.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\belostat.ico", dossier3 + "\\belostat.ico");
            // This is the icon used by the site and forum shortcuts created above.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\Firefox.ico", dossier3 + "\\Firefox.ico");


            // copier les img cartes dans le dossier belostat
            dossier4 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\belostat\\img\\cartes";

            //cree le folder cards
            System.IO.Directory.CreateDirectory(dossier4);
            // The lowercase "belostat" in dossier4 names the same Program Files folder as dossier,
            // because Windows paths are case-insensitive. This loop clears only files directly in
            // img\cartes, not those in its entete subfolder.
            foreach (String fichier in System.IO.Directory.GetFiles(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes"))
                System.IO.File.Delete(dossier4 + "\\" + System.IO.Path.GetFileName(fichier));

            //coller toutes les img-cards
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\7C.jpg", dossier4 + "\\7C.jpg");
            // The 32 card images are eight name prefixes (7, 8, 9, 10, V, D, R, A), each with four
            // suffixes (C, CA, P, T). The same 32 names appear in the entete block below.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\7CA.jpg", dossier4 + "\\7CA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\7P.jpg", dossier4 + "\\7P.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\7T.jpg", dossier4 + "\\7T.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\8C.jpg", dossier4 + "\\8C.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\8CA.jpg", dossier4 + "\\8CA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\8P.jpg", dossier4 + "\\8P.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\8T.jpg", dossier4 + "\\8T.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\9C.jpg", dossier4 + "\\9C.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\9CA.jpg", dossier4 + "\\9CA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\9P.jpg", dossier4 + "\\9P.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\9T.jpg", dossier4 + "\\9T.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\10C.jpg", dossier4 + "\\10C.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\10CA.jpg", dossier4 + "\\10CA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\10P.jpg", dossier4 + "\\10P.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\10T.jpg", dossier4 + "\\10T.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\VC.jpg", dossier4 + "\\VC.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\VCA.jpg", dossier4 + "\\VCA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\VP.jpg", dossier4 + "\\VP.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\VT.jpg", dossier4 + "\\VT.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\DC.jpg", dossier4 + "\\DC.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\DCA.jpg", dossier4 + "\\DCA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\DP.jpg", dossier4 + "\\DP.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\DT.jpg", dossier4 + "\\DT.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\RC.jpg", dossier4 + "\\RC.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\RCA.jpg", dossier4 + "\\RCA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\RP.jpg", dossier4 + "\\RP.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\RT.jpg", dossier4 + "\\RT.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\AC.jpg", dossier4 + "\\AC.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\ACA.jpg", dossier4 + "\\ACA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\AP.jpg", dossier4 + "\\AP.jpg");
            // Last of the 32 card images. Any card added to the source folder needs a Copy line
            // here, and usually a matching one in the entete list.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\AT.jpg", dossier4 + "\\AT.jpg");

            // copier les img-entete cartes dans le dossier belostat
            String dossier5 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\img\\cartes\\entete";

            //cree le folder cards
            System.IO.Directory.CreateDirectory(dossier5);
            // Runs after dossier4's files are in place. It deletes only names found in the source
            // entete folder, so the card images just copied into img\cartes are not affected.
            foreach (String fichier in System.IO.Directory.GetFiles(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete"))
                System.IO.File.Delete(dossier5 + "\\" + System.IO.Path.GetFileName(fichier));

            //coller toutes les img-entete-cards
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\7C.jpg", dossier5 + "\\7C.jpg");
            // Same file names as the img\cartes list, read from and written to the entete
            // subfolder instead. The two lists are kept separately, so a change to one does not
            // carry over to the other.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\7CA.jpg", dossier5 + "\\7CA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\7P.jpg", dossier5 + "\\7P.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\7T.jpg", dossier5 + "\\7T.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\8C.jpg", dossier5 + "\\8C.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\8CA.jpg", dossier5 + "\\8CA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\8P.jpg", dossier5 + "\\8P.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\8T.jpg", dossier5 + "\\8T.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\9C.jpg", dossier5 + "\\9C.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\9CA.jpg", dossier5 + "\\9CA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\9P.jpg", dossier5 + "\\9P.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\9T.jpg", dossier5 + "\\9T.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\10C.jpg", dossier5 + "\\10C.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\10CA.jpg", dossier5 + "\\10CA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\10P.jpg", dossier5 + "\\10P.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\10T.jpg", dossier5 + "\\10T.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\VC.jpg", dossier5 + "\\VC.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\VCA.jpg", dossier5 + "\\VCA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\VP.jpg", dossier5 + "\\VP.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\VT.jpg", dossier5 + "\\VT.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\DC.jpg", dossier5 + "\\DC.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\DCA.jpg", dossier5 + "\\DCA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\DP.jpg", dossier5 + "\\DP.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\DT.jpg", dossier5 + "\\DT.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\RC.jpg", dossier5 + "\\RC.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\RCA.jpg", dossier5 + "\\RCA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\RP.jpg", dossier5 + "\\RP.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\RT.jpg", dossier5 + "\\RT.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\AC.jpg", dossier5 + "\\AC.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\ACA.jpg", dossier5 + "\\ACA.jpg");
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\AP.jpg", dossier5 + "\\AP.jpg");
            // Last header image. The entete folder holds 32 files once this block completes.
            System.IO.File.Copy(System.Environment.CurrentDirectory.ToString() + "\\img\\cartes\\entete\\AT.jpg", dossier5 + "\\AT.jpg");

            //creer un folder temp pour le multitable
            String dossier6;
            // Only the folder is created and nothing is copied into it. On a rerun,
            // CreateDirectory leaves whatever an earlier run put there.
            dossier6 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Belostat\\temp";
            // Created under Program Files, so later writes into temp need the same write access
            // the install itself needed.
            System.IO.Directory.CreateDirectory(dossier6);

            //affiche fen3
            Window2 fen = new Window2();
            // Window2 is shown before this window closes. Under WPF's default shutdown mode the
            // application ends when its last window closes, so reversing these two calls would
            // exit before the next step appears.
            fen.Show();

            //ferme fen actu
            Close();
        }
    

        /// <summary>
        /// Closes the installer without any file or shortcut changes. With no other window open,
        /// the application then exits under the default shutdown mode.
        /// </summary>
        private void buttonAnnul_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
