/*
 * Checks Function without Form1: connect_url against a closed port and the fixture's port 80
 * server, Modif_Icone renaming and deleting a desktop shortcut, and ChargeMesLogicielXml fetching
 * the software list into the working folder or throwing when the server is unreachable.
 */
using System.IO;
using Xunit;

namespace Brameren.Tests
{
    [Collection("Brameren")]
    public class FunctionTests
    {
        [Fact]
        public void Function_PortFermeRaccourciAbsentEtBibliothequeAbsente()
        {
            using (Poste poste = new Poste())
            {
                Function f = new Function();
                // Nothing is started on port 9, while Machine keeps a file server listening on
                // port 80.
                Assert.False(f.connect_url("localhost", 9));
                Assert.True(f.connect_url("localhost", 80));

                Parametres p = Poste.ParametresDeTest();
                Directory.CreateDirectory(p.BureauPublic);
                Logiciel chrome = new Logiciel("Chrome", "chrome.exe", "chrome", "1 Mo", "", "Google Chrome.lnk");
                // With no file named by the entry's link on the desktop nothing is created; once
                // that shortcut exists it is renamed to the new name, and an empty new name
                // deletes the shortcut that link names.
                f.Modif_Icone(chrome, "Internet.lnk", p);
                Assert.Empty(Directory.GetFiles(p.BureauPublic));
                File.WriteAllText(p.BureauPublic + "\\Google Chrome.lnk", "");
                f.Modif_Icone(chrome, "Internet.lnk", p);
                Assert.True(File.Exists(p.BureauPublic + "\\Internet.lnk"));
                Assert.False(File.Exists(p.BureauPublic + "\\Google Chrome.lnk"));
                chrome.link = "Internet.lnk";
                f.Modif_Icone(chrome, "", p);
                Assert.False(File.Exists(p.BureauPublic + "\\Internet.lnk"));

                // The working folder is the Poste's fresh temporary folder, so the list file
                // cannot exist before the call.
                Assert.False(File.Exists("MesLogiciel.xml"));
                var bibliotheque = f.ChargeMesLogicielXml("MesLogiciel.xml", p.server);
                Assert.True(File.Exists("MesLogiciel.xml"));
                Assert.Equal(44, bibliotheque.Count);
                Assert.Equal("zip", ((Logiciel)bibliotheque["WCLEA"]).extension);
                Assert.Throws<System.Net.WebException>(() => f.ChargeMesLogicielXml("autre.xml", "http://localhost:9/"));
            }
        }
    }
}
