/*
 * Gathers the Form1 helpers around the main step sequence: timer rearming, console logging,
 * process launching, 7z.exe archives, file helpers, menu handlers, console printing and a
 * background folder move. Telecharger only starts a download. client_DownloadFileCompleted then
 * picks the next step from Settings.dl, so callers set Settings.dl (and Settings.ExecuterDuMenu
 * for menu tools) before the download ends. Menu tools are looked up in MesLogiciel by key and
 * kept in Settings.DossierTemp. The background worker counts, moves and redirects each profile
 * folder, tracking progress in Settings.files and Settings.files_max. Closing registers or removes
 * a logon task according to Settings.force_reboot, then saves the settings.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using Brameren.Properties;
using System.Media;
using System.Threading;
using System.Diagnostics;
using System.Net;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;

namespace Brameren
{
    public partial class Form1 : Form
    {

        #region Timer & Raccourci

        /// <summary>
        /// Starts a one-off check run. The pending action list is cleared and refilled with
        /// "Verifier" plus an empty entry, so Count becomes 2. Both step counters are set back to 0
        /// before Programme_Principal reads them.
        /// </summary>
        private void bt_verifier_Click(object sender, EventArgs e)
        {
            Settings.ActionAFaire.Clear();
            Settings.ActionAFaire.Add("Verifier");
            Settings.ActionAFaire.Add("");
            Settings.etape = 0;
            Settings.sous_etape = 0;
            Programme_Principal();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the step runs, so each tick triggers one step. The
            // sequence continues only when something calls restart again, for instance the default
            // branch of the download completion handler.
            timer.Stop();
            Programme_Principal();
        }

        /// <summary>
        /// Rearms the main timer. Values from 60000 to 65000 inclusive are used as raw
        /// milliseconds, and any other value is scaled by Settings.vitesse. With vitesse 3,
        /// restart(1000) waits 3000 ms, while restart(60000) waits 60000 ms whatever the speed.
        /// </summary>
        public void restart(int tempsChoisi)
        {
            try
            {
                if (tempsChoisi >= 60000 && tempsChoisi <= 65000)
                {
                    timer.Interval = tempsChoisi;
                }
                else
                {
                    timer.Interval = tempsChoisi * Settings.vitesse;
                }
                timer.Start();
            }
            catch (Exception ex)
            {
                // Any exception from setting the interval or starting the timer is only logged
                // under "Vitesse", and the timer is not started.
                ConsoleErrors(ex, "Vitesse");
            }
        }

        /// <summary>
        /// Creates or deletes a Windows scheduled task through schtasks.exe. With actif true, the
        /// task runs application on the /sc schedule given in time (for example ONLOGON) with
        /// highest privileges, and /f replaces a task of the same name. With actif false, /f
        /// deletes it without prompting, and application and time are ignored. The process is
        /// started but not awaited and its exit code is not read, so only a failure to start
        /// schtasks.exe itself reaches the message box.
        /// </summary>
        private void planifierTache(string nom_tache, string application, string time, bool actif)
        {
            Process schtasks = new Process();
            schtasks.StartInfo.FileName = "schtasks.exe";
            if (actif == true)
            {
                schtasks.StartInfo.Arguments = "/create /tn \"" + nom_tache + "\" /tr \"" + application + "\" /rl HIGHEST /sc " + time + " /f";
            }
            else
            {
                schtasks.StartInfo.Arguments = "/delete /tn \"" + nom_tache + "\" /f";
            }
            try
            {
                schtasks.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Plays the exclamation sound three times, 700 ms apart, which blocks the calling thread
        /// for about 2.1 seconds.
        /// </summary>
        private void Klaxon()
        {
            for (int i = 0; i < 3; i++)
            {
                SystemSounds.Exclamation.Play();
                Thread.Sleep(700);
            }
        }

        private void ActionText(int action)
        {
            // Example: action 2 with five pending actions shows "Action a faire : 2/5".
            lb_action.Text = "Action a faire : " + action + "/" + Settings.ActionAFaire.Count;
        }

        #endregion

        #region Quitter

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting "non" before exiting makes Form1_FormClosing remove the logon task and save
            // the settings, whatever mode was active before.
            Settings.force_reboot = "non";
            Application.Exit();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            // "oui" schedules the program to start again at logon and "non" removes that task.
            // Both then copy the console text into Settings.Rapport and save the settings to XML,
            // but neither does anything when Settings.OS is "Windows XP". "adw", "man" and any
            // other value skip both the task and the save.
            switch (Settings.force_reboot)
            {
                case "oui":
                    if (Settings.OS != "Windows XP")
                    {
                        // The task points at Brameren.exe in the startup folder with the ONLOGON
                        // schedule and highest rights.
                        planifierTache("Brameren", Application.StartupPath + "\\Brameren.exe", "ONLOGON", true);
                        Console("Sauvegarde de tout les paramètres");
                        // Rapport is read after the Console call, so the saved report already
                        // contains the "Sauvegarde" line.
                        Settings.Rapport = console.Text;
                        Functions.SaveParametresXml(ref Settings);
                    }
                    break;
                case "non":
                    if (Settings.OS != "Windows XP")
                    {
                        planifierTache("Brameren", "", "", false);
                        Console("Sauvegarde de tout les paramètres");
                        Settings.Rapport = console.Text;
                        Functions.SaveParametresXml(ref Settings);
                    }
                    break;
                case "adw":
                    break;
                case "man":
                    break;
                default:
                    break;
            }

            if (e.CloseReason != CloseReason.ApplicationExitCall) // déjà dans Application.Exit (Mono ne protège pas contre le rappel)
                Application.Exit();
        }
        #endregion

        #region Console
        public void Console(string text)
        {
            // Prepends a "HH:mm - " stamped line, so the newest message sits at the top of the
            // console. Entries are separated by "\r" alone.
            console.Text = DateTime.Now.ToString("HH:mm") + " - " + text + "\r" + console.Text;
        }

        public void ConsoleErrors(Exception e, string tache)
        {
            if (console_rapport.InvokeRequired) //Appel depuis le déplacement des fichiers (bg_worker)
            {
                // Invoke is synchronous, so the worker waits until the UI thread has written the
                // line. The lambda re-enters this method, where InvokeRequired is then false.
                console_rapport.Invoke(new Action(() => ConsoleErrors(e, tache)));
                return;
            }
            // Errors go to console_rapport rather than console, newest first, for example "14:05 -
            // ERREUR lors de [Compte] message".
            console_rapport.Text = DateTime.Now.ToString("HH:mm") + " - " + "ERREUR lors de [" + tache + "] " + e.Message + "\n" + console_rapport.Text;
        }

        /// <summary>
        /// Only the days, hours and minutes of fin minus debut are shown, and seconds are dropped.
        /// Example: debut 10:00 and fin 1.12:30 give 1 jour 2 heure(s) 30 minute(s). The three
        /// parts are also kept in the ecart_jour, ecart_heure and ecart_minutes fields.
        /// </summary>
        private void ConsoleDureeTache(TimeSpan debut, TimeSpan fin, string nomtache)
        {
            ecart_jour = (fin - debut).Days;
            ecart_heure = (fin - debut).Hours;
            ecart_minutes = (fin - debut).Minutes;
            console_rapport.Text = DateTime.Now.ToString("HH:mm") + " - " + "INFO : " + ecart_jour + " jour(s) " + ecart_heure + " heure(s) " + ecart_minutes + " minute(s) pour effectuer " + nomtache + "\n" + console_rapport.Text;
        }

        #endregion

        #region Raccourci

        /// <summary>
        /// Toggles launch at startup. When Brameren.lnk is missing from the user's Startup folder,
        /// it is created pointing at the running assembly with the bundled icon; otherwise the
        /// existing shortcut is deleted. Each call therefore flips the state.
        /// </summary>
        private void Racourci()
        {
            if (!File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.Startup) + "\\Brameren.lnk"))
            {
                string destination = Environment.GetFolderPath(System.Environment.SpecialFolder.Startup);
                string lnkName = "Brameren.lnk";

                // Location is the full path of the running assembly file, so the shortcut targets
                // wherever the program was started from.
                string app_path = System.Reflection.Assembly.GetExecutingAssembly().Location;

                IWshRuntimeLibrary.WshShell wshShell = new IWshRuntimeLibrary.WshShell();
                IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(Path.Combine(destination, lnkName));

                //A Windows shortcut has a TargetPath of the application to launch
                Shortcut.TargetPath = app_path;

                //A Windows shortcut can have an IconLocation of a .ico or executable
                Shortcut.IconLocation = Application.StartupPath + "\\system\\brameren.ico";

                Shortcut.Save();
            }
            else
            {
                supprFichier(Environment.GetFolderPath(System.Environment.SpecialFolder.Startup) + "\\Brameren.lnk");
            }
        }

        /// <summary>
        /// Creates nomLnk.lnk inside the folder passed as source, targeting the path passed as
        /// destination. For example, Raccourci("C:\Users\Public\Desktop", "C:\T\outil.exe",
        /// "Outil") writes Outil.lnk in that folder, pointing to outil.exe. The icon always comes
        /// from system\brameren.ico under the startup path.
        /// </summary>
        private void Raccourci(string source, string destination, string nomLnk)
        {
            IWshRuntimeLibrary.WshShell wshShell = new IWshRuntimeLibrary.WshShell();
            IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(Path.Combine(source, nomLnk + ".lnk"));

            //A Windows shortcut has a TargetPath of the application to launch
            Shortcut.TargetPath = destination;

            //A Windows shortcut can have an IconLocation of a .ico or executable
            Shortcut.IconLocation = Application.StartupPath + "\\system\\brameren.ico";

            Shortcut.Save();
        }

        #endregion

        #region Zip Dezip

        /// <summary>
        /// Archives source_folder recursively into dest_zip plus ".zip" with the bundled 7z.exe.
        /// 7z.exe and 7z.dll are written to Settings.DossierTemp when the exe is missing. Nothing
        /// happens when the source folder does not exist. 7z.exe is started without waiting, so the
        /// archive may still be growing after this method returns.
        /// </summary>
        private void zipper(string source_folder, string dest_zip)
        {
            //Verif de '7z.exe.c, sinon extraction
            if (!File.Exists(Settings.DossierTemp + "\\7z.exe"))
            {
                extraire_res(Resources._7z_dll, (Settings.DossierTemp + "\\7z.dll"));
                extraire_res(Resources._7z_exe, (Settings.DossierTemp + "\\7z.exe"));
            }

            if (Directory.Exists(source_folder))
            {
                try
                {
                    lancerLogiciel((Settings.DossierTemp + "\\7z.exe"), "a \"" + dest_zip + ".zip\" \"" + source_folder + "\" -r", "");
                }
                catch (Exception e)
                {
                    Klaxon();
                    MessageBox.Show(e.Message, "Brameren - Erreur inattendue.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Extracts fichier_source into dossier_dest with 7z.exe: x keeps folder paths and -aoa
        /// overwrites existing files without asking. With extension "zip", the path's extension is
        /// swapped first, so "C:\T\outil.exe" becomes "C:\T\outil.zip" and menu callers can pass
        /// the executable name l.fichier. With the default "exe" the path is used as given. A
        /// missing archive is skipped silently, and extraction runs in a separate process that this
        /// method does not wait for.
        /// </summary>
        private void dezipper(string fichier_source, string dossier_dest, string extension = "exe")
        {

            //Verif de '7z.exe.c, sinon extraction
            if (!File.Exists(Settings.DossierTemp + "\\7z.exe"))
            {
                extraire_res(Resources._7z_dll, (Settings.DossierTemp + "\\7z.dll"));
                extraire_res(Resources._7z_exe, (Settings.DossierTemp + "\\7z.exe"));
            }

            if (extension == "zip")
            {
                fichier_source = Path.ChangeExtension(fichier_source, extension);
            }

            if (File.Exists(fichier_source))
            {
                try
                {
                    lancerLogiciel((Settings.DossierTemp + "\\7z.exe"), "x \"" + fichier_source + "\" -o\"" + dossier_dest + "\" -aoa", "");
                }
                catch (Exception e)
                {
                    Klaxon();
                    MessageBox.Show(e.Message, "Brameren - Erreur inattendue.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region Telecharger

        /// <summary>
        /// Starts an asynchronous download and returns at once; the two form handlers update
        /// pb_etape and decide the next step. The destination path is also passed as the user
        /// token, which client_DownloadFileCompleted uses to name and delete the file on failure.
        /// For "zip", the extension is changed as in dezipper, so the archive lands in the same
        /// folder as the executable it holds. Only errors raised while starting, such as a
        /// malformed URL, reach the message box here.
        /// </summary>
        public void Telecharger(string url, string destination, string extension = "exe")
        {
            if (extension == "zip")
            {
                destination = Path.ChangeExtension(destination, extension);
            }

            try
            {
                var client = new WebClient();
                client.DownloadProgressChanged += client_DownloadProgressChanged;
                client.DownloadFileCompleted += client_DownloadFileCompleted;
                client.DownloadFileAsync(new Uri(url), destination, destination);
                lb_pb_etape.Text = "Téléchargement de '" + Path.GetFileName(destination) + "' en cours...";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur : " + ex);
            }
        }

        //Vrai si le logiciel est déjà là, à lancer par l'appelant ; sinon la fin du téléchargement le lance
        private bool TelechargerDuMenu(Logiciel l)
        {
            DialogResult dialogResultLogiciel = DialogResult.No;
            bool present = false;

            // The tool is stored first because, when a download is started, the completion handler
            // reads Settings.ExecuterDuMenu to unzip and launch it.
            Settings.ExecuterDuMenu = l;

            try
            {

                //Nom logiciel
                if (l.nom == null || l.nom == "") { l.nom = "fond d'écran Brameren"; }

                //Recherche du logiciel dans dossier et le télécharger sinon
                try
                {
                    // Presence is judged by the final file name l.fichier, not by the archive. For
                    // zip tools the archive is looked up separately below.
                    if (!File.Exists(Settings.DossierTemp + "\\" + l.fichier))
                    {
                        Console("Téléchargement de " + l.nom);

                        // For a zip tool, an archive already in DossierTemp is unpacked instead of
                        // downloaded again.
                        if (l.extension == "zip")
                        {
                            string fichierZIP = Path.ChangeExtension(l.fichier, l.extension);
                            if (!File.Exists(Settings.DossierTemp + "\\" + fichierZIP))
                            {
                                Telecharger(l.dl_url, Settings.DossierTemp + "\\" + l.fichier, l.extension);
                                // The 500 ms pause does not wait for the download, which goes on
                                // in the background after this method returns false.
                                Thread.Sleep(500);
                            }
                            else
                            {
                                dezipper(Settings.DossierTemp + "\\" + l.fichier, Settings.DossierTemp, l.extension);
                                Thread.Sleep(500);
                                // present is set right after 7z.exe is started and 500 ms have
                                // passed, so the caller launches the executable while extraction
                                // may still be running.
                                present = true;
                            }
                        }
                        else
                        {
                            // When a silent download URL exists, the user picks it (Yes), the
                            // normal URL (No) or Cancel, in which case nothing is downloaded.
                            if (l.dl_url_silent != "")
                            {

                                dialogResultLogiciel = MessageBox.Show("Une version silencieuse est disponible. Préféré vous télécharger celle ci ?", "Version Silencieuse", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                switch (dialogResultLogiciel)
                                {
                                    case DialogResult.Yes:
                                        try
                                        {
                                            Telecharger(l.dl_url_silent, Settings.DossierTemp + "\\" + l.fichier, l.extension);
                                            Thread.Sleep(500);
                                        }
                                        catch (Exception e)
                                        {
                                            ConsoleErrors(e, "Telechargement depuis menu");
                                        }

                                        break;
                                    case DialogResult.No:
                                        try
                                        {
                                            Telecharger(l.dl_url, Settings.DossierTemp + "\\" + l.fichier, l.extension);
                                            Thread.Sleep(500);
                                        }
                                        catch (Exception e)
                                        {
                                            ConsoleErrors(e, "Telechargement depuis menu");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                Telecharger(l.dl_url, Settings.DossierTemp + "\\" + l.fichier, l.extension);
                                Thread.Sleep(500);
                            }
                        }

                        // Logged as soon as the download has been started, not when it completes.
                        Console("Téléchargement de " + l.nom + " terminé.");
                    }
                    else //Si le logiciel existe dans C:\Brameren (ou autre dossier temp)
                    {
                        // An existing file counts as present only when it is non-empty. A
                        // zero-byte file is deleted and the method calls itself to fetch it again;
                        // that inner call starts the download and sets Settings.dl, while this
                        // outer call still returns false.
                        FileInfo infoFichier = new FileInfo(Settings.DossierTemp + "\\" + l.fichier);
                        long taille = infoFichier.Length;
                        present = taille != 0;
                        if (taille == 0)
                        {
                            MessageBox.Show("Fichier corrompu, taille du fichier : " + taille + " Octet");
                            File.Delete(Settings.DossierTemp + "\\" + l.fichier);
                            TelechargerDuMenu(l);
                        }
                    }
                }
                catch (Exception e)
                {
                    ConsoleErrors(e, "Telechargement depuis menu");
                }

                if (!present)
                {
                    // A false result leaves the launch to client_DownloadFileCompleted, whose
                    // "menu" branch unzips when needed and starts Settings.ExecuterDuMenu.
                    Settings.dl = "menu";
                }
            }
            catch (Exception e)
            {
                ConsoleErrors(e, "Téléchargement menu");
            }
            // True tells the caller to launch the file itself; false means the completion handler
            // will do it.
            return present;
        }

        #endregion


        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Turns the received byte count into a 0–100 value for pb_etape; for example, 512 of
            // 2048 bytes gives 25.
            double bytesIn = e.BytesReceived;
            double totalBytes = e.TotalBytesToReceive;
            double percentage = totalBytes > 0 ? bytesIn / totalBytes * 100 : 0; //taille inconnue : -1
            pb_etape.Value = (int)percentage;
        }

        #region client_DownloadFileCompleted

        /// <summary>
        /// Runs once per download started by Telecharger and dispatches on Settings.dl. "xml"
        /// reloads the software library and checks versions, and "menu" unzips and launches the
        /// tool chosen in a menu. "maj" does nothing, and any other value, including the empty
        /// string, rearms the main timer with restart(1000).
        /// </summary>
        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            lb_pb_etape.Text = "Téléchargement terminé !";
            if (e.Error != null)
            {
                // On failure, the partial file named by the user token is deleted. For "xml" and
                // "menu" the handler then resets Settings.dl and the bar and stops; for other
                // values it goes on into the switch below.
                lb_pb_etape.Text = "Échec du téléchargement !";
                ConsoleErrors(e.Error, "Téléchargement " + Path.GetFileName((string)e.UserState));
                supprFichier((string)e.UserState);
                if (Settings.dl == "xml" || Settings.dl == "menu") //ni bibliothèque à lire, ni logiciel à lancer
                {
                    Settings.dl = "";
                    pb_etape.Value = 0;
                    return;
                }
            }
            switch (Settings.dl)
            {
                case "xml":
                    Console("Bibliotheque à jour.");
                    lb_pb_etape.Text = "La bibliotheque de logiciel a bien été mise à jour.";
                    try
                    {
                        // The freshly downloaded MesLogiciel.xml replaces the in-memory library.
                        // Settings.dl is cleared only after loading succeeds, so a failed load
                        // leaves it at "xml".
                        MesLogiciel = Functions.ChargeMesLogicielXml((Settings.DossierTemp + "\\MesLogiciel.xml"), Settings.server);

                        Settings.dl = "";

                        // The "_KYUB" entry's version is compared as text with the version label.
                        // Any difference, newer or older, triggers the update prompt.
                        Logiciel l = (Logiciel)MesLogiciel["_KYUB"];
                        if (l.version != lbl_version.Text)
                        {

                            DialogResult dialogResult = MessageBox.Show("Une nouvelle version " + l.version + " est disponible, voulez-vous mettre à jour Brameren ?", "Mise à jour Brameren", MessageBoxButtons.YesNo);
                            switch (dialogResult)
                            {
                                case DialogResult.Yes:
                                    Console("Lancement du patcher");
                                    // The updater is written from resources and given one second.
                                    // It is then started with the server and the quoted startup
                                    // folder as arguments, and Close goes through
                                    // Form1_FormClosing with the current force_reboot value.
                                    extraire_res(Resources.UpdaterBrameren, Settings.DossierTemp + "\\UpdaterBrameren.exe");
                                    Thread.Sleep(1000);
                                    lancerLogiciel((Settings.DossierTemp + "\\UpdaterBrameren.exe"), Settings.server + " \"" + Application.StartupPath + "\"");
                                    Close();
                                    break;
                                case DialogResult.No:
                                    break;
                            }
                        }
                    }
                    catch (Exception e2)
                    {
                        ConsoleErrors(e2, "Téléchargement xml");
                    }

                    // After the library check, the handler asks about sleep settings. Yes opens
                    // the power options panel through lancerBat and stores
                    // desactiver_mise_en_veille as true, so the question is not asked again. No
                    // leaves the flag false, and the question returns after the next library
                    // download.
                    if (!Settings.desactiver_mise_en_veille)
                    {
                        DialogResult dialogResult = MessageBox.Show("Attention, le PC possède un paramétrage de mise en veille pouvant altérer le bon fonctionnement du logiciel!\nSouhaitez vous modifier les paramètres de mise en veille?", "Détection veille", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            lancerBat("powercfg.cpl", "");
                            Settings.desactiver_mise_en_veille = true;
                            Functions.SaveParametresXml(ref Settings);
                        }
                    }
                    break;
                case "menu":
                    // Uses the same default name as TelechargerDuMenu for an entry with no name.
                    if (Settings.ExecuterDuMenu.nom == "" || Settings.ExecuterDuMenu.nom == null)
                    {
                        Settings.ExecuterDuMenu.nom = "fond d'écran Brameren";
                    }

                    if (Settings.ExecuterDuMenu.extension == "zip")
                    {
                        // For zip tools, the archive is extracted, then the handler checks every
                        // 500 ms, at most 10 times (about 5 seconds), for the executable to
                        // appear. It launches afterwards whether or not the file showed up, and
                        // lancerLogiciel logs a failed start.
                        int i = 0;
                        dezipper((Settings.DossierTemp + "\\" + Settings.ExecuterDuMenu.fichier), Settings.DossierTemp, Settings.ExecuterDuMenu.extension);
                        while (!File.Exists((Settings.DossierTemp + "\\" + Settings.ExecuterDuMenu.fichier)) && i < 10)
                        {
                            i++;
                            Thread.Sleep(500);
                        }
                    }

                    lancerLogiciel((Settings.DossierTemp + "\\" + Settings.ExecuterDuMenu.fichier));

                    // Clearing the stored tool and Settings.dl ends the menu download cycle, so a
                    // later completion falls to the default branch unless a new dl value is set.
                    Settings.ExecuterDuMenu = null;

                    Settings.dl = "";

                    pb_etape.Value = 0;

                    break;
                case "maj":
                    break;
                default:
                    // With vitesse 1 this waits 1000 ms; the value is scaled by Settings.vitesse
                    // as in restart.
                    restart(1000);
                    break;
            }
        }
        #endregion

        #region Extraire

        #region Extraire_res
        /// <summary>
        /// Writes the embedded bytes to name, replacing any existing file. Write errors are not
        /// caught here and go back to the caller.
        /// </summary>
        private void extraire_res(byte[] exe, string name)
        {

            System.IO.File.WriteAllBytes(name, exe);
        }
        #endregion

        /// <summary>
        /// Starts a process without waiting for it. message is written to the console only when the
        /// start succeeded, and failures are logged with the task label "Erreur" followed directly
        /// by the path.
        /// </summary>
        private void lancerLogiciel(string nomExecutable, string arguments = "", string message = "")
        {
            ProcessStartInfo args = new ProcessStartInfo();
            args.FileName = nomExecutable;
            args.Arguments = arguments;
            try
            {
                Process.Start(args);
                if (message != "")
                {
                    Console(message);
                }
            }
            catch (Exception ex)
            {
                ConsoleErrors(ex, "Erreur" + nomExecutable);
            }
        }

        /// <summary>
        /// Starts nomBat with the program's system subfolder as working directory, so relative
        /// paths used by the started process resolve there. The process is not awaited.
        /// </summary>
        private void lancerBat(string nomBat, string arguments)
        {
            try
            {
                ProcessStartInfo args = new ProcessStartInfo();
                args.FileName = nomBat;
                args.Arguments = arguments;
                args.WorkingDirectory = Application.StartupPath + "\\system";
                System.Diagnostics.Process.Start(args);
            }
            catch (Exception e)
            {
                ConsoleErrors(e, "Lancer batch");
            }
        }

        #endregion

        #region Rep & fichier

        #region Créer
        private void creerDossier(string nomDossier)
        {
            try
            {
                // CreateDirectory also creates missing parent folders and does nothing when the
                // folder already exists. Other errors are logged.
                System.IO.Directory.CreateDirectory(nomDossier);
            }
            catch (Exception e)
            {
                ConsoleErrors(e, "Création dossier");
            }
        }
        #endregion
        #region Supprimer
        private void supprDossier(string cheminDossier)
        {
            try
            {
                // Deletes the folder with everything below it. A missing folder or a locked file
                // is logged, not thrown.
                System.IO.Directory.Delete(cheminDossier, true);
            }
            catch (Exception e)
            {
                ConsoleErrors(e, "Supprimer dossier " + cheminDossier);
            }
        }

        private void supprFichier(string cheminFichier)
        {
            // A missing file is skipped silently; only delete errors are logged.
            if (File.Exists(cheminFichier))
            {
                try
                {
                    System.IO.File.Delete(cheminFichier);
                }
                catch (Exception e)
                {
                    ConsoleErrors(e, "Supprimer Fichier");
                }
            }
        }
        #endregion

        #region Déplacer

        /// <summary>
        /// Copies sourceDir as a subfolder of destDir, overwriting files of the same name:
        /// CopyDir("C:\A", "D:\B") produces D:\B\A. A drive root has the same name as its root, so
        /// its contents go straight into destDir: CopyDir("E:\", "D:\B") fills D:\B. A missing
        /// source does nothing, and copy errors are not caught.
        /// </summary>
        public void CopyDir(string sourceDir, string destDir)
        {
            var dir = new DirectoryInfo(sourceDir);

            if (dir.Exists)
            {
                string nomDossier;
                if (dir.Root.Name != dir.Name)
                {
                    nomDossier = Path.Combine(destDir, dir.Name);
                    if (!Directory.Exists(nomDossier))
                    {
                        Directory.CreateDirectory(nomDossier);
                    }
                }
                else
                {
                    nomDossier = destDir;
                }

                // Subfolders are handled first, each recursing with the folder just created as its
                // destination.
                foreach (string sousDossier in Directory.GetDirectories(sourceDir))
                {
                    CopyDir(sousDossier, nomDossier);
                }

                foreach (string file in Directory.GetFiles(sourceDir))
                {
                    string destFile = Path.Combine(nomDossier, Path.GetFileName(file));
                    File.Copy(file, destFile, true);
                }
            }
        }

        private void copierCollerFich(string source, string destination)
        {
            // Overwrites destination; errors go back to the caller.
            File.Copy(source, destination, true);
        }
        #endregion

        #endregion

        #region Menu Strip
        private void executerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks Functions.SimulClick for a "BOT_LEFT" click with offsets 20 and 20, then types
            // "executer" and Enter. SendKeys sends keys to whatever window has focus, so the
            // result depends on what that click opened.
            Functions.SimulClick("BOT_LEFT", 20, 20, "", "click");
            SendKeys.Send("executer{ENTER}");
        }
        #region Windows
        private void outilsDadministrationToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Same click with offsets 25 and 20. The 500 ms pause comes between the first command
            // and "control admintools", which is typed into whichever window has focus by then.
            Functions.SimulClick("BOT_LEFT", 25, 20, "", "click");
            SendKeys.Send("executer{ENTER}");
            Thread.Sleep(500);
            SendKeys.Send("control admintools{ENTER}");
        }

        private void windowsUpdateToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Types "windows update" and Enter after the click, relying on the focused window to
            // receive it.
            Functions.SimulClick("BOT_LEFT", 25, 20, "", "click");
            SendKeys.Send("windows update{ENTER}");
        }
        #endregion
        #region Drivers & Services
        private void réparerLesServicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Launches here only when TelechargerDuMenu reports the tool already present;
            // otherwise the completion handler launches it when the download ends.
            Logiciel l = (Logiciel)MesLogiciel["SEREP"];
            if (TelechargerDuMenu(l))
            {
                lancerLogiciel((Settings.DossierTemp + "\\" + l.fichier));
            }
        }

        private void driverBoosterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The existence test runs first, so TelechargerDuMenu is called only when the file is
            // absent. A present file is launched directly, and a true result after an archive was
            // unpacked also falls through to the launch.
            Logiciel l = (Logiciel)MesLogiciel["DRBP6"];

            //Verif si logi existe
            if (!File.Exists(Settings.DossierTemp + "\\" + l.fichier) && !TelechargerDuMenu((Logiciel)MesLogiciel["DRBP6"])) //lancé à la fin du téléchargement
            {
                return;
            }

            lancerLogiciel((Settings.DossierTemp + "\\" + l.fichier));
        }

        private void driversCloudsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Here TelechargerDuMenu is called every time and does the existence check itself.
            Logiciel l = (Logiciel)MesLogiciel["DRICL"];
            if (TelechargerDuMenu((Logiciel)MesLogiciel["DRICL"]))
            {
                lancerLogiciel((Settings.DossierTemp + "\\" + l.fichier));
            }
        }
        #endregion
        #region Disques
        private void gestionDesDisquesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opens a command window through Functions, types "diskmgmt.msc" with Enter, asks
            // SimulClick for a "CENTER" click tied to "cmd" and types "exit". Each step relies on
            // the fixed 500 ms and 200 ms pauses for the previous one to take effect.
            Functions.StartProcess("cmd", "");
            Thread.Sleep(500);
            Functions.Ecrire("diskmgmt.msc", true);
            Thread.Sleep(200);
            Functions.SimulClick("CENTER", 0, 0, "cmd", "click");
            Functions.Ecrire("exit", true);
        }

        private void réparationDuDisqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The drive is the first two characters of the chosen folder: "D:\Data" gives
                // "chkdsk /f /r D:". After a cancelled dialog, SelectedPath keeps its earlier
                // value. An empty path makes Substring throw, which is logged under "Réparation
                // disque".
                open_chemin.ShowDialog();
                Functions.StartProcess("cmd", "");
                Thread.Sleep(500);
                Functions.Ecrire("chkdsk /f /r " + open_chemin.SelectedPath.Substring(0, 2), true);
            }
            catch (Exception ex)
            {
                ConsoleErrors(ex, "Réparation disque");
            }
        }

        private void diskInfoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Downloads only when missing, and launches here when the file is already present or
            // was just unpacked; otherwise the launch happens at the end of the download.
            Logiciel l = (Logiciel)MesLogiciel["DINFO"];
            if (!File.Exists(Settings.DossierTemp + "\\" + l.fichier) && !TelechargerDuMenu(l)) //décompressé et lancé à la fin du téléchargement
            {
                return;
            }

            Console("Lancement de " + l.nom);
            lancerLogiciel((Settings.DossierTemp + "\\" + l.fichier));
        }
        #endregion
        #region Réseau
        private void scannerLeReseauToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same present-or-download pattern, logging the name before launching.
            Logiciel l = (Logiciel)MesLogiciel["IPSCA"];
            if (!File.Exists(Settings.DossierTemp + "\\" + l.fichier) && !TelechargerDuMenu(l)) //lancé à la fin du téléchargement
            {
                return;
            }

            Console("Lancement de " + l.nom);
            lancerLogiciel((Settings.DossierTemp + "\\" + l.fichier));
        }
        #endregion


        #region VerifOS
        private void activéToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void désactivéToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        #region Imprimer
        private void imprimerlaconsoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // printConsole raises BeginPrint and PrintPage below, which share the lines and
            // linesPrinted fields.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printConsole.Print();
            }
        }

        private void printConsole_BeginPrint(object sender, PrintEventArgs e)
        {
            // Splits either the selection (when the print range is Selection) or the whole console
            // text on '\n'. A trailing '\r' is then stripped from each line so no carriage return
            // is drawn.
            char[] param = { '\n' };

            if (printDialog1.PrinterSettings.PrintRange == PrintRange.Selection)
            {
                lines = console.SelectedText.Split(param);
            }
            else
            {
                lines = console.Text.Split(param);
            }

            int i = 0;
            char[] trimParam = { '\r' };
            foreach (string s in lines)
            {
                lines[i++] = s.TrimEnd(trimParam);
            }
        }

        /// <summary>
        /// Draws lines from the top margin, 12 pixels apart, in the console's font and colour. When
        /// y reaches the bottom margin, the page ends with HasMorePages set, and linesPrinted keeps
        /// the position for the next page; margins at 100 and 1000 give 75 lines per page. After
        /// the last line, linesPrinted goes back to 0 so the next print job starts from the
        /// beginning.
        /// </summary>
        private void printConsole_PrintPage(object sender, PrintPageEventArgs e)
        {
            int x = e.MarginBounds.Left;
            int y = e.MarginBounds.Top;
            Brush brush = new SolidBrush(console.ForeColor);


            while (linesPrinted < lines.Length)
            {
                e.Graphics.DrawString(lines[linesPrinted++],
                console.Font, brush, x, y);
                y += 12;
                if (y >= e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    brush.Dispose();
                    return;
                }
            }

            brush.Dispose();
            linesPrinted = 0;
            e.HasMorePages = false;
        }
        #endregion

        #region A propos
        private void aProposDeBRAMERENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new, non-modal about window on each click.
            Form_a_propos form2 = new Form_a_propos();
            form2.Show();
        }
        #endregion

        #region Bouton
        /// <summary>
        /// Inserts the current cell's value from dg_ActionDispo right after the row of
        /// SelectedCells[0] in dg_ActionAFaire, or at row 0 when the grid is empty. With row 2
        /// selected, the new action goes to row 3. The new row then becomes current, so repeated
        /// clicks add actions in order, one below another.
        /// </summary>
        private void bt_dispo_vers_afaire_Click(object sender, EventArgs e)
        {
            int indiceAjout = 0;
            if (dg_ActionAFaire.Rows.Count == 0)
            {
                indiceAjout = 0;
            }
            else
            {
                indiceAjout = dg_ActionAFaire.SelectedCells[0].RowIndex + 1;
            }
            dg_ActionAFaire.Rows.Insert(indiceAjout, new object[] { dg_ActionDispo.CurrentCell.Value.ToString() });
            dg_ActionAFaire.CurrentCell = dg_ActionAFaire[0, indiceAjout];
        }

        private void bt_afaire_vers_dispo_Click(object sender, EventArgs e)
        {
            // Only removes the row of SelectedCells[0] from the to-do grid; nothing is added to
            // dg_ActionDispo. An empty grid is left as is.
            if (dg_ActionAFaire.Rows.Count > 0)
            {
                dg_ActionAFaire.Rows.RemoveAt(dg_ActionAFaire.SelectedCells[0].RowIndex);
            }
        }

        private void bt_tout_supprimer_Click(object sender, EventArgs e)
        {
            dg_ActionAFaire.Rows.Clear();
        }

        /// <summary>
        /// Stops the main timer and resets both step counters, so the next launch starts from step
        /// 0. The launch button gets its play text and icon back, and gb_rapport takes the form's
        /// own Enabled value.
        /// </summary>
        private void bt_stop_Click(object sender, EventArgs e)
        {
            timer.Stop();
            Settings.etape = 0;
            Settings.sous_etape = 0;
            bt_lancer.Text = "    Lancer !";
            bt_lancer.Image = Resources.play;
            gb_rapport.Enabled = Enabled;
        }

        private void bt_touche_Click(object sender, EventArgs e)
        {
            // Waits one second on the UI thread, then starts the executable at a fixed path under
            // the ProgramFilesX86 folder with "-start-maximized".
            Thread.Sleep(1000);
            lancerLogiciel(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Google\\Chrome\\Application\\chrome.exe", "-start-maximized");
        }
        #endregion

        #region Copier_Rediriger documents

        #region CompterItems
        /// <summary>
        /// Walks the source tree, adding each file to Settings.files and its size to poids_source.
        /// Neither total is reset here, so both accumulate over calls. An error while listing or
        /// measuring one folder's files is logged and the rest of that folder is skipped, while an
        /// error listing subfolders propagates.
        /// </summary>
        public void Compte(string sourceDir, string destDir)
        {
            // Get information about the source directory
            var dir = new DirectoryInfo(sourceDir);

            // Check if the source directory exists
            if (dir.Exists)
            {
                string nomDossier;
                if (dir.Root.Name != dir.Name)
                {
                    nomDossier = Path.Combine(destDir, dir.Name);
                }
                else
                {
                    nomDossier = destDir;
                }

                foreach (string files in Directory.GetDirectories(sourceDir))
                {
                    Compte(files, nomDossier);
                }
                try
                {
                    foreach (string file in Directory.GetFiles(sourceDir))
                    {

                        FileInfo file_info_poids = new FileInfo(file);

                        Settings.files++;
                        poids_source += file_info_poids.Length;
                    }
                }
                catch (Exception e)
                {
                    ConsoleErrors(e, "Compte");
                }
            }
        }
        #endregion

        #region CopierDossier
        /// <summary>
        /// Copies a tree with the same layout rule as CopyDir, one file at a time through
        /// CopierFiles, which reports progress and honours cancellation. Settings.files counts down
        /// by one per file whatever the outcome, and e.Result ends up holding the result for the
        /// last file handled. With suppression set, a folder is deleted once only desktop.ini files
        /// remain anywhere beneath it, including when it holds no files at all.
        /// </summary>
        public void CopierDir(string sourceDir, string destDir, bool suppression, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Get information about the source directory
            var dir = new DirectoryInfo(sourceDir);

            // Check if the source directory exists
            if (dir.Exists)
            {
                string nomDossier;

                if (dir.Root.Name != dir.Name)
                {
                    nomDossier = Path.Combine(destDir, dir.Name);
                    // CreateDirectory does nothing when the folder exists, so copying into an
                    // existing destination merges the two.
                    Directory.CreateDirectory(nomDossier);
                }
                else
                {
                    nomDossier = destDir;
                }

                // Subfolders go first, so by the time the parent's check runs, its emptied
                // subfolders have already been deleted.
                foreach (string files in Directory.GetDirectories(sourceDir))
                {

                    CopierDir(files, nomDossier, suppression, worker, e);
                }
                foreach (string file in Directory.GetFiles(sourceDir))
                {
                    string destFile = Path.Combine(nomDossier, Path.GetFileName(file));
                    // Settings.files is the number of files still to handle, including this one,
                    // which CopierFiles turns into the progress percentage.
                    e.Result = CopierFiles(Settings.files, Settings.files_max, worker, e, file, destFile, suppression);

                    Settings.files--;

                }

                //Un fichier non copié reste dans le dossier source, et le dossier avec lui
                if (suppression == true && Array.TrueForAll(Directory.GetFiles(sourceDir, "*", SearchOption.AllDirectories), f => Path.GetFileName(f) == "desktop.ini"))
                {
                    try
                    {
                        Directory.Delete(sourceDir, true);
                    }
                    catch (Exception ex)
                    {
                        ConsoleErrors(ex, "Copier Repertoire");
                    }
                }
            }
        }

        /// <summary>
        /// Handles one file. When cancellation is pending, it only sets e.Cancel and leaves the
        /// file alone. Otherwise it reports (max - nb) / max as a percentage, so max 200 and nb 150
        /// give 25, then copies with overwrite and, with suppression, deletes the original.
        /// desktop.ini is never copied or deleted. Once nb is below 1 the file is skipped and 1 is
        /// returned; every other path returns 0.
        /// </summary>
        private long CopierFiles(int nb, int max, BackgroundWorker worker, DoWorkEventArgs e, string file, string fileNameDest, bool suppression)
        {
            short result = 0;

            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                int progress_act = (int)((((double)max - (double)nb) / max) * 100);
                worker.ReportProgress(progress_act);

                if (nb < 1)
                {
                    result = 1;
                }
                else
                {
                    string nomFichier = Path.GetFileName(file);

                    if (nomFichier != "desktop.ini")
                    {
                        try
                        {
                            File.Copy(file, fileNameDest, true);
                        }
                        catch (Exception ex)
                        {
                            ConsoleErrors(ex, "Copier fichiers");
                            return result; //sans copie, l'original reste
                        }
                        if (suppression == true)
                        {

                            // A failed delete is logged and the file stays in the source, which
                            // also keeps its folder from being deleted by CopierDir.
                            try
                            {
                                File.Delete(file);
                            }
                            catch (Exception ex)
                            {
                                ConsoleErrors(ex, "Copier fichiers");
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #region GetConfig

        /// <summary>
        /// Moves the user's profile folders to Settings.destination and redirects them in the
        /// registry. The user's hive under HKEY_USERS is found by Settings.SID. A missing key
        /// throws, and the BackgroundWorker hands that exception to its completion event.
        /// </summary>
        private void bg_worker_DoWork(object sender, DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;

            RegistryKey dossier_source = Registry.Users.OpenSubKey(Settings.SID + "\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders", RegistryKeyPermissionCheck.ReadWriteSubTree);
            RegistryKey dossier_dest = Registry.Users.OpenSubKey(Settings.SID + "\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\User Shell Folders", RegistryKeyPermissionCheck.ReadWriteSubTree);

            // The two arrays are matched by index: regKey[i] names the registry value and
            // dossiers_base[i] the folder name used under the destination.
            string[] regKey = { "Desktop", "Favorites", "My Music", "My Pictures", "My Video", "Personal", "{374DE290-123F-4565-9164-39C4925E467B}", "{56784854-C6CB-462B-8169-88E350ACB882}", "{4C5C32FF-BB9D-43B0-B5B4-2D72E54EAAA4}", "{7D1D3A04-DEBB-4115-95CF-2F29DA2920DA}", "{BFB9D5E0-C6A9-404C-B2B2-AE6DB6AF4968}" };
            string[] dossiers_base = { "Desktop", "Favorites", "Music", "Pictures", "Videos", "Documents", "Downloads", "Contacts", "Saved Games", "Searches", "Links" };

            if (dossier_source == null || dossier_dest == null)
            {
                throw new InvalidOperationException("Dossiers de l'utilisateur " + Settings.SID + " introuvables dans le registre");
            }

            // Unpacks save_p.Utilisateur.zip into the destination first. 7z.exe runs in its own
            // process and is not awaited, so it may overlap the copies below.
            dezipper(Settings.DossierTemp + "\\save_p.Utilisateur.zip", Settings.destination);

            for (int i = 0; i < dossiers_base.Length; i++)
            {
                if (dossier_source.GetValue(regKey[i]) == null) //Dossier absent de ce profil
                {
                    continue;
                }
                //Dossier source
                Settings.source = dossier_source.GetValue(regKey[i]).ToString();
                //Compte le nombre de fichier dans le dossier source
                Compte(Settings.source, Settings.destination);
                //assigne la variable files_max avec le nb de fichier à copier
                Settings.files_max = Settings.files;
                //Copie de tout les dossiers vers destination
                CopierDir(Settings.source, Settings.destination, true, worker, e);
                //Redirection vers le dossier destination dans le regedit
                dossier_source.SetValue(regKey[i], Settings.destination + "\\" + dossiers_base[i]);
                // Both Shell Folders and User Shell Folders get the same path: with destination
                // "D:\Profil", the Desktop value becomes "D:\Profil\Desktop".
                dossier_dest.SetValue(regKey[i], Settings.destination + "\\" + dossiers_base[i]);
            }
            dossier_source.Close();
            dossier_dest.Close();
        }

        private void bg_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Receives the percentage computed in CopierFiles through ReportProgress.
            pb_etape.Value = e.ProgressPercentage;
        }
        #endregion

        #endregion
    }
}
