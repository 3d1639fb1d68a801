/*
 * Exercises Form1's advanced mode through Poste: saving and reloading settings, keeping them
 * across a quit and a new Form1, placing the pointer relative to a screen corner, an edge middle
 * or the centre, typing keys into the focused box, and the two test buttons that copy AdwCleaner
 * logs and contact the settings' server. Each test starts Form1 from a settings file Poste writes
 * beforehand.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Brameren.Tests
{
    [Collection("Brameren")]
    public class ParametresTests
    {
        [Fact]
        public void Parametres_EnregistrerRafraichirPuisQuitterEtRedemarrer()
        {
            using (Poste poste = new Poste())
            {
                Parametres p = Poste.ParametresDeTest();
                // The empty action is expected to be gone from the action grid after the restart,
                // leaving only CleanMGR.
                p.ActionAFaire.AddRange(new[] { "CleanMGR", "" });
                poste.Demarrer(p);
                poste.Champ<ToolStripMenuItem>("ModeAvanceToolStripMenuItem").PerformClick();
                TextBox sid = poste.Champ<TextBox>("tb_SID");
                TextBox etape = poste.Champ<TextBox>("tb_etape");
                sid.Text = "S-1-5-21-42";
                etape.Text = "3";
                // Saving, clearing both boxes and then refreshing must bring back the saved SID
                // and step, so refresh reads the saved settings rather than the boxes.
                poste.Champ<Button>("bt_enregistrer").PerformClick();
                sid.Text = "";
                etape.Text = "";
                poste.Champ<Button>("bt_rafraichir").PerformClick();
                Assert.Equal("S-1-5-21-42", sid.Text);
                Assert.Equal("3", etape.Text);

                poste.Champ<ToolStripMenuItem>("normalToolStripMenuItem").PerformClick();
                // Quitting only has to hide the form; Redemarrer then builds a new Form1 without
                // rewriting the config file, so it loads what the first form saved, with the step
                // read back as the number 3 and normal mode checked.
                poste.Champ<ToolStripMenuItem>("quitterToolStripMenuItem").PerformClick();
                Assert.True(Poste.Attendre(() => !poste.Form.Visible));

                poste.Redemarrer();
                Assert.Equal("S-1-5-21-42", poste.Settings.SID);
                Assert.Equal(3, poste.Settings.etape);
                Assert.Equal(new[] { "CleanMGR" }, poste.Lignes("dg_ActionAFaire"));
                Assert.True(poste.Champ<ToolStripMenuItem>("normalToolStripMenuItem").Checked);
                Assert.Contains("Sauvegarde de tout les paramètres", poste.Console);
            }
        }

        [Fact]
        public void Tests_SimulClickPlaceLePointeurEtEcrireTapeDansLaCase()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Champ<ToolStripMenuItem>("ModeAvanceToolStripMenuItem").PerformClick();
                Rectangle ecran = Screen.PrimaryScreen.Bounds;
                // Clicking and the process name are turned off before the loop, so each bt_cliquer
                // press is checked only by where the pointer lands.
                poste.Champ<CheckBox>("cb_cliquer").Checked = false;
                poste.Champ<TextBox>("tb_processus").Text = "";
                // Offsets are taken from the chosen corner, edge middle or centre, with negative
                // values going left or up; on a 1024 x 768 screen rb_bot_right with -5, -7 gives
                // (1019, 761) and rb_center with 5, 7 gives (517, 391).
                var attendus = new[]
                {
                    ("rb_top_left", 5, 7, new Point(5, 7)),
                    ("rb_top_right", -5, 7, new Point(ecran.Width - 5, 7)),
                    ("rb_center", 5, 7, new Point(ecran.Width / 2 + 5, ecran.Height / 2 + 7)),
                    ("rb_center_top", 5, 7, new Point(ecran.Width / 2 + 5, 7)),
                    ("rb_bot_left", 5, -7, new Point(5, ecran.Height - 7)),
                    ("rb_bot_right", -5, -7, new Point(ecran.Width - 5, ecran.Height - 7)),
                };
                foreach (var (bouton, x, y, point) in attendus)
                {
                    poste.Champ<RadioButton>(bouton).Checked = true;
                    poste.Champ<TextBox>("tb_x").Text = x.ToString();
                    poste.Champ<TextBox>("tb_y").Text = y.ToString();
                    poste.Champ<Button>("bt_cliquer").PerformClick();
                    Assert.Equal(point, Cursor.Position);
                }

                TextBox cible = poste.Champ<TextBox>("txt_search");
                // Typed keys go to the active window, which the window manager started by Machine
                // makes possible, so the form is activated and the box focused first; the keys get
                // 3 s to arrive.
                poste.Form.Activate();
                cible.Focus();
                poste.Champ<TextBox>("tb_presser").Text = "adw";
                poste.Champ<Button>("bt_presser").PerformClick();
                Assert.True(Poste.Attendre(() => cible.Text == "adw", 3000), cible.Text);
            }
        }

        [Fact]
        public void Test1_CopieChaqueRapportDAdwCleanerPresent()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Champ<ToolStripMenuItem>("ModeAvanceToolStripMenuItem").PerformClick();
                // Logs 1 and 3 exist but not 2; copies drop the leading zero, S01 becoming S1, and
                // no copy may appear for number 2.
                File.WriteAllText("C:\\AdwCleaner\\Logs\\AdwCleaner[S01].txt", "scan 1");
                File.WriteAllText("C:\\AdwCleaner\\Logs\\AdwCleaner[S03].txt", "scan 3");

                poste.Champ<Button>("bt_test_1").PerformClick();

                Assert.Equal("scan 1", File.ReadAllText("C:\\Brameren\\AdwCleaner[S1].txt"));
                Assert.Equal("scan 3", File.ReadAllText("C:\\Brameren\\AdwCleaner[S3].txt"));
                Assert.False(File.Exists("C:\\Brameren\\AdwCleaner[S2].txt"));
            }
        }

        [Fact]
        public void Test2_JointLeServeurDesParametres()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                poste.Champ<ToolStripMenuItem>("ModeAvanceToolStripMenuItem").PerformClick();

                poste.Champ<Button>("bt_test_2").PerformClick();

                Assert.Contains("Connexion a http://localhost/ reussi", poste.Console);
            }
        }
    }
}
