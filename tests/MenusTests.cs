using System;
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

                Assert.True(Poste.Attendre(() => File.Exists("explorer.log")));
                Assert.Equal("C:\\Users\\" + Environment.UserName + "\\AppData\\Local\\Google\\Chrome", File.ReadAllText("explorer.log").Trim());
                Assert.True(poste.Form.Visible);
            }
        }

        // Les pages de l'imprimante de remplacement (cups-pdf)
        private static readonly string DossierPDF = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        private static string[] PDFs()
        {
            return Directory.Exists(DossierPDF) ? Directory.GetFiles(DossierPDF, "*.pdf") : new string[0];
        }

        // Texte du premier PDF arrivé après ceux d'avant
        private static string Imprime(string[] avant)
        {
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
                Assert.True(Poste.Attendre(() => (imprime = Imprime(avant)).Contains("Ligne deux du rapport"), 30000), string.Join("\n", poste.Messages));
                Assert.Contains("Ligne un du rapport", imprime);
                Assert.True(poste.Form.Visible);

                poste.Champ<Button>("bt_vider_rapport").PerformClick();
                Assert.Equal("", rapport.Text);
            }
        }
    }
}
