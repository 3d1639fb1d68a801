/*
 * Drives Form1's menu items and report buttons through Poste and checks what they leave behind: a
 * profile folder handed to the explorer, downloaded tools launched once and only after their
 * download completes, a failed download that launches nothing, and the report printed to PDF and
 * then cleared. Launches are counted from report lines, since each launch of a fake tool leaves an
 * error line there. Printed pages are read back as text from the replacement printer's PDF folder.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brameren.Tests
{
    [Collection("Brameren")]
    public class MenusTests
    {
        [Fact]
        public void ProfilChrome_OuvreLeDossierDuProfilDansLExplorateur()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Champ<ToolStripMenuItem>("profilChromeToolStripMenuItem").PerformClick();

                // The test expects the explorer run from PATH to leave explorer.log in the working
                // folder holding the folder it was given, with the form still shown.
                Assert.True(Poste.Attendre(() => File.Exists("explorer.log")));
                Assert.Equal("C:\\Users\\" + Environment.UserName + "\\AppData\\Local\\Google\\Chrome", File.ReadAllText("explorer.log").Trim());
                Assert.True(poste.Form.Visible);
            }
        }

        private static int Lancements(Poste poste, string fichier)
        {
            // Counts report lines carrying the marker for one path; for C:\Brameren\7z.exe it
            // counts lines containing [ErreurC:\Brameren\7z.exe].
            return poste.Champ<RichTextBox>("console_rapport").Text.Split('\n').Count(l => l.Contains("[Erreur" + fichier + "]"));
        }

        [Fact]
        public void OutilsDuMenu_LancesUneFoisApresLeTelechargementEtPasSurUnEchec()
        {
            using (Poste poste = new Poste())
            using (ServeurLent serveur = new ServeurLent(File.ReadAllBytes(Path.Combine(Machine.Depot, "stubs", "serveur", "outils", "archive.zip"))))
            {
                poste.Demarrer();
                Hashtable bibliotheque = poste.Champ<Hashtable>("MesLogiciel");
                // Sous Mono, chaque lancement d'un outil factice s'inscrit au rapport (fichier non exécutable)
                var outils = new[]
                {
                    ("SEREP", "réparerLesServicesToolStripMenuItem", "C:\\Brameren\\ServicesRepair.exe"),
                    ("DINFO", "diskInfoToolStripMenuItem", "C:\\Brameren\\7z.exe"),
                };
                // Each tool's download URL points at ServeurLent, which holds back the body: after
                // 500 ms of pumping nothing may be launched, then Liberer sends the body and the
                // tool must be launched exactly once, and still only once a second later.
                foreach (var (code, menu, lance) in outils)
                {
                    ((Logiciel)bibliotheque[code]).dl_url = serveur.Adresse;
                    poste.Champ<ToolStripMenuItem>(menu).PerformClick();
                    Poste.Pomper(500);
                    Assert.Equal(0, Lancements(poste, lance));

                    serveur.Liberer();
                    Assert.True(Poste.Attendre(() => Lancements(poste, lance) > 0), poste.Champ<RichTextBox>("console_rapport").Text);
                    Poste.Pomper(1000);
                    Assert.Equal(1, Lancements(poste, lance));
                }
                // The DINFO menu must also end in exactly one launch of DiskInfo.exe.
                Assert.True(Poste.Attendre(() => Lancements(poste, "C:\\Brameren\\DiskInfo.exe") == 1));

                ((Logiciel)bibliotheque["DRICL"]).dl_url = "http://localhost/outils/absent.exe";
                poste.Champ<ToolStripMenuItem>("driversCloudsToolStripMenuItem").PerformClick();
                Assert.True(Poste.Attendre(() => poste.Champ<RichTextBox>("console_rapport").Text.Contains("(404)")));
                Poste.Pomper(500);
                Assert.Equal(0, Lancements(poste, "C:\\Brameren\\driverscloud.exe"));
                Assert.False(File.Exists("C:\\Brameren\\driverscloud.exe"));
                Assert.Empty(poste.Messages);
            }
        }

        // Les pages de l'imprimante de remplacement (cups-pdf)
        private static readonly string DossierPDF = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        private static string[] PDFs()
        {
            // An absent folder counts as no PDF yet rather than an error.
            return Directory.Exists(DossierPDF) ? Directory.GetFiles(DossierPDF, "*.pdf") : new string[0];
        }

        // Texte du premier PDF arrivé après ceux d'avant
        private static string Imprime(string[] avant)
        {
            // An empty string means no new PDF yet, which keeps Attendre polling; the PDF text is
            // written by pdftotext to standard output and read from there.
            string pdf = PDFs().Except(avant).FirstOrDefault();
            if (pdf == null)
            {
                return "";
            }
            Process texte = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string lu = texte.StandardOutput.ReadToEnd();
            texte.WaitForExit();
            return lu;
        }

        [Fact]
        public void Rapport_ImprimeSesLignesPuisSeVide()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                string[] avant = PDFs();
                RichTextBox rapport = poste.Champ<RichTextBox>("console_rapport");
                rapport.Text = "Ligne un du rapport\nLigne deux du rapport";
                poste.Champ<TabControl>("gb_rapport").SelectedIndex = 3;

                poste.Champ<Button>("bt_imprimer_rapport").PerformClick();
                string imprime = "";
                // Each poll rereads the newest PDF into imprime, with up to 30 s for it to appear;
                // on failure the answered dialogs are shown as the message.
                Assert.True(Poste.Attendre(() => (imprime = Imprime(avant)).Contains("Ligne deux du rapport"), 30000), string.Join("\n", poste.Messages));
                Assert.Contains("Ligne un du rapport", imprime);
                Assert.True(poste.Form.Visible);

                poste.Champ<Button>("bt_vider_rapport").PerformClick();
                Assert.Equal("", rapport.Text);
            }
        }
    }
}
