/*
 * Covers the software library grid (dg_logiciel) and the version check. The first test goes
 * through advanced mode, search filtering, downloading a program, editing its entry, and reloading
 * from the local and server lists. The second test starts a second HTTP server with a newer
 * version number and points the settings at it. It checks that the new version is announced rather
 * than reported as up to date.
 */
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brameren.Tests
{
    [Collection("Brameren")]
    public class BibliothequeTests
    {
        /// <summary>
        /// Returns the index of the row whose first cell equals the code. First throws when no row
        /// matches.
        /// </summary>
        private static int Ligne(DataGridView grille, string code)
        {
            return grille.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == code).Index;
        }

        [Fact]
        public void Bibliotheque_RechercheTelechargeModifieEtRecharge()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                DataGridView grille = poste.Champ<DataGridView>("dg_logiciel");
                poste.Champ<ToolStripMenuItem>("ModeAvanceToolStripMenuItem").PerformClick();
                // The advanced-mode menu item widens the form to 1009 pixels.
                Assert.Equal(1009, poste.Form.Width);

                // Searching hides rows and does not remove them. The visible codes are compared
                // without regard to order, so "CLEAN" must leave exactly CLEAN, WCLEA and ADWCL
                // visible.
                poste.Champ<TextBox>("txt_search").Text = "CLEAN";
                var visibles = grille.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => (string)r.Cells[0].Value);
                Assert.Equal(new[] { "CLEAN", "WCLEA", "ADWCL" }.OrderBy(c => c), visibles.OrderBy(c => c));

                // A click in column 4 downloads the program. The file appears later, so the test
                // polls until it exists and is non-empty.
                poste.Appeler("dg_logiciel_CellContentClick", grille, new DataGridViewCellEventArgs(4, Ligne(grille, "ADWCL")));
                Assert.True(Poste.Attendre(() => File.Exists("C:\\Brameren\\adwcleaner.exe") && new FileInfo("C:\\Brameren\\adwcleaner.exe").Length > 0));
                // The downloaded file must match programme.exe from the repository's
                // serveur/outils folder byte for byte as text.
                Assert.Equal(File.ReadAllText(Path.Combine(Machine.Depot, "stubs", "serveur", "outils", "programme.exe")), File.ReadAllText("C:\\Brameren\\adwcleaner.exe"));

                // A click in column 5 opens exactly one Form_logiciel, filled from the ADWCL
                // entry.
                poste.Appeler("dg_logiciel_CellContentClick", grille, new DataGridViewCellEventArgs(5, Ligne(grille, "ADWCL")));
                Form_logiciel edition = Application.OpenForms.OfType<Form_logiciel>().Single();
                TextBox nom = edition.Controls.OfType<TextBox>().First(t => t.Name == "tb_nom");
                Assert.Equal("AdwCleaner", nom.Text);
                nom.Text = "AdwCleaner modifié";
                // Saving the edit must write the new name back into the MesLogiciel hashtable
                // under the same code.
                Poste.Cliquer(edition, "Enregistrer");
                Assert.Equal("AdwCleaner modifié", ((Logiciel)poste.Champ<Hashtable>("MesLogiciel")["ADWCL"]).nom);

                // Replacing the local MesLogiciel.xml with a single entry shows that
                // chargerDataGridLogiciels reads that file, giving one row.
                File.WriteAllText("C:\\Brameren\\MesLogiciel.xml", "<MesLogiciel><ADWCL><nom>Seul</nom></ADWCL></MesLogiciel>");
                poste.Form.chargerDataGridLogiciels();
                Assert.Equal(1, grille.Rows.Count);
                // bt_recharger restores all 44 entries, and none stays hidden by the earlier
                // "CLEAN" search.
                poste.Champ<Button>("bt_recharger").PerformClick();
                Assert.Equal(44, grille.Rows.Count);
                Assert.All(grille.Rows.Cast<DataGridViewRow>(), r => Assert.True(r.Visible));
            }
        }

        [Fact]
        public void MiseAJour_DistingueUneAutreVersionDeLaMeme()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                ToolStripMenuItem version = poste.Champ<ToolStripMenuItem>("versionToolStripMenuItem");
                version.PerformClick();
                Assert.True(Poste.Attendre(() => poste.Messages.Count > 0));
                Assert.StartsWith("Recherche de mises à jour : La version de Brameren 1.0.0.0 est bien à jour", poste.Messages.Last());

                // A copy of the server's _MesLogiciel.xml is served on port 8081, with only its
                // version raised to 2.0.0.0.
                string autre = Path.Combine(poste.Dossier, "serveur");
                Directory.CreateDirectory(autre);
                File.WriteAllText(Path.Combine(autre, "_MesLogiciel.xml"), File.ReadAllText(Path.Combine(Machine.Depot, "stubs", "serveur", "_MesLogiciel.xml"))
                    .Replace("<version>1.0.0.0</version>", "<version>2.0.0.0</version>"));
                Process serveur = Machine.Lancer(autre, 8081);
                try
                {
                    poste.Settings.server = "http://localhost:8081/";
                    // With the reply set to "No", the new version is announced but the form must
                    // still be visible afterwards.
                    poste.Reponse = "No";
                    version.PerformClick();
                    Assert.True(Poste.Attendre(() => poste.Messages.Count > 1));
                    Assert.StartsWith("Mise à jour Brameren : Une nouvelle version 2.0.0.0 est disponible", poste.Messages.Last());
                    Assert.True(poste.Form.Visible);
                }
                finally
                {
                    // The server is killed in finally so port 8081 is freed even when an assertion
                    // fails.
                    serveur.Kill();
                }
            }
        }
    }
}
