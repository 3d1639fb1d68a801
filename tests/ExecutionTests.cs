/*
 * Drives whole runs of the action list through Poste and checks what they leave behind. That
 * includes files downloaded to C:\Brameren, console and report text, messages shown, the Lancer
 * button and timer, and logs such as schtasks.log and shutdown.log that hold the arguments of
 * scheduled or requested commands. Several tests first prepare the machine with registry keys
 * under HKLM or a throwaway user SID, folders, or files, and remove their registry keys in finally
 * blocks. Runs are awaited by polling with Poste.Attendre or Poste.Fini; some are ended with
 * bt_stop.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Brameren.Tests
{
    [Collection("Brameren")]
    public class ExecutionTests
    {
        /// <summary>
        /// Reads the top-left pixel; the cast throws if the image is not a Bitmap.
        /// </summary>
        private static Color Couleur(Image image)
        {
            return ((Bitmap)image).GetPixel(0, 0);
        }

        /// <summary>
        /// Top-left colours expected for a "yes" and a "no" image; every check image must show one
        /// of them.
        /// </summary>
        private static readonly Color Oui = Color.FromArgb(0x22, 0xaa, 0x22);
        private static readonly Color Non = Color.FromArgb(0xcc, 0x22, 0x22);

        [Fact]
        public void Lancer_TelechargeEtDerouleChaqueEtapeJusquALaFin()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                // textBox2 is emptied before the run.
                poste.Champ<TextBox>("textBox2").Text = "";
                poste.Lancer("Net_WinCleanup", "Des_service_start");

                // The first message shown is informational, and the run must reach its end with
                // the WinCleanup zip downloaded and both steps logged.
                Assert.Contains("Informations : ", poste.Messages.First());
                Assert.True(poste.Fini(), poste.Console);
                Assert.True(File.Exists("C:\\Brameren\\wincleanup.zip"));
                Assert.Contains("O&O WinCleanup terminer", poste.Console);
                Assert.Contains("Désactivation du service Skype", poste.Console);
                // At the end the button reads "Lancer !" again and a completion message has been
                // shown.
                Assert.Equal("    Lancer !", poste.Champ<Button>("bt_lancer").Text);
                Assert.Contains(poste.Messages, m => m.StartsWith("Informations : Le processus est terminé"));
                // This run has no Desinstallation step, and the report must not contain "Programme
                // Principal", the text the uninstall test waits for.
                Assert.DoesNotContain("Programme Principal", poste.Champ<RichTextBox>("console_rapport").Text);
            }
        }

        [Fact]
        public void Lancer_PauseRepriseStopEtVitesse()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                Button lancer = poste.Champ<Button>("bt_lancer");
                Timer timer = poste.Champ<Timer>("timer");
                // The colour of the play image is saved before launch so the image can be compared
                // after each click.
                Color play = Couleur(lancer.Image);

                poste.Lancer("Reset_Explorer", "Reset_Explorer");
                Assert.True(Poste.Attendre(() => poste.Console.Contains("Reset de l'explorateur Windows")));
                // While running, the button offers Pause and shows another image than play.
                Assert.Equal("    Pause", lancer.Text);
                Assert.NotEqual(play, Couleur(lancer.Image));

                // Pausing shows Reprise with the play image and stops the timer; a second click
                // resumes and restarts the timer.
                lancer.PerformClick();
                Assert.Equal("    Reprise", lancer.Text);
                Assert.Equal(play, Couleur(lancer.Image));
                Assert.False(timer.Enabled);

                lancer.PerformClick();
                Assert.Equal("    Pause", lancer.Text);
                Assert.True(timer.Enabled);

                // Stop brings the button back to "Lancer !", stops the timer, resets the step
                // counter to 0 and re-enables the gb_rapport tabs.
                poste.Champ<Button>("bt_stop").PerformClick();
                Assert.Equal("    Lancer !", lancer.Text);
                Assert.False(timer.Enabled);
                Assert.Equal(0, poste.Settings.etape);
                Assert.True(poste.Champ<TabControl>("gb_rapport").Enabled);

                // The interval set by restart depends on the speed chosen. With slow, restart(500)
                // gives 1500; with normal it gives 1000, and the two menu items toggle their
                // checks.
                poste.Champ<ToolStripMenuItem>("slowToolStripMenuItem").PerformClick();
                poste.Form.restart(500);
                Assert.Equal(1500, timer.Interval);
                poste.Champ<ToolStripMenuItem>("normalToolStripMenuItem").PerformClick();
                poste.Form.restart(500);
                Assert.Equal(1000, timer.Interval);
                Assert.True(poste.Champ<ToolStripMenuItem>("normalToolStripMenuItem").Checked);
                Assert.False(poste.Champ<ToolStripMenuItem>("slowToolStripMenuItem").Checked);
                // Under normal speed, restart(62000) keeps 62000 unchanged.
                poste.Form.restart(62000);
                Assert.Equal(62000, timer.Interval);
                // The timer is stopped so it cannot tick after the test ends.
                timer.Stop();
            }
        }

        [Fact]
        public void Verifier_DonneOuiOuNonPourChaqueControleEtSuitSaCondition()
        {
            const string uac = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
            // The key is created, and given EnableLUA = 1, only when it did not exist. The finally
            // block deletes it only in that case, so an existing key is left as it was.
            bool cleAjoutee = Registry.LocalMachine.OpenSubKey(uac) == null;
            using (RegistryKey cle = Registry.LocalMachine.CreateSubKey(uac))
            {
                if (cleAjoutee)
                {
                    cle.SetValue("EnableLUA", 1);
                }
            }
            try
            {
                using (Poste poste = new Poste())
                {
                    // The download folder is created empty. The first check must report it as
                    // "yes", and a file put into it later must turn it to "no".
                    Directory.CreateDirectory("C:\\Windows\\SoftwareDistribution\\Download\\");
                    poste.Demarrer();
                    string[] images = { "pb_hibernation", "pb_dos_utilisateur", "pb_dos_maj", "pb_dos_adwcleaner", "pb_uac",
                                        "pb_dos_veille", "pb_dos_rapport", "pb_dos_restauration", "pb_dos_brameren" };

                    // The check button is pressed with the third tab selected.
                    poste.Champ<TabControl>("gb_rapport").SelectedIndex = 2;
                    poste.Champ<Button>("bt_verifier").PerformClick();
                    Assert.True(Poste.Attendre(() => poste.Console.Contains("Toutes les verifications sont terminées")), poste.Console);
                    // Every one of the nine check images must end up showing either the "yes" or
                    // the "no" colour.
                    Assert.All(images, i => Assert.Contains(Couleur(poste.Champ<PictureBox>(i).Image), new[] { Oui, Non }));
                    Assert.Equal(Oui, Couleur(poste.Champ<PictureBox>("pb_hibernation").Image));
                    Assert.Equal(Oui, Couleur(poste.Champ<PictureBox>("pb_dos_maj").Image));
                    Assert.Equal(Non, Couleur(poste.Champ<PictureBox>("pb_dos_veille").Image));

                    // An empty hiberfile.sys and a file in the download folder must turn both
                    // checks to "no" on the second run.
                    File.WriteAllText("C:\\hiberfile.sys", "");
                    File.WriteAllText(Path.Combine("C:\\Windows\\SoftwareDistribution\\Download\\", "maj.cab"), "");
                    // The console is cleared so the wait below matches the end of the second run
                    // and not the first.
                    poste.Champ<RichTextBox>("console").Text = "";
                    poste.Champ<Button>("bt_verifier").PerformClick();
                    Assert.True(Poste.Attendre(() => poste.Console.Contains("Toutes les verifications sont terminées")), poste.Console);
                    Assert.Equal(Non, Couleur(poste.Champ<PictureBox>("pb_hibernation").Image));
                    Assert.Equal(Non, Couleur(poste.Champ<PictureBox>("pb_dos_maj").Image));
                }
            }
            finally
            {
                if (cleAjoutee)
                {
                    Registry.LocalMachine.DeleteSubKeyTree(uac);
                }
            }
        }

        [Fact]
        public void ActionManuelle_AttendLaFermetureDuFormulaire()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Lancer("Action_Manuel");
                // The run waits on Form_manuel. Even after Pomper(5000), the step counter is still
                // 0, force_reboot is "man" and the action is not reported as finished.
                Assert.True(Poste.Attendre(() => Application.OpenForms.OfType<Form_manuel>().Any()));
                Poste.Pomper(5000);
                Assert.Equal(0, poste.Settings.etape);
                Assert.Equal("man", poste.Settings.force_reboot);
                Assert.DoesNotContain("Action manuelle terminé", poste.Console);

                // Only the Terminer click lets the run continue to its end.
                Poste.Cliquer(Application.OpenForms.OfType<Form_manuel>().First(), "Terminer");
                Assert.True(poste.Fini(), poste.Console);
                Assert.Contains("Reprise de l'execution automatique", poste.Console);
            }
        }

        /// <summary>
        /// Parallel arrays of 11 entries each: the value named cles[i] is set to the folder
        /// dossiers[i], so cles[10] goes with Links.
        /// </summary>
        private static readonly string[] cles = { "Desktop", "Favorites", "My Music", "My Pictures", "My Video", "Personal",
            "{374DE290-123F-4565-9164-39C4925E467B}", "{56784854-C6CB-462B-8169-88E350ACB882}", "{4C5C32FF-BB9D-43B0-B5B4-2D72E54EAAA4}",
            "{7D1D3A04-DEBB-4115-95CF-2F29DA2920DA}", "{BFB9D5E0-C6A9-404C-B2B2-AE6DB6AF4968}" };
        /// <summary>
        /// Folder names created under the test user folder and expected again at the destination.
        /// </summary>
        private static readonly string[] dossiers = { "Desktop", "Favorites", "Music", "Pictures", "Videos", "Documents", "Downloads", "Contacts", "Saved Games", "Searches", "Links" };
        /// <summary>
        /// Path under the user's hive to the Explorer keys. It begins with a backslash so it can be
        /// appended to a SID.
        /// </summary>
        private const string explorer = "\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\";

        // Les dossiers de l'utilisateur sid dans le dossier du poste, chacun avec un fichier, et les deux clés qui les nomment
        private static void DossiersUtilisateur(Poste poste, string sid)
        {
            // Both keys get the same values. The second pass writes the same folders and files
            // again, which leaves them unchanged.
            foreach (string nom in new[] { "Shell Folders", "User Shell Folders" })
            {
                using (RegistryKey cle = Registry.Users.CreateSubKey(sid + explorer + nom))
                {
                    for (int i = 0; i < cles.Length; i++)
                    {
                        string source = Path.Combine(poste.Dossier, "Utilisateur", dossiers[i]);
                        Directory.CreateDirectory(source);
                        // Each file holds its folder's name so the tests can tell where a moved
                        // file came from.
                        File.WriteAllText(Path.Combine(source, "exemple.txt"), dossiers[i]);
                        cle.SetValue(cles[i], source);
                    }
                }
            }
        }

        [Fact]
        public void FichierUser_DeplaceLesDossiersEtRedirigeLeRegistre()
        {
            // A random SID gives each run its own key under HKEY_USERS, which finally removes with
            // everything under it.
            string sid = "S-1-5-21-" + Guid.NewGuid().ToString("N");
            try
            {
                using (Poste poste = new Poste())
                {
                    string destination = Path.Combine(poste.Dossier, "D");
                    Directory.CreateDirectory(destination);
                    DossiersUtilisateur(poste, sid);
                    Parametres p = Poste.ParametresDeTest();
                    p.SID = sid;
                    poste.Demarrer(p);
                    poste.Champ<TextBox>("tb_chemin").Text = destination;

                    poste.Lancer("FichierUser");
                    // The wait ends when Settings.etat becomes true; on timeout the report text is
                    // shown as the failure message.
                    Assert.True(Poste.Attendre(() => poste.Settings.etat), poste.Champ<RichTextBox>("console_rapport").Text);

                    // Each folder's file must now be at the destination, and the source folder
                    // must be gone.
                    foreach (string dossier in dossiers)
                    {
                        Assert.Equal(dossier, File.ReadAllText(Path.Combine(destination, dossier, "exemple.txt")));
                        Assert.False(Directory.Exists(Path.Combine(poste.Dossier, "Utilisateur", dossier)));
                    }
                    // Both keys must point at the destination, for example destination +
                    // "\Documents" for Personal and destination + "\Links" for cles[10].
                    foreach (string nom in new[] { "Shell Folders", "User Shell Folders" })
                    {
                        using (RegistryKey cle = Registry.Users.OpenSubKey(sid + explorer + nom))
                        {
                            Assert.Equal(destination + "\\Documents", cle.GetValue("Personal"));
                            Assert.Equal(destination + "\\Links", cle.GetValue(cles[10]));
                        }
                    }
                }
            }
            finally
            {
                Registry.Users.DeleteSubKeyTree(sid);
            }
        }

        [Fact]
        public void FichierUser_PasseUnCheminInvalideGardeCeQuiNEstPasCopieEtLesDossiersInconnus()
        {
            string sid = "S-1-5-21-" + Guid.NewGuid().ToString("N");
            try
            {
                using (Poste poste = new Poste())
                {
                    // The destination is not created directly here; creating its Music subfolder
                    // below creates it.
                    string destination = Path.Combine(poste.Dossier, "D");
                    DossiersUtilisateur(poste, sid);
                    // Favorites is removed from Shell Folders only, while User Shell Folders still
                    // names it.
                    using (RegistryKey cle = Registry.Users.OpenSubKey(sid + explorer + "Shell Folders", true))
                    {
                        cle.DeleteValue("Favorites");
                    }
                    // Un lien vers un dossier absent à la place de la copie de Music\exemple.txt : cette copie échoue
                    Directory.CreateDirectory(Path.Combine(destination, "Music"));
                    Process.Start("ln", "-s /absent/exemple.txt \"" + Path.Combine(destination, "Music", "exemple.txt") + "\"").WaitForExit();
                    Parametres p = Poste.ParametresDeTest();
                    p.SID = sid;
                    poste.Demarrer(p);
                    // A path that does not exist comes first: a message must ask for a valid path.
                    // The test then calls timer_Tick by hand and waits at most 1000 ms for the run
                    // to end.
                    poste.Champ<TextBox>("tb_chemin").Text = Path.Combine(poste.Dossier, "absent");

                    poste.Lancer("FichierUser");
                    Assert.Contains(poste.Messages, m => m.Contains("sélectionnez un chemin valide"));
                    poste.Appeler("timer_Tick", null, EventArgs.Empty);
                    Assert.True(poste.Fini(1000), poste.Console);

                    // With a valid path, Documents is moved while Music stays at the source with
                    // its file, and the report shows the copy error.
                    poste.Champ<TextBox>("tb_chemin").Text = destination;
                    poste.Lancer("FichierUser");
                    Assert.True(Poste.Attendre(() => poste.Settings.etat), poste.Console);

                    Assert.Equal("Documents", File.ReadAllText(Path.Combine(destination, "Documents", "exemple.txt")));
                    Assert.False(Directory.Exists(Path.Combine(poste.Dossier, "Utilisateur", "Documents")));
                    Assert.Equal("Music", File.ReadAllText(Path.Combine(poste.Dossier, "Utilisateur", "Music", "exemple.txt")));
                    Assert.Contains("ERREUR lors de [Copier fichiers]", poste.Champ<RichTextBox>("console_rapport").Text);
                    // Favorites must stay where it is and must not be created at the destination,
                    // and no message may start with "Erreur".
                    Assert.Equal("Favorites", File.ReadAllText(Path.Combine(poste.Dossier, "Utilisateur", "Favorites", "exemple.txt")));
                    Assert.False(Directory.Exists(Path.Combine(destination, "Favorites")));
                    Assert.DoesNotContain(poste.Messages, m => m.StartsWith("Erreur"));
                }
            }
            finally
            {
                Registry.Users.DeleteSubKeyTree(sid);
            }
        }

        [Fact]
        public void DesMaJW10_TelechargeLOutilPuisPlanifieLaDesinstallation()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Lancer("Des_MaJ_W10");

                // schtasks.log holds the scheduling arguments, which must create the
                // DesinstallerMaJW10 task running the downloaded tool. The zip must still be in
                // C:\Brameren, and bt_stop ends the run.
                Assert.True(Poste.Attendre(() => File.Exists("schtasks.log")), poste.Console);
                Assert.StartsWith("/create /tn DesinstallerMaJW10 /tr C:\\Brameren\\des_maj_w10.exe", File.ReadAllText("schtasks.log"));
                Assert.True(File.Exists("C:\\Brameren\\des_maj_w10.zip"));
                poste.Champ<Button>("bt_stop").PerformClick();
            }
        }

        [Fact]
        public void Desinstallation_AnnonceLePremierProgrammeCoche()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                // Each entry of prog is read by reflection, and the folder in its repertoire field
                // is created. After loading on tab 1, four programs are checked.
                foreach (object programme in poste.Champ<Array>("prog"))
                {
                    Directory.CreateDirectory((string)programme.GetType().GetField("repertoire").GetValue(programme));
                }
                poste.Champ<TabControl>("gb_rapport").SelectedIndex = 1;
                poste.Champ<Button>("bt_charger").PerformClick();
                CheckedListBox programmes = poste.Champ<CheckedListBox>("CheckListBoxEtape");
                Assert.Equal(4, programmes.CheckedItems.Count);
                // The first program is unchecked, so the item at CheckedItems[0] is the one the
                // uninstall step must announce.
                programmes.SetItemChecked(0, false);

                poste.Lancer("Des_service_start", "Des_service_start", "Desinstallation");
                // The wait ends once the report shows "Programme Principal". By then the console
                // must name the first checked program and hold exactly one "Désinstallation de"
                // line.
                Assert.True(Poste.Attendre(() => poste.Champ<RichTextBox>("console_rapport").Text.Contains("Programme Principal")));
                Assert.Contains("Désinstallation de " + programmes.CheckedItems[0] + "...", poste.Console);
                Assert.Single(poste.Console.Split('\r'), l => l.Contains("Désinstallation de"));
            }
        }

        [Fact]
        public void Adwcleaner_LanceLeScanEtPlanifieBrameren()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Lancer("Net_Adwcleaner");

                // This step can take longer, so the wait is raised to 40000 ms. The scheduled task
                // must start Brameren.exe from the startup path at logon with highest rights.
                Assert.True(Poste.Attendre(() => File.Exists("schtasks.log"), 40000), poste.Console);
                Assert.StartsWith("/create /tn Brameren /tr " + Application.StartupPath + "\\Brameren.exe /rl HIGHEST /sc ONLOGON", File.ReadAllText("schtasks.log"));
                Assert.Contains("Lancement du Scan", poste.Console);
                poste.Champ<Button>("bt_stop").PerformClick();
            }
        }

        [Fact]
        public void Redemarrage_DemandeLeRedemarrageAWindows()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Lancer("Redemarrage");

                // shutdown.log must hold only "/r /t 0", an immediate restart.
                Assert.True(Poste.Attendre(() => File.Exists("shutdown.log")), poste.Console);
                Assert.Equal("/r /t 0", File.ReadAllText("shutdown.log").Trim());
                Assert.Contains("Redemarrage de la machine", poste.Console);
            }
        }

        [Fact]
        public void PointRestauration_AnnonceLePointEtVaJusquALaFin()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Lancer("PointRestauration");

                // The run must reach its end even though the restore point step writes an error to
                // the report.
                Assert.True(poste.Fini(), poste.Console);
                Assert.Contains("Création d'un point de restauration", poste.Console);
                Assert.Contains("ERREUR lors de [PointRestauration]", poste.Champ<RichTextBox>("console_rapport").Text);
            }
        }
    }
}
