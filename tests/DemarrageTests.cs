/*
 * Covers startup of the main form. It checks that saved settings come back into the action list
 * and the console, and that the library fills from the server. It also checks that an unreachable
 * server gives an error line and an empty library, and that startup survives other processes
 * exiting at the same moment.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Brameren.Tests
{
    [Collection("Brameren")]
    public class DemarrageTests
    {
        [Fact]
        public void Demarrage_RestaureLesParametresEtRemplitLaBibliotheque()
        {
            using (Poste poste = new Poste())
            {
                Parametres p = Poste.ParametresDeTest();
                // The trailing empty entry must be dropped, so only two actions come back.
                p.ActionAFaire = new List<string> { "Icones", "Verifier", "" };
                p.Rapport = "rapport précédent";
                poste.Demarrer(p);

                Assert.Equal(new[] { "Icones", "Verifier" }, poste.Lignes("dg_ActionAFaire"));
                Assert.Contains("rapport précédent", poste.Console);
                Assert.Contains("Net_Adwcleaner", poste.Lignes("dg_ActionDispo"));
                // The library grid and the MesLogiciel hashtable must both hold the 44 entries
                // from the server list.
                Assert.Equal(44, poste.Champ<DataGridView>("dg_logiciel").Rows.Count);
                Assert.Equal(44, poste.Champ<Hashtable>("MesLogiciel").Count);
            }
        }

        [Fact]
        public void Demarrage_SansServeur_SignaleLAbsenceDAcces()
        {
            using (Poste poste = new Poste())
            {
                Parametres p = Poste.ParametresDeTest();
                // One address has a port that nothing answers on and one has no scheme. Both must
                // produce the same error line and an empty grid, with the same Poste restarted for
                // each.
                foreach (string serveur in new[] { "http://localhost:9/", "localhost/" })
                {
                    p.server = serveur;
                    poste.Demarrer(p);

                    Assert.StartsWith("ERREUR : PAS D'ACCES AU SERVEUR", poste.Console);
                    Assert.Equal(0, poste.Champ<DataGridView>("dg_logiciel").Rows.Count);
                }
            }
        }

        [Fact]
        public void Demarrage_PendantQueDesProcessusSeTerminent_ResteOuvert()
        {
            using (Poste poste = new Poste())
            {
                bool fin = false;
                // This background thread keeps starting short-lived "true" processes and waiting
                // for each, so processes keep exiting while the form starts and restarts.
                Thread passants = new Thread(() =>
                {
                    while (!fin)
                    {
                        Process.Start(new ProcessStartInfo("true") { UseShellExecute = false }).WaitForExit();
                    }
                });
                passants.Start();
                try
                {
                    poste.Demarrer();
                    // Ten cycles of disposing the form and starting it again, all while processes
                    // are exiting.
                    for (int i = 0; i < 10; i++)
                    {
                        poste.Form.Dispose();
                        poste.Redemarrer();
                    }
                }
                finally
                {
                    // The thread checks this flag between processes, so Join returns after the
                    // process in flight exits.
                    fin = true;
                    passants.Join();
                }

                Assert.True(poste.Form.Visible);
            }
        }
    }
}
