/*
 * Builds the test environment for Form1: Machine is shared by every test of the Brameren
 * collection and keeps a Python file server and a window manager running, ServeurLent serves
 * downloads whose body waits until released, and Poste gives each test its own working folder,
 * writes the settings file, starts Form1, answers modal dialogs from a timer and reaches Form1's
 * private members by reflection. Waiting means pumping Windows Forms messages on the test thread.
 * Parallel runs are off because Poste changes the current folder and environment variables of the
 * whole process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Brameren;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brameren.Tests
{
    // Pour tous les tests : le serveur de fichiers de remplacement (stubs/serveur) sur http://localhost/,
    // et un gestionnaire de fenêtres, qui rend une fenêtre active comme sous Windows (SendKeys en a besoin)
    public sealed class Machine : IDisposable
    {
        /// <summary>
        /// The compile-time path of this source file goes up two folders, from tests/Poste.cs to
        /// the folder holding tests.
        /// </summary>
        public static readonly string Depot = TrouverDepot();
        private readonly Process serveur;
        private readonly Process fenetres;

        public Machine()
        {
            serveur = Lancer(Path.Combine(Depot, "stubs", "serveur"), 80);
            fenetres = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false });
        }

        public static Process Lancer(string dossier, int port)
        {
            // Python's http.server serves the folder on loopback only; its output is redirected
            // and never read.
            Process p = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory \"" + dossier + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            Function f = new Function();
            // Polls the port up to 50 times 100 ms apart, about 5 s, and returns the process
            // whether or not it ever answered.
            for (int i = 0; i < 50 && !f.connect_url("localhost", port); i++)
            {
                Thread.Sleep(100);
            }
            return p;
        }

        private static string TrouverDepot([CallerFilePath] string source = "")
        {
            return Path.GetDirectoryName(Path.GetDirectoryName(source));
        }

        public void Dispose()
        {
            serveur.Kill();
            if (!fenetres.HasExited)
            {
                fenetres.Kill();
            }
        }
    }

    // Serveur HTTP qui envoie son en-tête sans longueur, puis le contenu quand le test le libère
    public sealed class ServeurLent : IDisposable
    {
        private readonly TcpListener ecoute = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Each Set lets one connection send its body, or is kept for the next one if none is
        /// waiting, so each Liberer releases one download.
        /// </summary>
        private readonly AutoResetEvent libre = new AutoResetEvent(false);

        public ServeurLent(byte[] contenu)
        {
            ecoute.Start();
            // One connection at a time: the request is read up to its blank line, a bare HTTP/1.0
            // status with no length is sent so the client reads the body until the connection
            // closes, then the body follows Liberer and the client is closed.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = ecoute.AcceptTcpClient())
                        {
                            NetworkStream flux = client.GetStream();
                            StreamReader requete = new StreamReader(flux);
                            while (!string.IsNullOrEmpty(requete.ReadLine()))
                            {
                            }
                            byte[] entete = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\n\r\n");
                            flux.Write(entete, 0, entete.Length);
                            libre.WaitOne();
                            flux.Write(contenu, 0, contenu.Length);
                        }
                    }
                }
                catch (Exception)
                {
                    //Serveur arrêté
                }
            }) { IsBackground = true }.Start();
        }

        public string Adresse
        {
            get { return "http://localhost:" + ((IPEndPoint)ecoute.LocalEndpoint).Port + "/outil"; }
        }

        public void Liberer()
        {
            libre.Set();
        }

        /// <summary>
        /// Stopping the listener makes the blocked accept throw, which ends the thread; the Set
        /// frees a connection still waiting for its body.
        /// </summary>
        public void Dispose()
        {
            ecoute.Stop();
            libre.Set();
        }
    }

    /// <summary>
    /// Ties every class marked Collection("Brameren") to one Machine, created before the first such
    /// test and disposed after the last.
    /// </summary>
    [CollectionDefinition("Brameren")]
    public class CollectionBrameren : ICollectionFixture<Machine>
    {
    }

    // Un poste de travail : un dossier de travail à lui, ses paramètres, Form1 démarré comme par Program
    public class Poste : IDisposable
    {
        public readonly string Dossier;
        public Form1 Form;
        /// <summary>
        /// Title and text of each dialog answered by the timer, plus exceptions raised in Form1
        /// event handlers.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public string Reponse = "OK";
        private readonly System.Windows.Forms.Timer repondeur = new System.Windows.Forms.Timer();

        public Poste()
        {
            // A fresh folder per Poste; as the current folder it receives relative files such as
            // MesLogiciel.xml, explorer.log and the Bureau desktop.
            Dossier = Path.Combine(Path.GetTempPath(), "brameren-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dossier);
            Environment.CurrentDirectory = Dossier;
            Environment.SetEnvironmentVariable("ProgramFiles", "C:\\Program Files");
            string windows = Path.Combine(Machine.Depot, "stubs", "windows");
            // The prefix check keeps PATH from growing with each Poste while putting the stub
            // programs ahead of real ones.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(windows))
            {
                Environment.SetEnvironmentVariable("PATH", windows + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            }
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A Windows Forms timer ticks only while messages are pumped, which includes a modal
            // dialog's own loop, so it can answer dialogs that block Form1.
            repondeur.Interval = 100;
            repondeur.Tick += Repondre;
            repondeur.Start();
            Application.ThreadException += NoterException;
        }

        // Une exception dans un événement de Form1 (sinon Mono ouvre une boîte qui bloque le test)
        private void NoterException(object sender, ThreadExceptionEventArgs e)
        {
            Messages.Add("Exception : " + e.Exception);
        }

        public static Parametres ParametresDeTest()
        {
            Parametres p = new Parametres();
            p.DossierTemp = "C:\\Brameren";
            p.Utilisateur = Environment.UserName;
            p.BureauPublic = "Bureau";
            p.DossierUser = "Utilisateur";
            p.vitesse = 1;
            p.password = "";
            p.server = "http://localhost/";
            p.force_reboot = "non";
            p.desactiver_mise_en_veille = true;
            return p;
        }

        public void Ecrire(Parametres p)
        {
            using (StreamWriter w = new StreamWriter("C:\\Brameren\\config_" + p.Utilisateur + ".xml"))
            {
                new XmlSerializer(typeof(Parametres)).Serialize(w, p);
            }
        }

        /// <summary>
        /// Demarrer writes the settings file first, while Redemarrer alone starts from whatever the
        /// previous form saved.
        /// </summary>
        public Form1 Demarrer(Parametres p = null)
        {
            Ecrire(p ?? ParametresDeTest());
            return Redemarrer();
        }

        public Form1 Redemarrer()
        {
            Form = new Form1();
            Form.Show();
            // 300 ms of pumping lets the form's start-up handlers run before the test touches it.
            Pomper(300);
            return Form;
        }

        // Répond aux MessageBox et aux dialogues communs (modaux) et garde leur titre et leur texte
        private void Repondre(object sender, EventArgs e)
        {
            // The list is copied because clicking or closing removes forms from OpenForms; dialogs
            // are recognised by runtime type name and their text read from a private field that
            // may be absent.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "DialogForm").ToList())
            {
                FieldInfo texte = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(f.Text + " : " + texte?.GetValue(f));
                // A dialog with no button labelled Reponse is closed instead.
                Button bouton = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == Reponse);
                if (bouton != null)
                {
                    bouton.PerformClick();
                }
                else
                {
                    f.Close();
                }
            }
        }

        public static void Pomper(int ms)
        {
            Attendre(() => false, ms);
        }

        public static bool Attendre(Func<bool> condition, int ms = 20000)
        {
            Stopwatch chrono = Stopwatch.StartNew();
            // Pumps and checks about every 20 ms, then checks once more after the time runs out,
            // so a condition met during the last sleep still counts.
            while (chrono.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return condition();
        }

        public T Champ<T>(string nom)
        {
            return (T)typeof(Form1).GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Appeler(string methode, params object[] args)
        {
            typeof(Form1).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        public static void Cliquer(Form f, string texte)
        {
            f.Controls.OfType<Button>().First(b => b.Text == texte).PerformClick();
        }

        public void Lancer(params string[] actions)
        {
            DataGridView aFaire = Champ<DataGridView>("dg_ActionAFaire");
            // The action list is replaced by the given actions, and Yes answers the confirmation
            // that bt_lancer may raise.
            aFaire.Rows.Clear();
            foreach (string action in actions)
            {
                aFaire.Rows.Add(action);
            }
            Reponse = "Yes";
            Champ<Button>("bt_lancer").PerformClick();
        }

        public bool Fini(int ms = 60000)
        {
            return Attendre(() => Console.Contains("Aucune action a executer"), ms);
        }

        public Parametres Settings
        {
            get { return Champ<Parametres>("Settings"); }
        }

        public string Console
        {
            get { return Champ<RichTextBox>("console").Text; }
        }

        public List<string> Lignes(string grille)
        {
            return Champ<DataGridView>(grille).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
        }

        public void Dispose()
        {
            repondeur.Stop();
            repondeur.Dispose();
            Application.ThreadException -= NoterException;
            // Every open form is disposed, leftover dialogs included, so the next Poste starts
            // with none.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            Application.DoEvents();
            // The current folder is moved out first so the working folder can be deleted; a folder
            // still in use is left behind.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                Directory.Delete(Dossier, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
