/*
 * Main window of the program. On load it refuses to run beside a second copy of itself, reads the
 * per-user settings from an XML file in a fixed folder, and refills the saved queue of actions and
 * the saved report. It then lists the available actions and tests whether the configured server
 * can be reached before fetching or loading the software catalogue. When the saved settings mark a
 * pending restart step, it rebuilds Settings.ActionAFaire from the queue grid, starts the timer
 * and calls Programme_Principal at once. The queue grid and Settings.ActionAFaire hold the same
 * list, and charger_ActionAFaire copies the grid back into the settings.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using CreateRestorePointCs;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;

namespace Brameren
{
    [Serializable()]
    public partial class Form1 : Form
    {
        //***************************VARIABLES GLOBALES PARTOUT*****************//
        TimeSpan debut_etape, fin_etape;
        int ecart_jour, ecart_heure, ecart_minutes;
        long poids_source;
        /// <summary>
        /// Shared static counter that Form1_Load uses as the next row index for saved actions.
        /// Because it restarts at 0 and is raised only for non-empty entries, after loading it
        /// equals the number of rows inserted into dg_ActionAFaire.
        /// </summary>
        public static int InstanceCounter = 0;
        System.DateTime origine = new System.DateTime(1970, 1, 1);
        private int OldRow = 0;
        /// <summary>
        /// Helper object used during load to read the settings XML and to test whether the server
        /// host and port answer.
        /// </summary>
        Function Functions = new Function();
        RestorePoint RestorePointService = new RestorePoint();
        OpenFileDialog ofd = new OpenFileDialog();
        FolderBrowserDialog open_chemin = new FolderBrowserDialog();
        FileInfo path_progfiles = new FileInfo(Environment.GetEnvironmentVariable("ProgramFiles"));
        /// <summary>
        /// This first instance only carries the values set at the top of Form1_Load. Those values
        /// build the config file path, and then the whole object is replaced by the one
        /// ChargeParametresXml returns.
        /// </summary>
        Parametres Settings = new Parametres();
        Hashtable MesLogiciel = new Hashtable();
        Logiciel logiciel = new Logiciel();
        String[] prog_des = new String[25];


        //*************************DIVERS**********************//
        private Programmes[] prog;
        int linesPrinted;
        string[] lines;

        //*************************CONTROLES**********************//
        private Button bt_lancer;
        private System.Windows.Forms.Timer timer;
        private ProgressBar pb_etape;
        private ToolStripMenuItem fichierToolStripMenuItem;
        private ToolStripMenuItem outilsToolStripMenuItem;
        private ToolStripMenuItem réparationToolStripMenuItem;
        private ToolStripMenuItem installationToolStripMenuItem;
        private Label label1;
        private PictureBox pictureBox1;
        private Label debug;
        private ToolStripMenuItem réparationFichierWindowsToolStripMenuItem;
        private ToolStripMenuItem analyseDuDisqueToolStripMenuItem;
        private ToolStripMenuItem réparationSystèmeToolStripMenuItem;
        private ToolStripMenuItem réparationDesFichiersWindowsToolStripMenuItem;
        private ToolStripMenuItem analyseDuDisqueToolStripMenuItem1;
        private ToolStripMenuItem fichierToolStripMenuItem1;
        private ToolStripMenuItem systèmeToolStripMenuItem;
        private ToolStripMenuItem executerToolStripMenuItem;
        private ToolStripMenuItem outilsDadministrationToolStripMenuItem;
        private ToolStripMenuItem windowsUpdateToolStripMenuItem;
        private ToolStripMenuItem disqueToolStripMenuItem;
        private ToolStripMenuItem gestionDesDisquesToolStripMenuItem;
        private ToolStripMenuItem réparationDuDisqueToolStripMenuItem;
        private ToolStripMenuItem diskInfoToolStripMenuItem;
        private ToolStripMenuItem réseauToolStripMenuItem;
        private ToolStripMenuItem optionInternetToolStripMenuItem;
        private ToolStripMenuItem traceurInternetToolStripMenuItem;
        private ToolStripMenuItem configCarteToolStripMenuItem;
        private ToolStripMenuItem programmesToolStripMenuItem;
        private ToolStripMenuItem fermerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem scannerLeReseauToolStripMenuItem;
        private TabControl gb_rapport;
        private TabPage tabPage4;
        private Label label2;
        private TextBox textBox2;
        protected RichTextBox console;
        private TabPage tabPage5;
        private Label lb_console;
        private DataGridView dg_ActionDispo;
        private Button bt_up;
        private Button bt_down;
        private Button bt_tout_supprimer;
        private Button bt_verifier;
        private TabPage tabPage6;
        private CheckedListBox CheckListBoxEtape;
        private Button bt_charger;
        private Button bt_all_unchecked;
        private Button bt_all_checked;
        private Label lbl_version;
        private BackgroundWorker bg_worker;
        private Label lb_pb_etape;
        private ToolStripMenuItem aideToolStripMenuItem;
        private ToolStripMenuItem aProposDeBRAMERENToolStripMenuItem;
        private ToolStripMenuItem aideEnLigneToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem systèmeToolStripMenuItem1;
        private ToolStripMenuItem réparerLesServicesToolStripMenuItem;
        private ToolStripMenuItem piloteToolStripMenuItem;
        private ToolStripMenuItem tesToolStripMenuItem;
        private ToolStripMenuItem ModeAvanceToolStripMenuItem;
        private ToolStripMenuItem ouvrirLeRapportToolStripMenuItem;
        private PrintDialog printDialog1;
        private PrintDocument printConsole;
        private DataGridView dg_ActionAFaire;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column1;
        private Label lb_info_action;
        private ComboBox cb_preconfig;
        private Button btn_parcourir;
        private TextBox tb_chemin;
        private ToolStripMenuItem stoperLexecutionAutomatiqueToolStripMenuItem;
        private Label lb_des;
        private PictureBox pb_hibernation;
        private Label lb_hibernation;
        private PictureBox pb_dos_maj;
        private Label lb_dos_maj;
        private PictureBox pb_dos_brameren;
        private Label dos_brameren;
        private PictureBox pb_dos_utilisateur;
        private Label lb_dos_utilisateur;
        private PictureBox pictureBox13;
        private Label label15;
        private PictureBox pictureBox14;
        private Label label16;
        private PictureBox pictureBox15;
        private Label label17;
        private PictureBox pictureBox16;
        private Label label18;
        private PictureBox pictureBox17;
        private Label label19;
        private PictureBox pictureBox18;
        private Label label20;
        private PictureBox pictureBox19;
        private Label label21;
        private PictureBox pictureBox20;
        private Label label22;
        private PictureBox pictureBox21;
        private Label label23;
        private PictureBox pictureBox11;
        private Label label13;
        private PictureBox pictureBox10;
        private Label label12;
        private PictureBox pb_dos_restauration;
        private Label label11;
        private PictureBox pb_dos_rapport;
        private Label label10;
        private PictureBox pb_dos_veille;
        private Label label9;
        private PictureBox pb_uac;
        private Label lb_uac;
        private PictureBox pb_dos_adwcleaner;
        private Label lb_dos_adwcleaner;
        private Label lb_action;
        private Label label3;
        private PictureBox pictureBox2;
        private Label label5;
        private PictureBox pictureBox3;
        private Label label6;
        private DataGridView dg_logiciel;
        private Button bt_rafraichir;
        private Button bt_enregistrer;
        private TextBox tb_OS;
        private TextBox tb_SID;
        private TextBox tb_Utilisateur;
        private Label label8;
        private Label label7;
        private Label label14;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private TextBox tb_BureauPublic;
        private TextBox tb_DossierTemp;
        private TextBox tb_sous_etape;
        private TextBox tb_etape;
        private TextBox tb_server;
        private Label label28;
        private GroupBox gb_parametre;
        private GroupBox groupBox1;
        private CheckBox cb_entrer;
        private Label label29;
        private TextBox tb_presser;
        private Label label30;
        private Button bt_presser;
        private GroupBox groupBox4;
        private TextBox tb_processus;
        private Label label31;
        private RadioButton rb_center_top;
        private RadioButton rb_center;
        private RadioButton rb_bot_right;
        private RadioButton rb_bot_left;
        private RadioButton rb_top_right;
        private Button bt_cliquer;
        private RadioButton rb_top_left;
        private TextBox tb_y;
        private TextBox tb_x;
        private Label label32;
        private Label label33;
        private Button bt_test_1;
        private GroupBox gb_test;
        private Button bt_rechercher_dgv;
        private Button bt_test_2;
        private ToolStripMenuItem quitterToolStripMenuItem;
        private Label lb_test;
        private ToolStripMenuItem etatDeLaMachineToolStripMenuItem;
        private ToolStripMenuItem fastToolStripMenuItem;
        private ToolStripMenuItem normalToolStripMenuItem;
        private ToolStripMenuItem slowToolStripMenuItem;
        private ToolStripMenuItem fondDecranEtFichierUtilisateurToolStripMenuItem;
        private ToolStripMenuItem fichierUtilisateurToolStripMenuItem;
        private ToolStripMenuItem driverBoosterToolStripMenuItem;
        private ToolStripMenuItem driversCloudsToolStripMenuItem;
        private Label label4;
        private System.Windows.Forms.Timer timer_update;
        private Label label34;
        private TextBox txt_search;
        private Label lb_vitesse;
        private ToolStripMenuItem versionToolStripMenuItem;
        private TabPage tabPage7;
        protected RichTextBox console_rapport;
        private Button bt_vider_rapport;
        private Button bt_imprimer_rapport;
        private PrintDocument printRapport;
        private PrintDocument printText;
        private ToolStripMenuItem configurationSystèmeToolStripMenuItem;
        private ToolStripMenuItem gérerLesServicesToolStripMenuItem;
        private ToolStripMenuItem propToolStripMenuItem;
        private ToolStripMenuItem relancerLapplicationToolStripMenuItem;
        private Button bt_fermer_mode_avancer;
        private CheckBox cb_cliquer;
        private ToolStripMenuItem profilChromeToolStripMenuItem;
        private ToolStripMenuItem profilThunderbirdToolStripMenuItem;
        private ToolStripMenuItem profilMozillaToolStripMenuItem;
        private Button bt_stop;
        private DataGridViewTextBoxColumn clef;
        private DataGridViewTextBoxColumn nom;
        private DataGridViewTextBoxColumn poids;
        private DataGridViewTextBoxColumn silent;
        private DataGridViewButtonColumn Télécharger;
        private DataGridViewImageColumn Modifier;
        private Button bt_ccleaner;
        private Button bt_diskinfo;
        private Button bt_dos_util;
        private Button bt_mode_a;
        private Button bt_cleanmgr;
        private Button bt_config;
        private TabPage tabPage1;
        private Button reset_win_update;
        private Button serv_repair;
        private GroupBox groupBox2;
        private Button bt_tdskiller;
        private Button bt_antispyware;
        private Button bt_roguekiller;
        private Button bt_malware;
        private Button bt_adwcleaner;
        private Button bt_batterie;
        private Button bt_win_update;
        private Button bt_recharger;
        private Button bt_reset_explor;
        private Button bt_executer;
        private Button bt_driver_booster;
        private Button bt_gest_periph;
        private Button bt_point_restauration;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button bt_regedit;
        private Button bt_programmes;
        private Button bt_gest_disk;
        private Button bt_mini_partition;
        private Button bt_internet;
        private Button bt_fsecure;
        private Button bt_win_dir_stat;
        private Button bt_wifi_key;
        private Button bt_tweaking;
        private BackgroundWorker backgroundWorker1;
        private Button bt_sauvegarde;
        private Button bt_auslogic;
        private Button bt_speccy;
        private Button bt_activation;
        private IContainer components = null;

        //************************* FIN DE VARIABLES GLOBALES **********************//

        public Form1() // Creation du formulaire
        {
            // Creates the designer controls. Every control field above stays unusable until this
            // call has run, and Form1_Load, which uses them, runs only after it.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the start-up sequence in a fixed order: guard against a second instance, settings,
        /// queue, report, available actions, server and catalogue, then an optional automatic
        /// resume. Each step reads values set by the steps before it, so the settings must be
        /// replaced before any control is filled from them.
        /// </summary>
        void Form1_Load(object sender, EventArgs e) // Chargement du formulaire
               {
            // Vérifier que l'application n'est pas deja lancée, sinon fermer
            int x = 0;
            // The returned array includes the current process as well, so one running copy gives a
            // count of 1 and an extra copy gives 2.
            Process[] procs = Process.GetProcessesByName("Brameren");
            foreach (Process proc in procs)
            {
                if (proc.ProcessName == "Brameren")
                {

                    x++;
                }
            }

            // Example: a copy is already open and the user starts another. Both appear in the
            // list, x becomes 2, and the newer copy shows the message and quits.
            if (x >= 2)
            {
                System.Windows.Forms.MessageBox.Show("Une instance de Brameren est déjà en cours d'éxecution!\nFermeture de la dernière instance en cours.");
                Application.Exit();
                // Application.Exit does not stop the current method. Without this return, the rest
                // of the loading would still run in the instance that is closing.
                return;
            }

            //***************************VARIABLES LOCALES*****************//
            string Port = "80";
            //**********************FIN DE VARIABLES LOCALES************************// 
            lbl_version.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The folder and user name must be set before the call that loads the settings,
            // because they form its path. For a user named U, the path is
            // C:\Brameren\config_U.xml.
            Settings.DossierTemp = "C:\\Brameren";
            Settings.Utilisateur = Environment.UserName;
            this.Width = 357;
            // Hides, without closing, any open window whose caption is exactly "Configuration du
            // logiciel". A hidden window stays in Application.OpenForms.
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == "Configuration du logiciel")
                {
                    form.Hide();
                }
            }
            // This speed value only lasts until the settings object is replaced two lines below,
            // so the menu check depends on the value read from the file.
            Settings.vitesse = 1;
            Console("Initialisation en cours...");
            Settings = Functions.ChargeParametresXml(Settings.DossierTemp + "\\config_" + Settings.Utilisateur + ".xml");

            // Shows the user folder path taken from the loaded settings in the path text box.
            tb_chemin.Text = Settings.DossierUser;

            prog = ChargerProgrammes();

            // Matches on the text of the number: 1 checks the fast item, 2 normal and 3 slow. Any
            // other value leaves all three speed items unchecked.
            switch (Settings.vitesse.ToString())
            {
                case "1":
                    fastToolStripMenuItem.Checked = true;
                    break;
                case "2":
                    normalToolStripMenuItem.Checked = true;
                    break;
                case "3":
                    slowToolStripMenuItem.Checked = true; break;
            }
          
            // Resets the counter so the saved actions are inserted from the top. Example: a saved
            // list of "Net_CCleaner", "Redemarrage", "" gives two rows, at indices 0 and 1, and
            // the counter ends at 2.
            InstanceCounter = 0;
            foreach (String act in Settings.ActionAFaire)
            {
                // Skips empty strings, so the trailing empty entry that charger_ActionAFaire
                // appends never turns into a blank grid row.
                if (act != "")
                {
                    dg_ActionAFaire.Rows.Insert(InstanceCounter, new Object[] { act });
                    InstanceCounter++;
                }
            }

            // Shows the report text saved in the settings. The error branch further down may
            // overwrite it.
            console.Text = Settings.Rapport;
            // Fills the list of available actions. That method only appends rows, so it is called
            // once here.
            charger_ActionDispo();
            String[] srv = Settings.server.Split('/');
            // An address with fewer than three '/'-separated parts, such as one written without
            // the scheme, yields an empty host.
            String[] srv2 = (srv.Length > 2 ? srv[2] : "").Split(':'); //sans "http://" : pas de serveur
            String hote = srv2[0];
            if (srv2.Length == 1)
            {
                Port = "80";
            }
            else
            {
                Port = srv2[1];
            }
            // int.Parse throws a FormatException when the text after ':' is not a number, such as
            // "host:abc". In that case the load stops here.
            if (Functions.connect_url(hote, int.Parse(Port)))
            {
                if (System.IO.File.Exists(Settings.DossierTemp + "\\MesLogiciel.xml"))
                {
                    
                }
                else
                {
                    // The catalogue is downloaded only when no local copy exists in the temp
                    // folder. An existing file is reused as it is. The URL is the server address
                    // followed by "_MesLogiciel.xml".
                    Telecharger(Settings.server + "_MesLogiciel.xml", Settings.DossierTemp + "\\MesLogiciel.xml", "exe");
                    Settings.dl = "xml";
                }

                // Runs whether the catalogue was already on disk or has just been downloaded, but
                // only when the server test succeeded.
                chargerDataGridLogiciels();
            }
            else
            {
                // Replaces the report text shown at 362 with an error message. The software grid
                // is not loaded in this case.
                console.Text = "ERREUR : PAS D'ACCES AU SERVEUR, VEUILLEZ CHANGER L'ADRESSE DANS LES PARAMETRES";
            }
            // Any of the three restart markers "oui", "adw" or "man" resumes the automatic run
            // without user action. Any other value leaves the form idle.
            if (Settings.force_reboot == "oui" || Settings.force_reboot == "adw" || Settings.force_reboot == "man") // Redemarrage après maj & Adwcleaner
            {
                // Sets the UI to the running state: the start button becomes a pause button and
                // the report tabs are disabled while the queue runs.
                bt_lancer.Text = "    Pause";
                bt_lancer.Image = Brameren.Properties.Resources.pause;
                gb_rapport.Enabled = false;
                // Rebuilds Settings.ActionAFaire from the grid before the timer starts and
                // Programme_Principal is called, so the queue they use matches the rows shown.
                charger_ActionAFaire();
                timer.Start();
                Programme_Principal();
            }
        }

        //************************** PROCEDURES / FONCTIONS *******************************//
        private void charger_MesLogiciel()
        {

        }
        /// <summary>
        /// Rebuilds the settings queue from the grid. It copies the text of every cell in every
        /// row, in row order, then adds one empty string as the last entry. Example: rows "Icones"
        /// and "Redemarrage" become "Icones", "Redemarrage", "". Form1_Load drops that empty entry
        /// again when it refills the grid.
        /// </summary>
        private void charger_ActionAFaire()
        {
            Settings.ActionAFaire.Clear();
            foreach (DataGridViewRow Row in dg_ActionAFaire.Rows)
            {
                foreach (DataGridViewCell Cell in Row.Cells)
                {
                    // Each cell must hold a value. A cell whose Value is null makes ToString throw
                    // a NullReferenceException, which stops the rebuild partway, after the list
                    // has already been cleared.
                    Settings.ActionAFaire.Add(Cell.Value.ToString());
                }
            }
            Settings.ActionAFaire.Add("");
        }
        /// <summary>
        /// Appends the fixed set of action names to dg_ActionDispo. Calling it a second time would
        /// list every name twice, because the grid is never cleared here.
        /// </summary>
        private void charger_ActionDispo()
        {
            dg_ActionDispo.Rows.Add(new Object[] { "Net_Adwcleaner" });
            dg_ActionDispo.Rows.Add(new Object[] { "Net_Malwarebytes" });
            dg_ActionDispo.Rows.Add(new Object[] { "Net_RogueKiller" });
            dg_ActionDispo.Rows.Add(new Object[] { "Net_SuperAntiSpy" });
            dg_ActionDispo.Rows.Add(new Object[] { "Net_PowerCFG" });
            dg_ActionDispo.Rows.Add(new Object[] { "Net_CCleaner" });
            dg_ActionDispo.Rows.Add(new Object[] { "Net_WinCleanup" });
            // Inst_SP3 is offered only when the OS value read from the settings equals exactly
            // "Windows XP". For every other value it is left out.
            if (Settings.OS == "Windows XP")
            {
                dg_ActionDispo.Rows.Add(new Object[] { "Inst_SP3" });
            }
            dg_ActionDispo.Rows.Add(new Object[] { "Inst_All" });
            dg_ActionDispo.Rows.Add(new Object[] { "Reset_Explorer" });
            dg_ActionDispo.Rows.Add(new Object[] { "Inst_Class_Start" });
            dg_ActionDispo.Rows.Add(new Object[] { "Inst_TeamViewer" });
            dg_ActionDispo.Rows.Add(new Object[] { "Inst_Adblock" });
            dg_ActionDispo.Rows.Add(new Object[] { "Inst_DirectX" });
            dg_ActionDispo.Rows.Add(new Object[] { "Icones" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_service_start" });
            dg_ActionDispo.Rows.Add(new Object[] { "Inst_PartitionWizard" });
            dg_ActionDispo.Rows.Add(new Object[] { "Inst_Auslogics" });
            dg_ActionDispo.Rows.Add(new Object[] { "Inst_Drivers" });
            dg_ActionDispo.Rows.Add(new Object[] { "Defragmentation" });
            dg_ActionDispo.Rows.Add(new Object[] { "Reg_Avast" });
            dg_ActionDispo.Rows.Add(new Object[] { "Reg_Chrome" });
            dg_ActionDispo.Rows.Add(new Object[] { "Decrocher_Icones" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_MSE" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_McAfee" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_WebAdvisor" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_WebStorage" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_AsusGiftbox" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_PartitionWizard" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_MalwareBytes" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_Drivers" });
            dg_ActionDispo.Rows.Add(new Object[] { "Supp_brameren" });
            dg_ActionDispo.Rows.Add(new Object[] { "FichierUser" });
            dg_ActionDispo.Rows.Add(new Object[] { "Desinstallation" });
            dg_ActionDispo.Rows.Add(new Object[] { "Vider_MAJ" });
            dg_ActionDispo.Rows.Add(new Object[] { "Supp_Password" });
            dg_ActionDispo.Rows.Add(new Object[] { "Reload_Password" });
            dg_ActionDispo.Rows.Add(new Object[] { "Infos_Brameren" });
            dg_ActionDispo.Rows.Add(new Object[] { "SFC_SCANNOW" });
            dg_ActionDispo.Rows.Add(new Object[] { "CHK_DSK" });
            dg_ActionDispo.Rows.Add(new Object[] { "POWER_CFG" });
            dg_ActionDispo.Rows.Add(new Object[] { "Des_MaJ_W10" });
            dg_ActionDispo.Rows.Add(new Object[] { "Action_Manuel" });
            dg_ActionDispo.Rows.Add(new Object[] { "Redemarrage" });
            dg_ActionDispo.Rows.Add(new Object[] { "Arreter" });
            dg_ActionDispo.Rows.Add(new Object[] { "Verifier" });
            dg_ActionDispo.Rows.Add(new Object[] { "CleanMGR" });
            dg_ActionDispo.Rows.Add(new Object[] { "ServicesRepair" });
            dg_ActionDispo.Rows.Add(new Object[] { "PointRestauration" });
            // Sorting the first column in ascending order shows the actions alphabetically,
            // whatever order they were added in above. For example, CHK_DSK appears before
            // Net_Adwcleaner.
            dg_ActionDispo.Columns[0].SortMode = DataGridViewColumnSortMode.Automatic;
            dg_ActionDispo.Sort(dg_ActionDispo.Columns[0], ListSortDirection.Ascending);
        }
    }
}
