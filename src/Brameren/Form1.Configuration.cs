/*
 * Runs the main window's configuration and tool actions. Buttons and menu items read and write the
 * shared Settings values, load the software catalogue from the XML file in Settings.DossierTemp
 * into MesLogiciel and the dg_logiciel grid, and start system tools or downloaded programs. Most
 * tool buttons follow one path: look up a Logiciel by key in MesLogiciel, fetch it with
 * TelechargerDuMenu, and start the file under Settings.DossierTemp with lancerLogiciel only when
 * that returns true. The text of bt_lancer works as a three-state switch for the timer-driven run.
 * The report is printed page by page through the lines and linesPrinted fields, which the
 * BeginPrint and PrintPage handlers share.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Collections;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Diagnostics;
using System.ComponentModel;


namespace Brameren
{       
    public partial class Form1 : Form
    {
        /********************************
        *                               *
        *    CONFIGURATION DU SCRIPT    *
        *                               *
        ********************************/

        //Démarrage du processus d'init du poste de travail
        #region Démarrage du processus d'init du poste de travail

        private void bg_worker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            // Settings.etat is set to true on every completion, whether the worker failed, was
            // cancelled or finished normally.
            Settings.etat = true;

            // If the worker threw, e.Error holds that exception, so only its message reaches the
            // user. The cancelled branch does nothing beyond the common reset below.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                
            }
            
            // Resets the step progress bar in all three outcomes, so the next run starts from an
            // empty bar.
            pb_etape.Value = 0;
        }
        #endregion

        //Configure le poste
        #region Configure le poste

        //Ouvre l'explorateur pour choisir le répertoire vers le clef contenant les logiciels
        private void btn_parcourir_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog is reported with a beep from Klaxon and a message box,
            // so a click never ends the application.
            try
            {
                open_chemin.ShowDialog();
                // Copies SelectedPath into tb_chemin after the dialog closes, whichever button
                // closed it.
                tb_chemin.Text = open_chemin.SelectedPath;
            }
            catch (Exception ex)
            {
                Klaxon();
                MessageBox.Show(ex.Message, "Erreur inattendue.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        //Fonction de configuration du logiciel
        #region Déroulement du programme

        //Créer un tableau avec les programmes a trouver
        #region Charger les Programmes pour verification
        struct Programmes
        {
            /// <summary>
            /// Display name. bt_charger_Click adds it to the checklist when the folder below
            /// exists.
            /// </summary>
            public string nom_programme;
            /// <summary>
            /// Folder whose existence decides whether the program counts as installed.
            /// </summary>
            public string repertoire;
            public string chemin_uninstall;
            /// <summary>
            /// Process name, without extension, that identifies the running program.
            /// </summary>
            public string processus;
            public string parametre;
        }

        /// <summary>
        /// Builds the fixed table of four programs to look for. Entries 0 and 1 get a Program Files
        /// prefix that depends on the OS bitness. On a 64-bit OS, entry 0's folder starts with
        /// C:\Program Files (x86)\, and on 32-bit with C:\Program Files\. Entries 2 and 3 always
        /// use C:\Program Files, whatever the bitness.
        /// </summary>
        private Programmes[] ChargerProgrammes()
        {

            string prg_file = "";
            // Functions.IsOS64Bit picks the prefix that entries 0 and 1 share.
            if (Functions.IsOS64Bit() == true)
                prg_file = "C:\\Program Files (x86)\\";
            else
                prg_file = "C:\\Program Files\\";

            // The array size must match the four entries filled below. Indexing a fifth entry
            // would throw IndexOutOfRangeException.
            Programmes[] Prgs = new Programmes[4];
            for (int i = 0; i < Prgs.Length; i++)
            {
                // Programmes is a struct, so this assignment only resets each slot to default
                // values, with every string null, before the fields are filled.
                Prgs[i] = new Programmes();
            }


            Prgs[0].nom_programme = "Chrome";
            Prgs[0].repertoire = prg_file + "Google\\Chrome\\Application";
            Prgs[0].chemin_uninstall = prg_file + "Google\\Chrome\\Application\\chrome.exe";
            Prgs[0].processus = "chrome";
            Prgs[0].parametre = "";
            
            Prgs[1].nom_programme = "VLC";
            Prgs[1].repertoire = prg_file + "VideoLAN\\VLC";
            Prgs[1].chemin_uninstall = prg_file + "VideoLAN\\VLC\\vlc.exe";
            Prgs[1].processus = "vlc";
            Prgs[1].parametre = "";

            Prgs[2].nom_programme = "CCleaner";
            Prgs[2].repertoire = "C:\\Program Files\\CCleaner";
            Prgs[2].chemin_uninstall = "C:\\Program Files\\CCleaner\\CCleaner.exe";
            Prgs[2].processus = "CCleaner64";
            Prgs[2].parametre = "";
            
            Prgs[3].nom_programme = "CDBurner";
            Prgs[3].repertoire = "C:\\Program Files\\CDBurnerXP";
            Prgs[3].chemin_uninstall = "C:\\Program Files\\CDBurnerXP\\cdbxpp.exe";
            Prgs[3].processus = "cdbxpp";
            Prgs[3].parametre = "";

            return Prgs;
        }
        #endregion

        //Recoche tout les programmes
        #region Coche non Coche
        private void Tout_cocher()
        {
            // Walks every item by index and checks it. bt_charger_Click calls this after
            // rebuilding the list, so every program found starts selected.
            for (int j = 0; j < this.CheckListBoxEtape.Items.Count; ++j)
            {
                this.CheckListBoxEtape.SetItemChecked(j, true);
            }
        }
        /// <summary>
        /// Checks every item in the step list.
        /// </summary>
        private void bt_all_checked_Click_1(object sender, System.EventArgs e)
        {
            Tout_cocher();
        }

        /// <summary>
        /// Unchecks every item in the step list.
        /// </summary>
        private void bt_all_unchecked_Click_1(object sender, System.EventArgs e)
        {
            for (int j = 0; j < this.CheckListBoxEtape.Items.Count; ++j)
            {
                this.CheckListBoxEtape.SetItemChecked(j, false);
            }
        }
        #endregion

        //Charger les Programmes
        #region Charger la liste
        private void bt_charger_Click(object sender, System.EventArgs e)
        {
            // Clears the list first so repeated clicks do not duplicate entries.
            this.CheckListBoxEtape.Items.Clear();

            // Walks the prog table. A program appears in the list only if its repertoire folder
            // exists. Each missing one raises its own message box. Example: if two of the four
            // folders exist, the list ends with two checked items after two warnings.
            foreach (Programmes prg in prog)
            {
                if (Directory.Exists(prg.repertoire) == true)
                {
                    this.CheckListBoxEtape.Items.Add(prg.nom_programme);
                }
                else
                {
                    MessageBox.Show("Le logiciel " + prg.nom_programme + " n'a pas été trouvé!");
                }
            }
            Tout_cocher();
        }

        #endregion

        //Stopper l'execution du processus et initialiser les compteurs
        #region Stopper le Processus
        private void stoperLexecutionAutomatiqueToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Stopping the timer halts the automatic run. Resetting etape and sous_etape makes the
			// next launch start from the first step.
			timer.Stop();
			Settings.etape = 0;
			Settings.sous_etape = 0;
			// Restores the exact label, with its four leading spaces, that bt_lancer_KeyDown
			// matches to detect the idle state.
			bt_lancer.Text = "    Lancer !";
			bt_lancer.Image =  Properties.Resources.play;
			// Re-enables the report group by copying the form's own Enabled value.
			gb_rapport.Enabled = this.Enabled;
		}
		#endregion
        #endregion


        //Configuration Manuelle
        #region Configuration Manuelle

        //Charger la liste des logiciels
        #region Charger la liste
        public void chargerDataGridLogiciels()
        {
            // Reloads MesLogiciel from the cached XML file on each call, passing Settings.server
            // to the loader. The grid is rebuilt from scratch below.
            MesLogiciel = Functions.ChargeMesLogicielXml(Settings.DossierTemp+"\\MesLogiciel.xml", Settings.server);

            dg_logiciel.Rows.Clear();

            // Each entry's key becomes the hidden clef cell, which dg_logiciel_CellContentClick
            // later uses to find the Logiciel again.
            foreach (DictionaryEntry ClefValeur in MesLogiciel)
            {
                string InstallSilencieux = "Non";
                string version = "";

                Logiciel leLogiciel = (Logiciel)ClefValeur.Value;

                // Shows "Oui" in the silent-install column when dl_url_silent is not the empty
                // string. Otherwise the default "Non" stays.
                if (leLogiciel.dl_url_silent != "")
                {
                    InstallSilencieux = "Oui";
                }

                // Appends the version to the name only when one is given. Example: name "Outil"
                // with version "2.1" is shown as "Outil - V2.1".
                if (leLogiciel.version != "")
                {
                    version = " - V" + leLogiciel.version;
                }

                // Rows are added in the dictionary's enumeration order and then sorted by the nom
                // column below.
                dg_logiciel.Rows.Add(ClefValeur.Key, leLogiciel.nom + version, leLogiciel.poids, InstallSilencieux, "Télécharger");
            }

            // choix du num colonne à trier et type de tri
            this.nom.SortMode = DataGridViewColumnSortMode.Automatic;
            // tri
            this.dg_logiciel.Sort(this.nom, ListSortDirection.Ascending);

        }
        #endregion

        //Fonction des boutons du coin haut de la fenêtre
        #region Options Form 
        //Ouvrir et fermer le Mode Avancé
        private void ModeAvanceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu text itself stores the open or closed state, so the two label strings here
            // must stay in step with the ones set below and in the other toggle handlers.
            if (ModeAvanceToolStripMenuItem.Text == "Ouvrir le Mode Avancé")
            {
                // Opening refreshes the parameter boxes and reloads the catalogue grid before
                // widening the form to 1009 pixels.
                this.RafraichirParam();
                this.chargerDataGridLogiciels();
                ModeAvanceToolStripMenuItem.Text = "Fermer le Mode Avancé";
                this.Width = 1009;
                txt_search.Focus();
            }
            else
            {
                ModeAvanceToolStripMenuItem.Text = "Ouvrir le Mode Avancé";
                // Closing narrows the form back to 357 pixels through Form.ActiveForm rather than
                // this.
                Form.ActiveForm.Width = 357;
            }
        }

        #endregion
        #region Fermer le  Mode Avancé
        /// <summary>
        /// Same closing branch as ModeAvanceToolStripMenuItem_Click: it resets the menu label and
        /// shrinks the active form.
        /// </summary>
        private void bt_fermer_mode_avancer_Click(object sender, System.EventArgs e)
        {
            ModeAvanceToolStripMenuItem.Text = "Ouvrir le Mode Avancé";
            Form.ActiveForm.Width = 357;
        }
        #endregion

        //--Save Conf
        #region Enregistre la configuration

        //Enregistrer 
        private void bt_enregistrer_Click(object sender, System.EventArgs e)
        {
            // Copies the boxes back into Settings in order. Settings.server is stored before the
            // numeric parsing.
            Settings.server = tb_server.Text;
            // Convert.ToInt32 throws FormatException for empty or non-numeric text. The fields
            // after it are then left unchanged, while server has already been written.
            Settings.etape = Convert.ToInt32(tb_etape.Text);
            Settings.sous_etape = Convert.ToInt32(tb_sous_etape.Text);
            Settings.DossierTemp = tb_DossierTemp.Text;
            Settings.BureauPublic = tb_BureauPublic.Text;
            Settings.Utilisateur = tb_Utilisateur.Text;
            Settings.SID = tb_SID.Text;
            Settings.OS = tb_OS.Text;
        }

        //Rafraichir les paramètres
        private void bt_rafraichir_Click(object sender, System.EventArgs e)
        {
            // Pulls the current Settings values back into the boxes, dropping any unsaved edits.
            this.RafraichirParam();
        }
        /// <summary>
        /// Mirror of bt_enregistrer_Click. Each Settings value goes to its text box, and the speed
        /// goes to lb_vitesse as "Vit : " followed by the number.
        /// </summary>
        private void RafraichirParam()
        {
            this.tb_server.Text = Settings.server;
            this.tb_etape.Text = Settings.etape.ToString();
            this.tb_sous_etape.Text = Settings.sous_etape.ToString();
            this.tb_DossierTemp.Text = Settings.DossierTemp;
            this.tb_BureauPublic.Text = Settings.BureauPublic;
            this.tb_Utilisateur.Text = Settings.Utilisateur;
            this.tb_SID.Text = Settings.SID;
            this.tb_OS.Text = Settings.OS;
            // Shows the speed value (1, 2 or 3) chosen through the fast, normal and slow menu
            // items.
            this.lb_vitesse.Text = "Vit : " + Settings.vitesse;
        }
        #endregion
        #endregion

        //Dev
        #region Moyen Lourd

        //Simule un clique souris
        #region Simule un clique
        private void bt_cliquer_Click(object sender, System.EventArgs e)
        {
            // Defaults: perform a real click, anchored at the centre when no radio button is
            // checked.
            string etat_mouse = "click";
            string point_de_depart = "CENTER";

            // Each checked radio button replaces the anchor with its own label text, which must
            // therefore be a value that Functions.SimulClick understands.
            if (rb_top_left.Checked == true)
                point_de_depart = rb_top_left.Text;
            if (rb_top_right.Checked == true)
                point_de_depart = rb_top_right.Text;
            if (rb_center.Checked == true)
                point_de_depart = rb_center.Text;
            if (rb_center_top.Checked == true)
                point_de_depart = rb_center_top.Text;
            if (rb_bot_left.Checked == true)
                point_de_depart = rb_bot_left.Text;
            if (rb_bot_right.Checked == true)
                point_de_depart = rb_bot_right.Text;
            // With the click box unchecked, "none" is passed, so SimulClick is asked for no click
            // action.
            if (cb_cliquer.Checked == false)
                etat_mouse = "none";
            
            // Blocks the UI thread for one second before the simulated input.
            Thread.Sleep(1000);
            // Convert.ToInt16 throws on non-numeric offsets or values outside -32768..32767. The
            // process name from tb_processus is passed through unchanged.
            Functions.SimulClick(point_de_depart, Convert.ToInt16(this.tb_x.Text), Convert.ToInt16(this.tb_y.Text), this.tb_processus.Text, etat_mouse);
        }
        #endregion

        //Simule des touches claviers
        #region Simule touche clavier

        private void bt_presser_Click(object sender, System.EventArgs e)
        {
            // Waits one second on the UI thread, then types tb_presser's text. cb_entrer decides
            // whether Enter follows.
            Thread.Sleep(1000);
            // Types the text through Functions.Ecrire.
            Functions.Ecrire(this.tb_presser.Text, cb_entrer.Checked);
        }
        #endregion

        //Modifier la liste des logiciels
        #region Modifier la liste des logiciels
        private void dg_logiciel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which is ignored.
            if (e.RowIndex != -1)
            {
                // Reads the key from the clef column, not the display name, because the name cell
                // carries the appended version text.
                String nomLogiciel = this.dg_logiciel.Rows[e.RowIndex].Cells[clef.Index].Value.ToString();
                Logiciel leLogiciel = (Logiciel)MesLogiciel[nomLogiciel];
                // Download column: the program is started from Settings.DossierTemp only when
                // TelechargerDuMenu reports success.
                if (e.ColumnIndex == Télécharger.Index)
                {
                    if (this.TelechargerDuMenu(leLogiciel))
                        this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
                }
                // Edit column: opens Form_logiciel on the selected entry, passed by ref, without
                // blocking this form.
                if (e.ColumnIndex == Modifier.Index)
                {
                    // Creates the edit form for the selected entry.
                    Form_logiciel form = new Form_logiciel(ref leLogiciel);
                    form.Show();
                }
            }

        }

        #endregion

        //Fonctions de test
        #region Fonctions de test
        private void bt_test_1_Click(object sender, System.EventArgs e)
        {
            // Uses the ADWCL entry only for its name in the log line. The copy itself works on
            // fixed paths.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["ADWCL"];
            Console("Copie du rapport " + leLogiciel.nom);
            try
            {
                    // InstanceCounter is a field, not a local, so this loop resets it to 0 and
                    // leaves it at 10 afterwards.
                    InstanceCounter = 0;
                    while (InstanceCounter <= 9)
                    {
                        // Tries report indexes 0 to 9. Example: log "...[S03].txt" is copied as
                        // "[S3].txt" into Settings.DossierTemp, overwriting any earlier copy.
                        // Missing indexes are skipped.
                        if (File.Exists("C:\\AdwCleaner\\Logs\\AdwCleaner[S0" + InstanceCounter + "].txt"))
                        {
                            File.Copy("C:\\AdwCleaner\\Logs\\AdwCleaner[S0" + InstanceCounter + "].txt", Settings.DossierTemp + "\\AdwCleaner[S" + InstanceCounter + "].txt", true);
                        }
                        InstanceCounter++;
                    }
            }
            catch (Exception ex)
            {
                // The first failing copy ends the loop, so later indexes are not tried.
                this.ConsoleErrors(ex, "Copie du rapport");
            }
        }

        /// <summary>
        /// Tests a TCP connection on port 80 to the address in tb_server, the box's current text
        /// rather than the saved Settings.server, and logs the outcome.
        /// </summary>
        private void bt_test_2_Click(object sender, System.EventArgs e)
        {
            String leLien = tb_server.Text;

            if (Functions.connect_url(leLien,80) == true)
                Console("Connexion a "+ leLien +" reussi !");
            else
                Console("Echec de connexion a " + leLien);
        }

        private void bt_test_3_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Checks internet access by opening a TCP connection to a fixed web host on port 80 and
        /// closing it at once. The constructor resolves and connects synchronously, so the caller
        /// waits until it succeeds or fails.
        /// </summary>
        public bool isConnected()
        {
            try
            {
                TcpClient testConnection = new TcpClient("www.google.fr", 80);
                testConnection.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a DNS or connection error, is logged through ConsoleErrors
                // and reported as false instead of thrown.
                ConsoleErrors(ex, "Problème de connexion internet");
                return false;
            }

        }

        #endregion
        
        //Fonction du clic doite du DataGrid
        #region Fonction clic droit dgLogiciel
        private void fastToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The three speed items act as a radio group: each sets Settings.vitesse (1 fast, 2
            // normal, 3 slow) and leaves only its own check mark set.
            Settings.vitesse = 1;
            this.normalToolStripMenuItem.Checked = false;
            this.slowToolStripMenuItem.Checked = false;
            this.fastToolStripMenuItem.Checked = true;
        }
        private void normalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Settings.vitesse = 2;
            this.fastToolStripMenuItem.Checked=false;
            this.slowToolStripMenuItem.Checked = false;
            this.normalToolStripMenuItem.Checked=true;
        }
        private void slowToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Settings.vitesse = 3;
            this.fastToolStripMenuItem.Checked = false;
            this.normalToolStripMenuItem.Checked = false;
            this.slowToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Builds a temporary Logiciel for the wallpaper image. Settings.server is joined to the
        /// file name without a separator, so it must already end with whatever the name needs.
        /// </summary>
        private void fondDecranEtFichierUtilisateurToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Logiciel fondEcran = new Logiciel();
            fondEcran.dl_url = Settings.server + "_brameren.jpg";
            fondEcran.dl_url_silent = "";
            fondEcran.fichier = "fd_brameren.jpg";
            // The download result is ignored here, and nothing is launched afterwards.
            this.TelechargerDuMenu(fondEcran);
        }

        private void fichierUtilisateurToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Downloads the SAVEU entry without starting it.
            this.TelechargerDuMenu((Logiciel)MesLogiciel["SAVEU"]);
        }

        #endregion

        //Fonction du clic doite du Menu
        #region Fonction clic droit MenuStrip

        private void aideEnLigneToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Hands the help page address to Process as the file to start.
            Process process = new Process();
            process.StartInfo.FileName = "http://www.support-portal.example";
            process.Start();
        }

        /// <summary>
        /// Starts a program through the shell with the "runas" verb, which needs UseShellExecute
        /// set to true and brings up the Windows elevation prompt. If the user declines, Start
        /// throws.
        /// </summary>
        private void runExeAsAdmin(String nomExecutable, String arguments)
        {
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = nomExecutable;
            myProcess.StartInfo.Arguments = arguments;
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.StartInfo.Verb = "runas";
            myProcess.Start();
            // WaitForExit blocks the calling thread, here the UI thread, until the started program
            // closes.
            myProcess.WaitForExit();
            myProcess.Close();
        }
        #endregion

        //Fonction de recherche dynamique
        #region Fonction de recherche dynamique
        private void txt_search_TextChanged(object sender, System.EventArgs e)
        {
            // Each keystroke reloads the catalogue from the XML file and rebuilds the grid, so
            // rows hidden by the previous search come back before the new filter runs.
            this.chargerDataGridLogiciels();
            this.dg_logiciel.ClearSelection();
            string search = txt_search.Text;
            foreach (DataGridViewRow row in dg_logiciel.Rows)
            {
                // Hides rows whose displayed name does not contain the search text, ignoring case.
                // Example: "pdf" keeps "PDF Reader - V1". An empty search keeps every row, since
                // any string contains "".
                if (!row.Cells[nom.Index].Value.ToString().Contains(search, StringComparison.OrdinalIgnoreCase))
                    row.Visible = false;
            }
        }
        #endregion

        //Verifier la version de Brameren
        #region Verifier la version de Brameren
        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets Settings.dl to "maj" before the catalogue download, so the download code can
            // tell this request apart.
            Settings.dl = "maj"; //rapport
            // Refreshes the catalogue from the server, then pauses 500 ms before reading the local
            // copy.
            this.Telecharger(Settings.server + "_MesLogiciel.xml", Settings.DossierTemp + "\\MesLogiciel.xml", "exe");
            Thread.Sleep(500);

            MesLogiciel = Functions.ChargeMesLogicielXml(Settings.DossierTemp + "\\MesLogiciel.xml", Settings.server);
            // The _KYUB entry holds the latest published version of the application.
            Logiciel KYUB = (Logiciel)MesLogiciel["_KYUB"];

            if (KYUB.version != Assembly.GetExecutingAssembly().GetName().Version.ToString())
            {
                switch (MessageBox.Show("Une nouvelle version " + KYUB.version + " est disponible, voulez-vous mettre à jour Brameren ?", "Mise à jour Brameren", MessageBoxButtons.YesNo))
                {
                    case DialogResult.Yes:
                        this.Console("Lancement du patcher");
                        // Writes the updater, embedded as a resource, into the temp folder and
                        // waits a second before starting it.
                        this.extraire_res(Brameren.Properties.Resources.UpdaterBrameren, Settings.DossierTemp + "\\UpdaterBrameren.exe");
                        Thread.Sleep(1000);
                        // Passes the server address and the quoted startup folder as arguments.
                        // The quotes keep a path with spaces as one argument, for example:
                        // <server> "C:\Program Files\App".
                        this.lancerLogiciel(Settings.DossierTemp + "\\UpdaterBrameren.exe", Settings.server + " \"" + System.Windows.Forms.Application.StartupPath + "\"", "");
                        // Closes this form after starting the updater.
                        this.Close();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else
            {
                MessageBox.Show("La version de Brameren "+lbl_version.Text+" est bien à jour!", "Recherche de mises à jour", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        //Fonction d'impression du rapport
        #region Fonction d'impression du rapport
        private void bt_imprimer_rapport_Click(object sender, EventArgs e)
        {

            // Allows the user to choose the page range he or she would
            // like to print.
            //
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Starts the print job, which raises printRapport_BeginPrint once and
                // printRapport_PrintPage once per page.
                printRapport.Print();
            }

        }

        /// <summary>
        /// Returns the saved server address from Settings.
        /// </summary>
        public string getServer()
        {
            return (Settings.server);
        }

        /// <summary>
        /// Splits the report on '\n' into the shared lines field before the first page.
        /// PrintRange.Selection, chosen in the print dialog, limits the job to the selected text.
        /// </summary>
        private void printRapport_BeginPrint(object sender,System.Drawing.Printing.PrintEventArgs e)
         {
            // Determine whether to print the entire file or only the
            // selected lines.
            char[] param = { '\n' };

            if (printRapport.PrinterSettings.PrintRange == PrintRange.Selection)
                lines =
                    this.console_rapport.SelectedText.Split(param);
            else
                lines =
                    this.console_rapport.Text.Split(param);

            // Iterate over the file's lines.
            int i = 0;

            // Removes the trailing '\r' left by CRLF endings. Example: "Un\r\nDeux" splits into
            // "Un\r" and "Deux" and becomes "Un" and "Deux".
            char[] trimParam = { '\r' };
            foreach (string s in lines)
            {
                lines[i++] = s.TrimEnd(trimParam);
            }

        }

        /// <summary>
        /// Draws lines from the shared lines array, starting at linesPrinted, so each call
        /// continues where the previous page stopped.
        /// </summary>
        private void printRapport_PrintPage(object sender,System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Set the left margin.
            int leftMargin = e.MarginBounds.Left;

            // Set the top margin.
            int topMargin = e.MarginBounds.Top;


            // One brush per page, in the report box's text colour. It is disposed on both exit
            // paths below.
            Brush printBrush =
                new SolidBrush(this.console_rapport.ForeColor);

            // Print each line.
            while (linesPrinted < lines.Length)
            {
                // Each line moves down 12 units. Example: with margins from 100 to 1000, a page
                // holds 75 lines, because 100 + 12 × 75 = 1000 reaches the bottom.
                e.Graphics.DrawString(lines[linesPrinted++],
                   console_rapport.Font, printBrush,
                   leftMargin, topMargin);
                // Increment the top margin by the 12,
                // the number of points per line.
                topMargin += 12;

                // If the page is full, print another page.
                if (topMargin >= e.MarginBounds.Bottom)
                {
                    // Asks for another page. linesPrinted keeps its value, so the next call
                    // resumes at the next line.
                    e.HasMorePages = true;
                    printBrush.Dispose();
                    return;
                }
            }
            // Disposes the brush once the last line is drawn.
            printBrush.Dispose();

            // Reset the number of lines printed so that you can 
            // print again.
            linesPrinted = 0;

            // When the Graphics.PrintPage is set to false, 
            // the print is terminated after a single page. However, 
            // when there is more text to print, the value 
            // is set to true, and the print continues  
            // on another page.
            e.HasMorePages = false;
        }
            

        

        /// <summary>
        /// Same splitting as printRapport_BeginPrint, but the box to print is an extra parameter,
        /// so this method cannot be attached to the event directly and must be called with the box.
        /// It reads the print range from printText's settings.
        /// </summary>
        private void printText_BeginPrint(object sender,
            System.Drawing.Printing.PrintEventArgs e, RichTextBox rtb)
        {
            // Determine whether to print the entire file or only the
            // selected lines.
            char[] param = { '\n' };

            if (printText.PrinterSettings.PrintRange == PrintRange.Selection)
                lines =
                    rtb.SelectedText.Split(param);
            else
                lines =
                    rtb.Text.Split(param);

            // Iterate over the file's lines.
            int i = 0;

            // Removes the trailing '\r' from each line, as in printRapport_BeginPrint.
            char[] trimParam = { '\r' };
            foreach (string s in lines)
            {
                lines[i++] = s.TrimEnd(trimParam);
            }
        }

        /// <summary>
        /// Same paging as printRapport_PrintPage, using the given box's font and colour and the
        /// same shared lines and linesPrinted fields.
        /// </summary>
        private void printText_PrintPage(object sender,
            System.Drawing.Printing.PrintPageEventArgs e, RichTextBox rtb)
        {
            // Set the left margin.
            int leftMargin = e.MarginBounds.Left;

            // Set the top margin.
            int topMargin = e.MarginBounds.Top;


            // Brush in the given box's text colour.
            Brush printBrush =
                new SolidBrush(rtb.ForeColor);

            // Print each line.
            while (linesPrinted < lines.Length)
            {
                // Draws the next line and advances the shared line counter.
                e.Graphics.DrawString(lines[linesPrinted++],
                   rtb.Font, printBrush,
                   leftMargin, topMargin);

                // Moves down 12 units per line, as in printRapport_PrintPage.
                topMargin += 12;

                // When the page is full, returns with more pages requested and keeps linesPrinted
                // for the next call.
                if (topMargin >= e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
            }

            // Resets the counter so a later print starts at the first line.
            linesPrinted = 0;

            // When the Graphics.PrintPage is set to false, 
            // the print is terminated after a single page. However, 
            // when there is more text to print, the value 
            // is set to true, and the print continues  
            // on another page.
            e.HasMorePages = false;
        }
        #endregion

        //Fonction de vidage du rapport
        #region Fonction de vidage de la case rapport
        private void bt_vider_rapport_Click(object sender, EventArgs e)
        {
            // Empties the report box.
            this.console_rapport.Text = "";
        }
        #endregion

        //Fonction du Raccourcies
        #region Fonction du Raccourcies
        private void configurationSystèmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shortcut items share one keyboard route: a simulated click with SimulClick's
            // BOT_LEFT anchor and small offsets, then "executer" and Enter through SendKeys, whose
            // {ENTER} is the Enter key, a 500 ms pause, then the tool's name and Enter. The keys
            // go to whichever window is active at that moment.
            this.Functions.SimulClick("BOT_LEFT", 25, 20, "", "click");
            SendKeys.Send("executer{ENTER}");
            Thread.Sleep(500);
            SendKeys.Send("msconfig{ENTER}");
        }

        private void gérerLesServicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same route, ending with services.msc.
            this.Functions.SimulClick("BOT_LEFT", 25, 20, "", "click");
            SendKeys.Send("executer{ENTER}");
            Thread.Sleep(500);
            SendKeys.Send("services.msc{ENTER}");
        }

        private void propToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same route, but with a zero offset from the anchor, ending with sysdm.cpl.
            this.Functions.SimulClick("BOT_LEFT", 0, 0, "", "click");
            SendKeys.Send("executer{ENTER}");
            Thread.Sleep(500);
            SendKeys.Send("sysdm.cpl{ENTER}");
        }

        //Redemarrer le logiciel
        private void relancerLapplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the application and starts a new instance.
            Application.Restart();
        }
        #endregion

        //Action supplementaire
        #region Lancer par la touche F5
        private void bt_lancer_KeyDown(object sender, KeyEventArgs e)
        {
           
            // Only F5 is handled, and only while bt_lancer has focus. The button's label,
            // including its four leading spaces, is the state: any other label does nothing.
            if (e.KeyCode == Keys.F5)
            {
                switch (this.bt_lancer.Text)
                {
                    case "    Lancer !":
                        // The "\r" characters act as line breaks in the message box text.
                        if (MessageBox.Show("Le logiciel va executer toutes les cases que vous avez cochées.\rJusqu'a que le processus soit terminé veuillez ne pas toucher au clavier et à la souris.\rÊtes vous sur de vouloir lancer ce processus maintenant ?\rCelui ci peut prendre plusieur heures.", "Informations", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            Console("Lancement du processsus de configuration");
                            this.bt_lancer.Text = "    Pause";
                            this.bt_lancer.Image = Properties.Resources.pause;
                            // Locks the report group while the run is active. The stop handlers
                            // enable it again.
                            this.gb_rapport.Enabled = false;
                            // Before starting, force_reboot is set to "oui" and the step counter
                            // goes back to 0. The actions to do are loaded before
                            // Programme_Principal starts working through them.
                            Settings.force_reboot = "oui";
                            Settings.etape = 0;
                            charger_ActionAFaire();
                            this.Programme_Principal();
                        }
                        break;
                    // Pause stops the timer without resetting etape, so Resume continues from the
                    // same step.
                    case "    Pause":
                        this.bt_lancer.Text = "    Reprise";
                        this.bt_lancer.Image = Properties.Resources.play;
			            timer.Stop();
                        break;
                    // Resume sets the label back to Pause and restarts the timer.
                    case "    Reprise":
                        this.bt_lancer.Text = "    Pause";
                        this.bt_lancer.Image = Properties.Resources.pause;
			            timer.Start();
                        break;
                }
            }
        }
        #endregion

        //Fonction du raffraichissement
        #region Fonction de Recharger la liste des logiciels
        private void bt_recharger_Click(object sender, EventArgs e)
        {
            // Deletes the cached catalogue file. File.Delete does nothing if the file is already
            // missing.
            File.Delete(Settings.DossierTemp + "\\MesLogiciel.xml");
            Console("Recharger mes logiciels");
            // Calls the loader on the now-missing file and discards its result.
            // chargerDataGridLogiciels below calls it again and keeps that result in MesLogiciel.
            Functions.ChargeMesLogicielXml(Settings.DossierTemp + "\\MesLogiciel.xml", Settings.server);
            Thread.Sleep(1000);
            // Clearing the search text raises TextChanged when it was not already empty, and that
            // handler also rebuilds the grid.
            this.txt_search.Text = "";
            this.RafraichirParam();
            this.chargerDataGridLogiciels();
            txt_search.Focus();
        }

        #endregion

        //Séléction au survol
        #region Selection au survol

        private void dg_logiciel_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-tests the pointer. RowIndex is negative over headers or empty space, so the last
            // hovered row stays selected there.
            DataGridView.HitTestInfo info = dg_logiciel.HitTest(e.X, e.Y);

            if (info.RowIndex >= 0 && (info.RowIndex != OldRow))
            {
                // Unselects the previously hovered row stored in OldRow before selecting the new
                // one. OldRow then records it for the next move.
                this.dg_logiciel.Rows[OldRow].Selected = false;
                this.dg_logiciel.Rows[info.RowIndex].Selected = true;
                OldRow = info.RowIndex;
                }
        }
        #endregion

        #endregion


        //Boutons de l'explorer
        #region Boutons de l'explorer
        private void bt_mode_a_Click(object sender, EventArgs e)
        {
            // Same toggle as ModeAvanceToolStripMenuItem_Click, except that opening does not
            // reload the catalogue grid.
            if (ModeAvanceToolStripMenuItem.Text == "Ouvrir le Mode Avancé")
            {
                this.RafraichirParam();
                ModeAvanceToolStripMenuItem.Text = "Fermer le Mode Avancé";
                this.Width = 1009;
                txt_search.Focus();
            }
            else
            {
                ModeAvanceToolStripMenuItem.Text = "Ouvrir le Mode Avancé";
                Form.ActiveForm.Width = 357;
            }
        }

        /// <summary>
        /// Standard tool button: the CLEAN entry is downloaded, and the file named by its fichier
        /// field is started from Settings.DossierTemp only on success.
        /// </summary>
        private void bt_ccleaner_Click(object sender, EventArgs e)
        {
            Logiciel leLogiciel = (Logiciel)MesLogiciel["CLEAN"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        /// <summary>
        /// Starts cleanmgr by name, with no download.
        /// </summary>
        private void bt_cleanmgr_Click(object sender, EventArgs e)
        {
            this.lancerLogiciel("cleanmgr", "", "Lancement de Cleanmgr");
        }

        /// <summary>
        /// Downloads and starts the DINFO entry.
        /// </summary>
        private void bt_diskinfo_Click(object sender, EventArgs e)
        {
            Logiciel leLogiciel = (Logiciel)MesLogiciel["DINFO"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }


        /// <summary>
        /// Downloads the SAVEU entry only, like fichierUtilisateurToolStripMenuItem_Click.
        /// </summary>
        private void bt_dos_util_Click(object sender, EventArgs e)
        {
            this.TelechargerDuMenu((Logiciel)MesLogiciel["SAVEU"]);
        }


        /// <summary>
        /// Opens control.exe through lancerBat.
        /// </summary>
        private void bt_config_Click(object sender, EventArgs e)
        {
            lancerBat("control.exe", "");
        }

        /// <summary>
        /// The profile folder is built from Settings.Utilisateur and wrapped in quotes, so a user
        /// name with spaces still reaches explorer as one argument.
        /// </summary>
        private void profilChromeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console("Ouverture du profil utilisateur de Chrome");
            Process.Start("explorer", "\"C:\\Users\\" + Settings.Utilisateur + "\\AppData\\Local\\Google\\Chrome\"");
        }

        /// <summary>
        /// Same as above, with the roaming mail profiles folder.
        /// </summary>
        private void profilThunderbirdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console("Ouverture du profil utilisateur de Thunderbird ");
            Process.Start("explorer", "\"C:\\Users\\" + Settings.Utilisateur + "\\AppData\\Roaming\\Thunderbird\\Profiles\"");
        }

        /// <summary>
        /// Same as above, with the roaming browser profiles folder.
        /// </summary>
        private void profilMozillaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console("Ouverture du profil utilisateur de Mozilla");
            Process.Start("explorer", "\"C:\\Users\\" + Settings.Utilisateur + "\\AppData\\Roaming\\Mozilla\\Firefox\\Profiles\"");
        }

        /// <summary>
        /// Opens the internet options panel through lancerBat.
        /// </summary>
        private void optionInternetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lancerBat("inetcpl.cpl", "");
        }

        /// <summary>
        /// Runs tracert against the fixed support host through lancerBat.
        /// </summary>
        private void traceurInternetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lancerBat("tracert", "support-portal.example");
        }

        /// <summary>
        /// Opens a command prompt, waits 500 ms for it to take focus, then types ipconfig -all
        /// followed by Enter into the active window.
        /// </summary>
        private void configCarteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Functions.StartProcess("cmd", "");
            Thread.Sleep(500);
            Functions.Ecrire("ipconfig -all", true);
        }
        // bt_cmd_Click
        private void bt_cmd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same reset as stoperLexecutionAutomatiqueToolStripMenuItem_Click: it stops the timer,
        /// zeroes both step counters and restores the idle label.
        /// </summary>
        private void bt_stop_Click_1(object sender, EventArgs e)
        {
            timer.Stop();
            Settings.etape = 0;
            Settings.sous_etape = 0;
            bt_lancer.Text = "    Lancer !";
            bt_lancer.Image =  Properties.Resources.play;
            gb_rapport.Enabled = this.Enabled;
        }

        //Nouvelle version

        private void reset_win_update_Click(object sender, EventArgs e)
        {
            // Downloads the R_WUP entry and, on success, starts it with the entry's plain name as
            // its log text.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["R_WUP"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", leLogiciel.nom);
        }

        private void serv_repair_Click(object sender, EventArgs e)
        {
            // Downloads the SEREP entry and, on success, starts it with the entry's plain name as
            // its log text.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["SEREP"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", leLogiciel.nom);
        }



        private void bt_batterie_Click(object sender, EventArgs e)
        {
            // Runs powercfg's energy report with an observation time of 0 seconds.
            Functions.StartProcess("powercfg.exe", "/energy /duration 0");
        }

        private void bt_win_update_Click(object sender, EventArgs e)
        {
            Console("Lancement de Windows Update");
            // Exact match only: "Windows 8" takes the keyboard route to the settings page, while
            // any other value, including "Windows 8.1", starts wuapp.exe.
            if (Settings.OS == "Windows 8") {
                Functions.SimulClick("BOT_LEFT", 10, 10, "", "click");
                Thread.Sleep(500);
                // Each typed line waits 500 ms after the previous action, so the opened window can
                // take focus.
                Functions.Ecrire("executer", true);
                Thread.Sleep(500);
                Functions.Ecrire("ms-settings:windowsupdate", true);
            } else {
                this.lancerLogiciel("C:\\Windows\\System32\\wuapp.exe", "", "");
            }
        }

        private void bt_reset_explor_Click_1(object sender, EventArgs e)
        {
            // Logs the action before asking Functions to restart the Windows shell.
            Console("Reset de l'explorateur Windows");
            Functions.ExplorerRestart();
        }

        private void bt_executer_Click(object sender, EventArgs e)
        {
            // Simulated click with the BOT_LEFT anchor, then types "executer" and Enter.
            Console("Lancement de executer");
            Functions.SimulClick("BOT_LEFT", 10, 10, "", "click");
            Thread.Sleep(500);
            Functions.Ecrire("executer", true);
        }

        private void bt_gest_periph_Click(object sender, EventArgs e)
        {
            Console("Lancement Gestion des Périphériques");
            // Opens the device manager snap-in through lancerLogiciel.
            this.lancerLogiciel("C:\\Windows\\System32\\devmgmt.msc", "", "Lancement du Gestionnaire de Périphérique");
        }

        private void bt_point_restauration_Click(object sender, EventArgs e)
        {
            Console("Lancement des points de restaurations");
            // Same keyboard route, typing SystemPropertiesProtection.
            Functions.SimulClick("BOT_LEFT", 10, 10, "", "click");
            Thread.Sleep(500);
            Functions.Ecrire("SystemPropertiesProtection", true);
        }

        private void bt_driver_booster_Click(object sender, EventArgs e)
        {
            // Downloads and starts the DRBP6 entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["DRBP6"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_regedit_Click(object sender, EventArgs e)
        {
            Console("Lancement du Regedit");
            // Starts regedit.exe through lancerBat.
            lancerBat("regedit.exe", "");
        }

        private void bt_programmes_Click(object sender, EventArgs e)
        {
            Console("Lancement des programmes");
            // Same keyboard route, typing the French label of the uninstall page.
            Functions.SimulClick("BOT_LEFT", 10, 10, "", "click");
            Thread.Sleep(500);
            Functions.Ecrire("Désinstaller un programme", true);
        }

        private void bt_gest_disk_Click(object sender, EventArgs e)
        {
            // Opens the disk management snap-in.
            this.lancerLogiciel("C:\\Windows\\System32\\diskmgmt.msc", "", "Lancement du Gestionnaire de Disque");
        }

        private void bt_mini_partition_Click(object sender, EventArgs e)
        {
            Logiciel leLogiciel = (Logiciel)MesLogiciel["PARTW"];
            // Starts the copy already present in the entry's dos_install folder. It downloads only
            // when partitionwizard.exe is missing there.
            if (File.Exists(leLogiciel.dos_install + "\\partitionwizard.exe") == false)
            {
                if (this.TelechargerDuMenu(leLogiciel))
                    this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
            }
            else
            {
                this.lancerLogiciel(leLogiciel.dos_install + "\\partitionwizard.exe", "", "Lancement de " + leLogiciel.nom);
            }


        }

        private void bt_internet_Click(object sender, EventArgs e)
        {
            // Same action as optionInternetToolStripMenuItem_Click.
            lancerBat("inetcpl.cpl", "");
        }
        private void bt_adwcleaner_Click(object sender, EventArgs e)
        {
            // Downloads and starts the ADWCL entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["ADWCL"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_malware_Click(object sender, EventArgs e)
        {
            // Downloads and starts the MALWE entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["MALWE"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_roguekiller_Click(object sender, EventArgs e)
        {
            // Downloads and starts the RK_32 entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["RK_32"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_antispyware_Click(object sender, EventArgs e)
        {
            // Downloads and starts the SPYWA entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["SPYWA"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_tdskiller_Click(object sender, EventArgs e)
        {
            // Downloads and starts the TDSSK entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["TDSSK"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_fsecure_Click(object sender, EventArgs e)
        {
            // Downloads and starts the FSECU entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["FSECU"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_win_dir_stat_Click(object sender, EventArgs e)
        {
            // Downloads and starts the WINDS entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["WINDS"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_tweaking_Click(object sender, EventArgs e)
        {
            Logiciel leLogiciel = (Logiciel)MesLogiciel["TWKIN"];

            // Opposite test order to bt_mini_partition_Click, same effect: an installed
            // Repair_Windows.exe is started directly, and a download happens only if it is absent.
            if (File.Exists(leLogiciel.dos_install + "\\Repair_Windows.exe"))
            {
                this.lancerLogiciel(leLogiciel.dos_install + "\\Repair_Windows.exe", "", "Lancement de " + leLogiciel.nom);
            }
            else
            {
                if (this.TelechargerDuMenu(leLogiciel))
                    this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
            }

        }

        private void bt_wifi_key_Click(object sender, EventArgs e)
        {
            // Downloads and starts the WIFIK entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["WIFIK"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_sauvegarde_Click(object sender, EventArgs e)
        {
            // Downloads and starts the SAVER entry.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["SAVER"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }

        private void bt_auslogic_Click(object sender, EventArgs e)
        {
            // Downloads and starts the AUSLO entry. Like the other tool buttons, a missing key
            // makes the cast fail on a null lookup before any download.
            Logiciel leLogiciel = (Logiciel)MesLogiciel["AUSLO"];
            if (this.TelechargerDuMenu(leLogiciel))
                this.lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "Lancement de " + leLogiciel.nom);
        }
        #endregion
    }

   
}
