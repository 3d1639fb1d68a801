/*
 * Checks how the list of actions to run (dg_ActionAFaire) is filled from the presets in
 * cb_preconfig, and how the buttons move actions between it and the grid of available actions
 * (dg_ActionDispo). Each test starts a form through Poste and reads the grids back as lists of
 * action names.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brameren.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, not in parallel with the other classes
    /// that share it.
    /// </summary>
    [Collection("Brameren")]
    public class ActionsTests
    {
        [Fact]
        public void NouveauPoste_RemplitLaListeAvecLeMotDePasseSeulementSIlExiste()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                ComboBox preconfig = poste.Champ<ComboBox>("cb_preconfig");

                // With no password set, the "Nouveau poste" preset starts with Des_McAfee, ends
                // with Verifier, and has no Supp_Password.
                preconfig.SelectedItem = "Nouveau poste";
                var sansMotDePasse = poste.Lignes("dg_ActionAFaire");
                Assert.Equal("Des_McAfee", sansMotDePasse.First());
                Assert.Equal("Verifier", sansMotDePasse.Last());
                Assert.DoesNotContain("Supp_Password", sansMotDePasse);

                // An empty choice clears the list, so the second preset below is built from
                // scratch.
                preconfig.SelectedItem = "";
                Assert.Empty(poste.Lignes("dg_ActionAFaire"));
                // With a password set, the same preset gains exactly two actions: Supp_Password
                // goes first and Reload_Password is added.
                poste.Settings.password = "secret";
                preconfig.SelectedItem = "Nouveau poste";
                var avecMotDePasse = poste.Lignes("dg_ActionAFaire");
                Assert.Equal("Supp_Password", avecMotDePasse.First());
                Assert.Contains("Reload_Password", avecMotDePasse);
                Assert.Equal(sansMotDePasse.Count + 2, avecMotDePasse.Count);
            }
        }

        [Fact]
        public void Nettoyages_MettentVerifierEnFinDeListeSansDoublerLesActionsDisponibles()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                ComboBox preconfig = poste.Champ<ComboBox>("cb_preconfig");
                // The order is cleanup, empty, cleanup, then intensive cleanup, so presets are
                // picked both after a clear and one after another.
                foreach (string choix in new[] { "Nettoyage", "", "Nettoyage", "Nettoyage intensif" })
                {
                    preconfig.SelectedItem = choix;
                }

                // Verifier must still end the list, and the available grid must still hold
                // Verifier exactly once however often the presets ran.
                Assert.Equal("Verifier", poste.Lignes("dg_ActionAFaire").Last());
                Assert.Single(poste.Lignes("dg_ActionDispo"), "Verifier");
            }
        }

        [Fact]
        public void ListeAFaire_AjouteApresLaSelectionRetireEtVide()
        {
            using (Poste poste = new Poste())
            {
                poste.Demarrer();
                DataGridView dispo = poste.Champ<DataGridView>("dg_ActionDispo");
                DataGridView aFaire = poste.Champ<DataGridView>("dg_ActionAFaire");
                // The action is looked up by name on each call, so no row index is kept between
                // clicks.
                int Ligne(string action) => poste.Lignes("dg_ActionDispo").IndexOf(action);
                int disponibles = dispo.Rows.Count;

                // When dg_ActionAFaire has no current cell, each bt_up click appends, so the order
                // of the clicks is the order of the list.
                foreach (string action in new[] { "Icones", "Verifier", "CleanMGR" })
                {
                    dispo.CurrentCell = dispo[0, Ligne(action)];
                    poste.Champ<Button>("bt_up").PerformClick();
                }
                Assert.Equal(new[] { "Icones", "Verifier", "CleanMGR" }, poste.Lignes("dg_ActionAFaire"));

                // When row 0 (Icones) is current, bt_up inserts the new action right after it:
                // Arreter lands at index 1 and pushes Verifier and CleanMGR down.
                aFaire.CurrentCell = aFaire[0, 0];
                dispo.CurrentCell = dispo[0, Ligne("Arreter")];
                poste.Champ<Button>("bt_up").PerformClick();
                Assert.Equal(new[] { "Icones", "Arreter", "Verifier", "CleanMGR" }, poste.Lignes("dg_ActionAFaire"));

                // bt_down removes the current row of the list: index 2 is Verifier, which leaves
                // Icones, Arreter, CleanMGR.
                aFaire.CurrentCell = aFaire[0, 2];
                poste.Champ<Button>("bt_down").PerformClick();
                Assert.Equal(new[] { "Icones", "Arreter", "CleanMGR" }, poste.Lignes("dg_ActionAFaire"));

                // Clearing empties the list and leaves the available grid with as many rows as it
                // had at the start.
                poste.Champ<Button>("bt_tout_supprimer").PerformClick();
                Assert.Empty(poste.Lignes("dg_ActionAFaire"));
                Assert.Equal(disponibles, dispo.Rows.Count);
            }
        }
    }
}
