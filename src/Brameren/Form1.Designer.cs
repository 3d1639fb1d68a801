namespace Brameren
{
    partial class Form1
    {
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cb_preconfig = new System.Windows.Forms.ComboBox();
            this.lbl_version = new System.Windows.Forms.Label();
            this.bt_lancer = new System.Windows.Forms.Button();
            this.bt_stop = new System.Windows.Forms.Button();
            this.pb_etape = new System.Windows.Forms.ProgressBar();
            this.lb_pb_etape = new System.Windows.Forms.Label();
            this.lb_action = new System.Windows.Forms.Label();
            this.console = new System.Windows.Forms.RichTextBox();
            this.gb_rapport = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dg_ActionAFaire = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_up = new System.Windows.Forms.Button();
            this.bt_down = new System.Windows.Forms.Button();
            this.bt_tout_supprimer = new System.Windows.Forms.Button();
            this.dg_ActionDispo = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tb_chemin = new System.Windows.Forms.TextBox();
            this.btn_parcourir = new System.Windows.Forms.Button();
            this.CheckListBoxEtape = new System.Windows.Forms.CheckedListBox();
            this.bt_charger = new System.Windows.Forms.Button();
            this.bt_all_checked = new System.Windows.Forms.Button();
            this.bt_all_unchecked = new System.Windows.Forms.Button();
            this.bt_verifier = new System.Windows.Forms.Button();
            this.pb_hibernation = new System.Windows.Forms.PictureBox();
            this.lb_hibernation = new System.Windows.Forms.Label();
            this.pb_dos_utilisateur = new System.Windows.Forms.PictureBox();
            this.lb_dos_utilisateur = new System.Windows.Forms.Label();
            this.pb_dos_maj = new System.Windows.Forms.PictureBox();
            this.lb_dos_maj = new System.Windows.Forms.Label();
            this.pb_dos_adwcleaner = new System.Windows.Forms.PictureBox();
            this.lb_dos_adwcleaner = new System.Windows.Forms.Label();
            this.pb_uac = new System.Windows.Forms.PictureBox();
            this.lb_uac = new System.Windows.Forms.Label();
            this.pb_dos_veille = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pb_dos_rapport = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pb_dos_restauration = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pb_dos_brameren = new System.Windows.Forms.PictureBox();
            this.dos_brameren = new System.Windows.Forms.Label();
            this.console_rapport = new System.Windows.Forms.RichTextBox();
            this.bt_vider_rapport = new System.Windows.Forms.Button();
            this.bt_imprimer_rapport = new System.Windows.Forms.Button();
            this.bt_mode_a = new System.Windows.Forms.Button();
            this.bt_ccleaner = new System.Windows.Forms.Button();
            this.bt_cleanmgr = new System.Windows.Forms.Button();
            this.bt_diskinfo = new System.Windows.Forms.Button();
            this.bt_dos_util = new System.Windows.Forms.Button();
            this.bt_config = new System.Windows.Forms.Button();
            this.reset_win_update = new System.Windows.Forms.Button();
            this.serv_repair = new System.Windows.Forms.Button();
            this.bt_batterie = new System.Windows.Forms.Button();
            this.bt_win_update = new System.Windows.Forms.Button();
            this.bt_executer = new System.Windows.Forms.Button();
            this.bt_gest_periph = new System.Windows.Forms.Button();
            this.bt_point_restauration = new System.Windows.Forms.Button();
            this.bt_driver_booster = new System.Windows.Forms.Button();
            this.bt_regedit = new System.Windows.Forms.Button();
            this.bt_programmes = new System.Windows.Forms.Button();
            this.bt_gest_disk = new System.Windows.Forms.Button();
            this.bt_mini_partition = new System.Windows.Forms.Button();
            this.bt_internet = new System.Windows.Forms.Button();
            this.bt_win_dir_stat = new System.Windows.Forms.Button();
            this.bt_tweaking = new System.Windows.Forms.Button();
            this.bt_wifi_key = new System.Windows.Forms.Button();
            this.bt_sauvegarde = new System.Windows.Forms.Button();
            this.bt_auslogic = new System.Windows.Forms.Button();
            this.bt_reset_explor = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bt_adwcleaner = new System.Windows.Forms.Button();
            this.bt_malware = new System.Windows.Forms.Button();
            this.bt_roguekiller = new System.Windows.Forms.Button();
            this.bt_antispyware = new System.Windows.Forms.Button();
            this.bt_tdskiller = new System.Windows.Forms.Button();
            this.bt_fsecure = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.bt_recharger = new System.Windows.Forms.Button();
            this.bt_fermer_mode_avancer = new System.Windows.Forms.Button();
            this.dg_logiciel = new System.Windows.Forms.DataGridView();
            this.clef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poids = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.silent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Télécharger = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Modifier = new System.Windows.Forms.DataGridViewImageColumn();
            this.gb_parametre = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tb_server = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_etape = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_sous_etape = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_DossierTemp = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_BureauPublic = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tb_Utilisateur = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tb_SID = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tb_OS = new System.Windows.Forms.TextBox();
            this.lb_vitesse = new System.Windows.Forms.Label();
            this.bt_rafraichir = new System.Windows.Forms.Button();
            this.bt_enregistrer = new System.Windows.Forms.Button();
            this.gb_test = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rb_top_left = new System.Windows.Forms.RadioButton();
            this.rb_center_top = new System.Windows.Forms.RadioButton();
            this.rb_top_right = new System.Windows.Forms.RadioButton();
            this.rb_bot_left = new System.Windows.Forms.RadioButton();
            this.rb_center = new System.Windows.Forms.RadioButton();
            this.rb_bot_right = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.tb_x = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tb_y = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_processus = new System.Windows.Forms.TextBox();
            this.cb_cliquer = new System.Windows.Forms.CheckBox();
            this.bt_cliquer = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tb_presser = new System.Windows.Forms.TextBox();
            this.cb_entrer = new System.Windows.Forms.CheckBox();
            this.bt_presser = new System.Windows.Forms.Button();
            this.bt_test_1 = new System.Windows.Forms.Button();
            this.bt_test_2 = new System.Windows.Forms.Button();
            this.ModeAvanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stoperLexecutionAutomatiqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relancerLapplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outilsDadministrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationSystèmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gérerLesServicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systèmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.réparerLesServicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.driverBoosterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.driversCloudsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.piloteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionDesDisquesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.réparationDuDisqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diskInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionInternetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.traceurInternetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configCarteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scannerLeReseauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.réseauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fondDecranEtFichierUtilisateurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fichierUtilisateurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilChromeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilThunderbirdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilMozillaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fichierToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etatDeLaMachineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outilsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aideEnLigneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposDeBRAMERENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.bg_worker = new System.ComponentModel.BackgroundWorker();
            this.printRapport = new System.Drawing.Printing.PrintDocument();
            this.printConsole = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.menuStrip1.SuspendLayout();
            this.gb_rapport.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gb_parametre.SuspendLayout();
            this.gb_test.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ActionAFaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ActionDispo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_logiciel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_hibernation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_utilisateur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_maj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_adwcleaner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_veille)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_rapport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_restauration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_brameren)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.outilsToolStripMenuItem,
            this.aideToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1009, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // cb_preconfig
            // 
            this.cb_preconfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_preconfig.FormattingEnabled = true;
            this.cb_preconfig.Items.AddRange(new object[] {
            "",
            "Nettoyage",
            "Nouveau poste",
            "Nettoyage intensif"});
            this.cb_preconfig.Location = new System.Drawing.Point(12, 32);
            this.cb_preconfig.Name = "cb_preconfig";
            this.cb_preconfig.Size = new System.Drawing.Size(200, 21);
            this.cb_preconfig.TabIndex = 0;
            this.cb_preconfig.SelectedIndexChanged += new System.EventHandler(this.cb_preconfig_SelectedIndexChanged);
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.Location = new System.Drawing.Point(230, 35);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(100, 13);
            this.lbl_version.TabIndex = 1;
            this.lbl_version.Text = "1.0.0.0";
            // 
            // bt_lancer
            // 
            this.bt_lancer.Image = global::Brameren.Properties.Resources.play;
            this.bt_lancer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_lancer.Location = new System.Drawing.Point(12, 60);
            this.bt_lancer.Name = "bt_lancer";
            this.bt_lancer.Size = new System.Drawing.Size(155, 40);
            this.bt_lancer.TabIndex = 2;
            this.bt_lancer.Text = "    Lancer !";
            this.bt_lancer.UseVisualStyleBackColor = true;
            this.bt_lancer.Click += new System.EventHandler(this.bt_lancer_Click);
            this.bt_lancer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_lancer_KeyDown);
            // 
            // bt_stop
            // 
            this.bt_stop.Location = new System.Drawing.Point(175, 60);
            this.bt_stop.Name = "bt_stop";
            this.bt_stop.Size = new System.Drawing.Size(155, 40);
            this.bt_stop.TabIndex = 3;
            this.bt_stop.Text = "Stop";
            this.bt_stop.UseVisualStyleBackColor = true;
            this.bt_stop.Click += new System.EventHandler(this.bt_stop_Click_1);
            // 
            // pb_etape
            // 
            this.pb_etape.Location = new System.Drawing.Point(12, 106);
            this.pb_etape.Name = "pb_etape";
            this.pb_etape.Size = new System.Drawing.Size(318, 18);
            this.pb_etape.TabIndex = 4;
            // 
            // lb_pb_etape
            // 
            this.lb_pb_etape.Location = new System.Drawing.Point(12, 128);
            this.lb_pb_etape.Name = "lb_pb_etape";
            this.lb_pb_etape.Size = new System.Drawing.Size(318, 13);
            this.lb_pb_etape.TabIndex = 5;
            this.lb_pb_etape.Text = "";
            // 
            // lb_action
            // 
            this.lb_action.Location = new System.Drawing.Point(12, 144);
            this.lb_action.Name = "lb_action";
            this.lb_action.Size = new System.Drawing.Size(318, 13);
            this.lb_action.TabIndex = 6;
            this.lb_action.Text = "Action a faire : 0/0";
            // 
            // console
            // 
            this.console.Location = new System.Drawing.Point(12, 160);
            this.console.Name = "console";
            this.console.ReadOnly = true;
            this.console.Size = new System.Drawing.Size(318, 110);
            this.console.TabIndex = 7;
            this.console.Text = "";
            // 
            // gb_rapport
            // 
            this.gb_rapport.Controls.Add(this.tabPage4);
            this.gb_rapport.Controls.Add(this.tabPage6);
            this.gb_rapport.Controls.Add(this.tabPage5);
            this.gb_rapport.Controls.Add(this.tabPage7);
            this.gb_rapport.Controls.Add(this.tabPage1);
            this.gb_rapport.Location = new System.Drawing.Point(12, 276);
            this.gb_rapport.Name = "gb_rapport";
            this.gb_rapport.Padding = new System.Drawing.Point(3, 3);
            this.gb_rapport.SelectedIndex = 0;
            this.gb_rapport.Size = new System.Drawing.Size(318, 410);
            this.gb_rapport.TabIndex = 8;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dg_ActionAFaire);
            this.tabPage4.Controls.Add(this.bt_up);
            this.tabPage4.Controls.Add(this.bt_down);
            this.tabPage4.Controls.Add(this.bt_tout_supprimer);
            this.tabPage4.Controls.Add(this.dg_ActionDispo);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.textBox2);
            this.tabPage4.Controls.Add(this.tb_chemin);
            this.tabPage4.Controls.Add(this.btn_parcourir);
            this.tabPage4.Location = new System.Drawing.Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(310, 366);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Actions";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.CheckListBoxEtape);
            this.tabPage6.Controls.Add(this.bt_charger);
            this.tabPage6.Controls.Add(this.bt_all_checked);
            this.tabPage6.Controls.Add(this.bt_all_unchecked);
            this.tabPage6.Location = new System.Drawing.Point(4, 40);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(310, 366);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Désinstallation";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.bt_verifier);
            this.tabPage5.Controls.Add(this.pb_hibernation);
            this.tabPage5.Controls.Add(this.lb_hibernation);
            this.tabPage5.Controls.Add(this.pb_dos_utilisateur);
            this.tabPage5.Controls.Add(this.lb_dos_utilisateur);
            this.tabPage5.Controls.Add(this.pb_dos_maj);
            this.tabPage5.Controls.Add(this.lb_dos_maj);
            this.tabPage5.Controls.Add(this.pb_dos_adwcleaner);
            this.tabPage5.Controls.Add(this.lb_dos_adwcleaner);
            this.tabPage5.Controls.Add(this.pb_uac);
            this.tabPage5.Controls.Add(this.lb_uac);
            this.tabPage5.Controls.Add(this.pb_dos_veille);
            this.tabPage5.Controls.Add(this.label9);
            this.tabPage5.Controls.Add(this.pb_dos_rapport);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.pb_dos_restauration);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.pb_dos_brameren);
            this.tabPage5.Controls.Add(this.dos_brameren);
            this.tabPage5.Location = new System.Drawing.Point(4, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(310, 366);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Vérification";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.console_rapport);
            this.tabPage7.Controls.Add(this.bt_vider_rapport);
            this.tabPage7.Controls.Add(this.bt_imprimer_rapport);
            this.tabPage7.Location = new System.Drawing.Point(4, 40);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(310, 366);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "Rapport";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.bt_mode_a);
            this.tabPage1.Controls.Add(this.bt_ccleaner);
            this.tabPage1.Controls.Add(this.bt_cleanmgr);
            this.tabPage1.Controls.Add(this.bt_diskinfo);
            this.tabPage1.Controls.Add(this.bt_dos_util);
            this.tabPage1.Controls.Add(this.bt_config);
            this.tabPage1.Controls.Add(this.reset_win_update);
            this.tabPage1.Controls.Add(this.serv_repair);
            this.tabPage1.Controls.Add(this.bt_batterie);
            this.tabPage1.Controls.Add(this.bt_win_update);
            this.tabPage1.Controls.Add(this.bt_executer);
            this.tabPage1.Controls.Add(this.bt_gest_periph);
            this.tabPage1.Controls.Add(this.bt_point_restauration);
            this.tabPage1.Controls.Add(this.bt_driver_booster);
            this.tabPage1.Controls.Add(this.bt_regedit);
            this.tabPage1.Controls.Add(this.bt_programmes);
            this.tabPage1.Controls.Add(this.bt_gest_disk);
            this.tabPage1.Controls.Add(this.bt_mini_partition);
            this.tabPage1.Controls.Add(this.bt_internet);
            this.tabPage1.Controls.Add(this.bt_win_dir_stat);
            this.tabPage1.Controls.Add(this.bt_tweaking);
            this.tabPage1.Controls.Add(this.bt_wifi_key);
            this.tabPage1.Controls.Add(this.bt_sauvegarde);
            this.tabPage1.Controls.Add(this.bt_auslogic);
            this.tabPage1.Controls.Add(this.bt_reset_explor);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(310, 366);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Outils";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dg_ActionAFaire
            // 
            this.dg_ActionAFaire.AllowUserToAddRows = false;
            this.dg_ActionAFaire.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_ActionAFaire.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dg_ActionAFaire.Location = new System.Drawing.Point(6, 6);
            this.dg_ActionAFaire.Name = "dg_ActionAFaire";
            this.dg_ActionAFaire.Size = new System.Drawing.Size(298, 125);
            this.dg_ActionAFaire.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Actions à faire";
            this.Column1.Name = "Column1";
            // 
            // bt_up
            // 
            this.bt_up.Location = new System.Drawing.Point(6, 135);
            this.bt_up.Name = "bt_up";
            this.bt_up.Size = new System.Drawing.Size(96, 25);
            this.bt_up.TabIndex = 1;
            this.bt_up.Text = "▲ Ajouter";
            this.bt_up.UseVisualStyleBackColor = true;
            this.bt_up.Click += new System.EventHandler(this.bt_dispo_vers_afaire_Click);
            // 
            // bt_down
            // 
            this.bt_down.Location = new System.Drawing.Point(107, 135);
            this.bt_down.Name = "bt_down";
            this.bt_down.Size = new System.Drawing.Size(96, 25);
            this.bt_down.TabIndex = 2;
            this.bt_down.Text = "▼ Retirer";
            this.bt_down.UseVisualStyleBackColor = true;
            this.bt_down.Click += new System.EventHandler(this.bt_afaire_vers_dispo_Click);
            // 
            // bt_tout_supprimer
            // 
            this.bt_tout_supprimer.Location = new System.Drawing.Point(208, 135);
            this.bt_tout_supprimer.Name = "bt_tout_supprimer";
            this.bt_tout_supprimer.Size = new System.Drawing.Size(96, 25);
            this.bt_tout_supprimer.TabIndex = 3;
            this.bt_tout_supprimer.Text = "Tout supprimer";
            this.bt_tout_supprimer.UseVisualStyleBackColor = true;
            this.bt_tout_supprimer.Click += new System.EventHandler(this.bt_tout_supprimer_Click);
            // 
            // dg_ActionDispo
            // 
            this.dg_ActionDispo.AllowUserToAddRows = false;
            this.dg_ActionDispo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_ActionDispo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dg_ActionDispo.Location = new System.Drawing.Point(6, 164);
            this.dg_ActionDispo.Name = "dg_ActionDispo";
            this.dg_ActionDispo.Size = new System.Drawing.Size(298, 125);
            this.dg_ActionDispo.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Actions disponibles";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 299);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "N° du poste :";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(95, 296);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(50, 20);
            this.textBox2.TabIndex = 6;
            this.textBox2.Text = "1";
            // 
            // tb_chemin
            // 
            this.tb_chemin.Location = new System.Drawing.Point(6, 325);
            this.tb_chemin.Name = "tb_chemin";
            this.tb_chemin.Size = new System.Drawing.Size(213, 20);
            this.tb_chemin.TabIndex = 7;
            this.tb_chemin.Text = "";
            // 
            // btn_parcourir
            // 
            this.btn_parcourir.Location = new System.Drawing.Point(224, 323);
            this.btn_parcourir.Name = "btn_parcourir";
            this.btn_parcourir.Size = new System.Drawing.Size(80, 24);
            this.btn_parcourir.TabIndex = 8;
            this.btn_parcourir.Text = "Parcourir";
            this.btn_parcourir.UseVisualStyleBackColor = true;
            this.btn_parcourir.Click += new System.EventHandler(this.btn_parcourir_Click);
            // 
            // CheckListBoxEtape
            // 
            this.CheckListBoxEtape.FormattingEnabled = true;
            this.CheckListBoxEtape.Location = new System.Drawing.Point(6, 6);
            this.CheckListBoxEtape.Name = "CheckListBoxEtape";
            this.CheckListBoxEtape.Size = new System.Drawing.Size(298, 289);
            this.CheckListBoxEtape.TabIndex = 0;
            // 
            // bt_charger
            // 
            this.bt_charger.Location = new System.Drawing.Point(6, 305);
            this.bt_charger.Name = "bt_charger";
            this.bt_charger.Size = new System.Drawing.Size(96, 25);
            this.bt_charger.TabIndex = 1;
            this.bt_charger.Text = "Charger";
            this.bt_charger.UseVisualStyleBackColor = true;
            this.bt_charger.Click += new System.EventHandler(this.bt_charger_Click);
            // 
            // bt_all_checked
            // 
            this.bt_all_checked.Location = new System.Drawing.Point(107, 305);
            this.bt_all_checked.Name = "bt_all_checked";
            this.bt_all_checked.Size = new System.Drawing.Size(96, 25);
            this.bt_all_checked.TabIndex = 2;
            this.bt_all_checked.Text = "Tout cocher";
            this.bt_all_checked.UseVisualStyleBackColor = true;
            this.bt_all_checked.Click += new System.EventHandler(this.bt_all_checked_Click_1);
            // 
            // bt_all_unchecked
            // 
            this.bt_all_unchecked.Location = new System.Drawing.Point(208, 305);
            this.bt_all_unchecked.Name = "bt_all_unchecked";
            this.bt_all_unchecked.Size = new System.Drawing.Size(96, 25);
            this.bt_all_unchecked.TabIndex = 3;
            this.bt_all_unchecked.Text = "Tout décocher";
            this.bt_all_unchecked.UseVisualStyleBackColor = true;
            this.bt_all_unchecked.Click += new System.EventHandler(this.bt_all_unchecked_Click_1);
            // 
            // bt_verifier
            // 
            this.bt_verifier.Location = new System.Drawing.Point(6, 6);
            this.bt_verifier.Name = "bt_verifier";
            this.bt_verifier.Size = new System.Drawing.Size(298, 28);
            this.bt_verifier.TabIndex = 0;
            this.bt_verifier.Text = "Vérifier";
            this.bt_verifier.UseVisualStyleBackColor = true;
            this.bt_verifier.Click += new System.EventHandler(this.bt_verifier_Click);
            // 
            // pb_hibernation
            // 
            this.pb_hibernation.Location = new System.Drawing.Point(10, 45);
            this.pb_hibernation.Name = "pb_hibernation";
            this.pb_hibernation.Size = new System.Drawing.Size(20, 20);
            this.pb_hibernation.TabStop = false;
            // 
            // lb_hibernation
            // 
            this.lb_hibernation.AutoSize = true;
            this.lb_hibernation.Location = new System.Drawing.Point(40, 49);
            this.lb_hibernation.Name = "lb_hibernation";
            this.lb_hibernation.Size = new System.Drawing.Size(250, 13);
            this.lb_hibernation.TabIndex = 1;
            this.lb_hibernation.Text = "Pas de fichier d'hibernation";
            // 
            // pb_dos_utilisateur
            // 
            this.pb_dos_utilisateur.Location = new System.Drawing.Point(10, 77);
            this.pb_dos_utilisateur.Name = "pb_dos_utilisateur";
            this.pb_dos_utilisateur.Size = new System.Drawing.Size(20, 20);
            this.pb_dos_utilisateur.TabStop = false;
            // 
            // lb_dos_utilisateur
            // 
            this.lb_dos_utilisateur.AutoSize = true;
            this.lb_dos_utilisateur.Location = new System.Drawing.Point(40, 81);
            this.lb_dos_utilisateur.Name = "lb_dos_utilisateur";
            this.lb_dos_utilisateur.Size = new System.Drawing.Size(250, 13);
            this.lb_dos_utilisateur.TabIndex = 2;
            this.lb_dos_utilisateur.Text = "Dossier utilisateur déplacé";
            // 
            // pb_dos_maj
            // 
            this.pb_dos_maj.Location = new System.Drawing.Point(10, 109);
            this.pb_dos_maj.Name = "pb_dos_maj";
            this.pb_dos_maj.Size = new System.Drawing.Size(20, 20);
            this.pb_dos_maj.TabStop = false;
            // 
            // lb_dos_maj
            // 
            this.lb_dos_maj.AutoSize = true;
            this.lb_dos_maj.Location = new System.Drawing.Point(40, 113);
            this.lb_dos_maj.Name = "lb_dos_maj";
            this.lb_dos_maj.Size = new System.Drawing.Size(250, 13);
            this.lb_dos_maj.TabIndex = 3;
            this.lb_dos_maj.Text = "Dossier des mises à jour vide";
            // 
            // pb_dos_adwcleaner
            // 
            this.pb_dos_adwcleaner.Location = new System.Drawing.Point(10, 141);
            this.pb_dos_adwcleaner.Name = "pb_dos_adwcleaner";
            this.pb_dos_adwcleaner.Size = new System.Drawing.Size(20, 20);
            this.pb_dos_adwcleaner.TabStop = false;
            // 
            // lb_dos_adwcleaner
            // 
            this.lb_dos_adwcleaner.AutoSize = true;
            this.lb_dos_adwcleaner.Location = new System.Drawing.Point(40, 145);
            this.lb_dos_adwcleaner.Name = "lb_dos_adwcleaner";
            this.lb_dos_adwcleaner.Size = new System.Drawing.Size(250, 13);
            this.lb_dos_adwcleaner.TabIndex = 4;
            this.lb_dos_adwcleaner.Text = "Pas de dossier AdwCleaner";
            // 
            // pb_uac
            // 
            this.pb_uac.Location = new System.Drawing.Point(10, 173);
            this.pb_uac.Name = "pb_uac";
            this.pb_uac.Size = new System.Drawing.Size(20, 20);
            this.pb_uac.TabStop = false;
            // 
            // lb_uac
            // 
            this.lb_uac.AutoSize = true;
            this.lb_uac.Location = new System.Drawing.Point(40, 177);
            this.lb_uac.Name = "lb_uac";
            this.lb_uac.Size = new System.Drawing.Size(250, 13);
            this.lb_uac.TabIndex = 5;
            this.lb_uac.Text = "UAC activé";
            // 
            // pb_dos_veille
            // 
            this.pb_dos_veille.Location = new System.Drawing.Point(10, 205);
            this.pb_dos_veille.Name = "pb_dos_veille";
            this.pb_dos_veille.Size = new System.Drawing.Size(20, 20);
            this.pb_dos_veille.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(40, 209);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(250, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Veille non modifiée";
            // 
            // pb_dos_rapport
            // 
            this.pb_dos_rapport.Location = new System.Drawing.Point(10, 237);
            this.pb_dos_rapport.Name = "pb_dos_rapport";
            this.pb_dos_rapport.Size = new System.Drawing.Size(20, 20);
            this.pb_dos_rapport.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 241);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(250, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Rapport sans erreur";
            // 
            // pb_dos_restauration
            // 
            this.pb_dos_restauration.Location = new System.Drawing.Point(10, 269);
            this.pb_dos_restauration.Name = "pb_dos_restauration";
            this.pb_dos_restauration.Size = new System.Drawing.Size(20, 20);
            this.pb_dos_restauration.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(40, 273);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(250, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Points de restauration disponibles";
            // 
            // pb_dos_brameren
            // 
            this.pb_dos_brameren.Location = new System.Drawing.Point(10, 301);
            this.pb_dos_brameren.Name = "pb_dos_brameren";
            this.pb_dos_brameren.Size = new System.Drawing.Size(20, 20);
            this.pb_dos_brameren.TabStop = false;
            // 
            // dos_brameren
            // 
            this.dos_brameren.AutoSize = true;
            this.dos_brameren.Location = new System.Drawing.Point(40, 305);
            this.dos_brameren.Name = "dos_brameren";
            this.dos_brameren.Size = new System.Drawing.Size(250, 13);
            this.dos_brameren.TabIndex = 9;
            this.dos_brameren.Text = "Pas de dossier Brameren";
            // 
            // console_rapport
            // 
            this.console_rapport.Location = new System.Drawing.Point(6, 6);
            this.console_rapport.Name = "console_rapport";
            this.console_rapport.Size = new System.Drawing.Size(298, 289);
            this.console_rapport.TabIndex = 0;
            this.console_rapport.Text = "";
            // 
            // bt_vider_rapport
            // 
            this.bt_vider_rapport.Location = new System.Drawing.Point(6, 305);
            this.bt_vider_rapport.Name = "bt_vider_rapport";
            this.bt_vider_rapport.Size = new System.Drawing.Size(96, 25);
            this.bt_vider_rapport.TabIndex = 1;
            this.bt_vider_rapport.Text = "Vider";
            this.bt_vider_rapport.UseVisualStyleBackColor = true;
            this.bt_vider_rapport.Click += new System.EventHandler(this.bt_vider_rapport_Click);
            // 
            // bt_imprimer_rapport
            // 
            this.bt_imprimer_rapport.Location = new System.Drawing.Point(107, 305);
            this.bt_imprimer_rapport.Name = "bt_imprimer_rapport";
            this.bt_imprimer_rapport.Size = new System.Drawing.Size(96, 25);
            this.bt_imprimer_rapport.TabIndex = 2;
            this.bt_imprimer_rapport.Text = "Imprimer";
            this.bt_imprimer_rapport.UseVisualStyleBackColor = true;
            this.bt_imprimer_rapport.Click += new System.EventHandler(this.bt_imprimer_rapport_Click);
            // 
            // bt_mode_a
            // 
            this.bt_mode_a.Location = new System.Drawing.Point(6, 6);
            this.bt_mode_a.Name = "bt_mode_a";
            this.bt_mode_a.Size = new System.Drawing.Size(96, 25);
            this.bt_mode_a.TabIndex = 0;
            this.bt_mode_a.Text = "Mode avancé";
            this.bt_mode_a.UseVisualStyleBackColor = true;
            this.bt_mode_a.Click += new System.EventHandler(this.bt_mode_a_Click);
            // 
            // bt_ccleaner
            // 
            this.bt_ccleaner.Location = new System.Drawing.Point(107, 6);
            this.bt_ccleaner.Name = "bt_ccleaner";
            this.bt_ccleaner.Size = new System.Drawing.Size(96, 25);
            this.bt_ccleaner.TabIndex = 1;
            this.bt_ccleaner.Text = "CCleaner";
            this.bt_ccleaner.UseVisualStyleBackColor = true;
            this.bt_ccleaner.Click += new System.EventHandler(this.bt_ccleaner_Click);
            // 
            // bt_cleanmgr
            // 
            this.bt_cleanmgr.Location = new System.Drawing.Point(208, 6);
            this.bt_cleanmgr.Name = "bt_cleanmgr";
            this.bt_cleanmgr.Size = new System.Drawing.Size(96, 25);
            this.bt_cleanmgr.TabIndex = 2;
            this.bt_cleanmgr.Text = "CleanMgr";
            this.bt_cleanmgr.UseVisualStyleBackColor = true;
            this.bt_cleanmgr.Click += new System.EventHandler(this.bt_cleanmgr_Click);
            // 
            // bt_diskinfo
            // 
            this.bt_diskinfo.Location = new System.Drawing.Point(6, 35);
            this.bt_diskinfo.Name = "bt_diskinfo";
            this.bt_diskinfo.Size = new System.Drawing.Size(96, 25);
            this.bt_diskinfo.TabIndex = 3;
            this.bt_diskinfo.Text = "DiskInfo";
            this.bt_diskinfo.UseVisualStyleBackColor = true;
            this.bt_diskinfo.Click += new System.EventHandler(this.bt_diskinfo_Click);
            // 
            // bt_dos_util
            // 
            this.bt_dos_util.Location = new System.Drawing.Point(107, 35);
            this.bt_dos_util.Name = "bt_dos_util";
            this.bt_dos_util.Size = new System.Drawing.Size(96, 25);
            this.bt_dos_util.TabIndex = 4;
            this.bt_dos_util.Text = "Dossiers util.";
            this.bt_dos_util.UseVisualStyleBackColor = true;
            this.bt_dos_util.Click += new System.EventHandler(this.bt_dos_util_Click);
            // 
            // bt_config
            // 
            this.bt_config.Location = new System.Drawing.Point(208, 35);
            this.bt_config.Name = "bt_config";
            this.bt_config.Size = new System.Drawing.Size(96, 25);
            this.bt_config.TabIndex = 5;
            this.bt_config.Text = "Panneau config.";
            this.bt_config.UseVisualStyleBackColor = true;
            this.bt_config.Click += new System.EventHandler(this.bt_config_Click);
            // 
            // reset_win_update
            // 
            this.reset_win_update.Location = new System.Drawing.Point(6, 64);
            this.reset_win_update.Name = "reset_win_update";
            this.reset_win_update.Size = new System.Drawing.Size(96, 25);
            this.reset_win_update.TabIndex = 6;
            this.reset_win_update.Text = "Reset WU";
            this.reset_win_update.UseVisualStyleBackColor = true;
            this.reset_win_update.Click += new System.EventHandler(this.reset_win_update_Click);
            // 
            // serv_repair
            // 
            this.serv_repair.Location = new System.Drawing.Point(107, 64);
            this.serv_repair.Name = "serv_repair";
            this.serv_repair.Size = new System.Drawing.Size(96, 25);
            this.serv_repair.TabIndex = 7;
            this.serv_repair.Text = "Services Repair";
            this.serv_repair.UseVisualStyleBackColor = true;
            this.serv_repair.Click += new System.EventHandler(this.serv_repair_Click);
            // 
            // bt_batterie
            // 
            this.bt_batterie.Location = new System.Drawing.Point(208, 64);
            this.bt_batterie.Name = "bt_batterie";
            this.bt_batterie.Size = new System.Drawing.Size(96, 25);
            this.bt_batterie.TabIndex = 8;
            this.bt_batterie.Text = "Batterie";
            this.bt_batterie.UseVisualStyleBackColor = true;
            this.bt_batterie.Click += new System.EventHandler(this.bt_batterie_Click);
            // 
            // bt_win_update
            // 
            this.bt_win_update.Location = new System.Drawing.Point(6, 93);
            this.bt_win_update.Name = "bt_win_update";
            this.bt_win_update.Size = new System.Drawing.Size(96, 25);
            this.bt_win_update.TabIndex = 9;
            this.bt_win_update.Text = "WinUpdate";
            this.bt_win_update.UseVisualStyleBackColor = true;
            this.bt_win_update.Click += new System.EventHandler(this.bt_win_update_Click);
            // 
            // bt_executer
            // 
            this.bt_executer.Location = new System.Drawing.Point(107, 93);
            this.bt_executer.Name = "bt_executer";
            this.bt_executer.Size = new System.Drawing.Size(96, 25);
            this.bt_executer.TabIndex = 10;
            this.bt_executer.Text = "Exécuter";
            this.bt_executer.UseVisualStyleBackColor = true;
            this.bt_executer.Click += new System.EventHandler(this.bt_executer_Click);
            // 
            // bt_gest_periph
            // 
            this.bt_gest_periph.Location = new System.Drawing.Point(208, 93);
            this.bt_gest_periph.Name = "bt_gest_periph";
            this.bt_gest_periph.Size = new System.Drawing.Size(96, 25);
            this.bt_gest_periph.TabIndex = 11;
            this.bt_gest_periph.Text = "Périphériques";
            this.bt_gest_periph.UseVisualStyleBackColor = true;
            this.bt_gest_periph.Click += new System.EventHandler(this.bt_gest_periph_Click);
            // 
            // bt_point_restauration
            // 
            this.bt_point_restauration.Location = new System.Drawing.Point(6, 122);
            this.bt_point_restauration.Name = "bt_point_restauration";
            this.bt_point_restauration.Size = new System.Drawing.Size(96, 25);
            this.bt_point_restauration.TabIndex = 12;
            this.bt_point_restauration.Text = "Restauration";
            this.bt_point_restauration.UseVisualStyleBackColor = true;
            this.bt_point_restauration.Click += new System.EventHandler(this.bt_point_restauration_Click);
            // 
            // bt_driver_booster
            // 
            this.bt_driver_booster.Location = new System.Drawing.Point(107, 122);
            this.bt_driver_booster.Name = "bt_driver_booster";
            this.bt_driver_booster.Size = new System.Drawing.Size(96, 25);
            this.bt_driver_booster.TabIndex = 13;
            this.bt_driver_booster.Text = "Driver Booster";
            this.bt_driver_booster.UseVisualStyleBackColor = true;
            this.bt_driver_booster.Click += new System.EventHandler(this.bt_driver_booster_Click);
            // 
            // bt_regedit
            // 
            this.bt_regedit.Location = new System.Drawing.Point(208, 122);
            this.bt_regedit.Name = "bt_regedit";
            this.bt_regedit.Size = new System.Drawing.Size(96, 25);
            this.bt_regedit.TabIndex = 14;
            this.bt_regedit.Text = "Regedit";
            this.bt_regedit.UseVisualStyleBackColor = true;
            this.bt_regedit.Click += new System.EventHandler(this.bt_regedit_Click);
            // 
            // bt_programmes
            // 
            this.bt_programmes.Location = new System.Drawing.Point(6, 151);
            this.bt_programmes.Name = "bt_programmes";
            this.bt_programmes.Size = new System.Drawing.Size(96, 25);
            this.bt_programmes.TabIndex = 15;
            this.bt_programmes.Text = "Programmes";
            this.bt_programmes.UseVisualStyleBackColor = true;
            this.bt_programmes.Click += new System.EventHandler(this.bt_programmes_Click);
            // 
            // bt_gest_disk
            // 
            this.bt_gest_disk.Location = new System.Drawing.Point(107, 151);
            this.bt_gest_disk.Name = "bt_gest_disk";
            this.bt_gest_disk.Size = new System.Drawing.Size(96, 25);
            this.bt_gest_disk.TabIndex = 16;
            this.bt_gest_disk.Text = "Disques";
            this.bt_gest_disk.UseVisualStyleBackColor = true;
            this.bt_gest_disk.Click += new System.EventHandler(this.bt_gest_disk_Click);
            // 
            // bt_mini_partition
            // 
            this.bt_mini_partition.Location = new System.Drawing.Point(208, 151);
            this.bt_mini_partition.Name = "bt_mini_partition";
            this.bt_mini_partition.Size = new System.Drawing.Size(96, 25);
            this.bt_mini_partition.TabIndex = 17;
            this.bt_mini_partition.Text = "Partition Wizard";
            this.bt_mini_partition.UseVisualStyleBackColor = true;
            this.bt_mini_partition.Click += new System.EventHandler(this.bt_mini_partition_Click);
            // 
            // bt_internet
            // 
            this.bt_internet.Location = new System.Drawing.Point(6, 180);
            this.bt_internet.Name = "bt_internet";
            this.bt_internet.Size = new System.Drawing.Size(96, 25);
            this.bt_internet.TabIndex = 18;
            this.bt_internet.Text = "Internet";
            this.bt_internet.UseVisualStyleBackColor = true;
            this.bt_internet.Click += new System.EventHandler(this.bt_internet_Click);
            // 
            // bt_win_dir_stat
            // 
            this.bt_win_dir_stat.Location = new System.Drawing.Point(107, 180);
            this.bt_win_dir_stat.Name = "bt_win_dir_stat";
            this.bt_win_dir_stat.Size = new System.Drawing.Size(96, 25);
            this.bt_win_dir_stat.TabIndex = 19;
            this.bt_win_dir_stat.Text = "WinDirStat";
            this.bt_win_dir_stat.UseVisualStyleBackColor = true;
            this.bt_win_dir_stat.Click += new System.EventHandler(this.bt_win_dir_stat_Click);
            // 
            // bt_tweaking
            // 
            this.bt_tweaking.Location = new System.Drawing.Point(208, 180);
            this.bt_tweaking.Name = "bt_tweaking";
            this.bt_tweaking.Size = new System.Drawing.Size(96, 25);
            this.bt_tweaking.TabIndex = 20;
            this.bt_tweaking.Text = "Tweaking";
            this.bt_tweaking.UseVisualStyleBackColor = true;
            this.bt_tweaking.Click += new System.EventHandler(this.bt_tweaking_Click);
            // 
            // bt_wifi_key
            // 
            this.bt_wifi_key.Location = new System.Drawing.Point(6, 209);
            this.bt_wifi_key.Name = "bt_wifi_key";
            this.bt_wifi_key.Size = new System.Drawing.Size(96, 25);
            this.bt_wifi_key.TabIndex = 21;
            this.bt_wifi_key.Text = "Clés Wifi";
            this.bt_wifi_key.UseVisualStyleBackColor = true;
            this.bt_wifi_key.Click += new System.EventHandler(this.bt_wifi_key_Click);
            // 
            // bt_sauvegarde
            // 
            this.bt_sauvegarde.Location = new System.Drawing.Point(107, 209);
            this.bt_sauvegarde.Name = "bt_sauvegarde";
            this.bt_sauvegarde.Size = new System.Drawing.Size(96, 25);
            this.bt_sauvegarde.TabIndex = 22;
            this.bt_sauvegarde.Text = "Sauvegarde";
            this.bt_sauvegarde.UseVisualStyleBackColor = true;
            this.bt_sauvegarde.Click += new System.EventHandler(this.bt_sauvegarde_Click);
            // 
            // bt_auslogic
            // 
            this.bt_auslogic.Location = new System.Drawing.Point(208, 209);
            this.bt_auslogic.Name = "bt_auslogic";
            this.bt_auslogic.Size = new System.Drawing.Size(96, 25);
            this.bt_auslogic.TabIndex = 23;
            this.bt_auslogic.Text = "Auslogics";
            this.bt_auslogic.UseVisualStyleBackColor = true;
            this.bt_auslogic.Click += new System.EventHandler(this.bt_auslogic_Click);
            // 
            // bt_reset_explor
            // 
            this.bt_reset_explor.Location = new System.Drawing.Point(6, 238);
            this.bt_reset_explor.Name = "bt_reset_explor";
            this.bt_reset_explor.Size = new System.Drawing.Size(96, 25);
            this.bt_reset_explor.TabIndex = 24;
            this.bt_reset_explor.Text = "Reset Explorer";
            this.bt_reset_explor.UseVisualStyleBackColor = true;
            this.bt_reset_explor.Click += new System.EventHandler(this.bt_reset_explor_Click_1);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bt_adwcleaner);
            this.groupBox2.Controls.Add(this.bt_malware);
            this.groupBox2.Controls.Add(this.bt_roguekiller);
            this.groupBox2.Controls.Add(this.bt_antispyware);
            this.groupBox2.Controls.Add(this.bt_tdskiller);
            this.groupBox2.Controls.Add(this.bt_fsecure);
            this.groupBox2.Location = new System.Drawing.Point(6, 270);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(298, 85);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.Text = "Antivirus";
            // 
            // bt_adwcleaner
            // 
            this.bt_adwcleaner.Location = new System.Drawing.Point(6, 20);
            this.bt_adwcleaner.Name = "bt_adwcleaner";
            this.bt_adwcleaner.Size = new System.Drawing.Size(92, 25);
            this.bt_adwcleaner.TabIndex = 0;
            this.bt_adwcleaner.Text = "AdwCleaner";
            this.bt_adwcleaner.UseVisualStyleBackColor = true;
            this.bt_adwcleaner.Click += new System.EventHandler(this.bt_adwcleaner_Click);
            // 
            // bt_malware
            // 
            this.bt_malware.Location = new System.Drawing.Point(103, 20);
            this.bt_malware.Name = "bt_malware";
            this.bt_malware.Size = new System.Drawing.Size(92, 25);
            this.bt_malware.TabIndex = 1;
            this.bt_malware.Text = "Malwarebytes";
            this.bt_malware.UseVisualStyleBackColor = true;
            this.bt_malware.Click += new System.EventHandler(this.bt_malware_Click);
            // 
            // bt_roguekiller
            // 
            this.bt_roguekiller.Location = new System.Drawing.Point(200, 20);
            this.bt_roguekiller.Name = "bt_roguekiller";
            this.bt_roguekiller.Size = new System.Drawing.Size(92, 25);
            this.bt_roguekiller.TabIndex = 2;
            this.bt_roguekiller.Text = "RogueKiller";
            this.bt_roguekiller.UseVisualStyleBackColor = true;
            this.bt_roguekiller.Click += new System.EventHandler(this.bt_roguekiller_Click);
            // 
            // bt_antispyware
            // 
            this.bt_antispyware.Location = new System.Drawing.Point(6, 49);
            this.bt_antispyware.Name = "bt_antispyware";
            this.bt_antispyware.Size = new System.Drawing.Size(92, 25);
            this.bt_antispyware.TabIndex = 3;
            this.bt_antispyware.Text = "AntiSpyware";
            this.bt_antispyware.UseVisualStyleBackColor = true;
            this.bt_antispyware.Click += new System.EventHandler(this.bt_antispyware_Click);
            // 
            // bt_tdskiller
            // 
            this.bt_tdskiller.Location = new System.Drawing.Point(103, 49);
            this.bt_tdskiller.Name = "bt_tdskiller";
            this.bt_tdskiller.Size = new System.Drawing.Size(92, 25);
            this.bt_tdskiller.TabIndex = 4;
            this.bt_tdskiller.Text = "TDSSKiller";
            this.bt_tdskiller.UseVisualStyleBackColor = true;
            this.bt_tdskiller.Click += new System.EventHandler(this.bt_tdskiller_Click);
            // 
            // bt_fsecure
            // 
            this.bt_fsecure.Location = new System.Drawing.Point(200, 49);
            this.bt_fsecure.Name = "bt_fsecure";
            this.bt_fsecure.Size = new System.Drawing.Size(92, 25);
            this.bt_fsecure.TabIndex = 5;
            this.bt_fsecure.Text = "F-Secure";
            this.bt_fsecure.UseVisualStyleBackColor = true;
            this.bt_fsecure.Click += new System.EventHandler(this.bt_fsecure_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(365, 35);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 9;
            this.label34.Text = "Rechercher :";
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(440, 32);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(250, 20);
            this.txt_search.TabIndex = 10;
            this.txt_search.Text = "";
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // bt_recharger
            // 
            this.bt_recharger.Location = new System.Drawing.Point(700, 30);
            this.bt_recharger.Name = "bt_recharger";
            this.bt_recharger.Size = new System.Drawing.Size(120, 24);
            this.bt_recharger.TabIndex = 11;
            this.bt_recharger.Text = "Recharger";
            this.bt_recharger.UseVisualStyleBackColor = true;
            this.bt_recharger.Click += new System.EventHandler(this.bt_recharger_Click);
            // 
            // bt_fermer_mode_avancer
            // 
            this.bt_fermer_mode_avancer.Location = new System.Drawing.Point(870, 30);
            this.bt_fermer_mode_avancer.Name = "bt_fermer_mode_avancer";
            this.bt_fermer_mode_avancer.Size = new System.Drawing.Size(120, 24);
            this.bt_fermer_mode_avancer.TabIndex = 12;
            this.bt_fermer_mode_avancer.Text = "Fermer";
            this.bt_fermer_mode_avancer.UseVisualStyleBackColor = true;
            this.bt_fermer_mode_avancer.Click += new System.EventHandler(this.bt_fermer_mode_avancer_Click);
            // 
            // dg_logiciel
            // 
            this.dg_logiciel.AllowUserToAddRows = false;
            this.dg_logiciel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_logiciel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clef,
            this.nom,
            this.poids,
            this.silent,
            this.Télécharger,
            this.Modifier});
            this.dg_logiciel.Location = new System.Drawing.Point(365, 60);
            this.dg_logiciel.Name = "dg_logiciel";
            this.dg_logiciel.ReadOnly = true;
            this.dg_logiciel.Size = new System.Drawing.Size(625, 290);
            this.dg_logiciel.TabIndex = 13;
            this.dg_logiciel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_logiciel_CellContentClick);
            this.dg_logiciel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_logiciel_MouseMove);
            // 
            // clef
            // 
            this.clef.HeaderText = "Code";
            this.clef.Name = "clef";
            this.clef.Width = 60;
            // 
            // nom
            // 
            this.nom.HeaderText = "Logiciel";
            this.nom.Name = "nom";
            this.nom.Width = 200;
            // 
            // poids
            // 
            this.poids.HeaderText = "Poids";
            this.poids.Name = "poids";
            this.poids.Width = 70;
            // 
            // silent
            // 
            this.silent.HeaderText = "Silencieux";
            this.silent.Name = "silent";
            this.silent.Width = 70;
            // 
            // Télécharger
            // 
            this.Télécharger.HeaderText = "Télécharger";
            this.Télécharger.Name = "Télécharger";
            this.Télécharger.Width = 90;
            // 
            // Modifier
            // 
            this.Modifier.HeaderText = "Modifier";
            this.Modifier.Name = "Modifier";
            this.Modifier.Width = 60;
            // 
            // gb_parametre
            // 
            this.gb_parametre.Controls.Add(this.label28);
            this.gb_parametre.Controls.Add(this.tb_server);
            this.gb_parametre.Controls.Add(this.label8);
            this.gb_parametre.Controls.Add(this.tb_etape);
            this.gb_parametre.Controls.Add(this.label7);
            this.gb_parametre.Controls.Add(this.tb_sous_etape);
            this.gb_parametre.Controls.Add(this.label14);
            this.gb_parametre.Controls.Add(this.tb_DossierTemp);
            this.gb_parametre.Controls.Add(this.label24);
            this.gb_parametre.Controls.Add(this.tb_BureauPublic);
            this.gb_parametre.Controls.Add(this.label25);
            this.gb_parametre.Controls.Add(this.tb_Utilisateur);
            this.gb_parametre.Controls.Add(this.label26);
            this.gb_parametre.Controls.Add(this.tb_SID);
            this.gb_parametre.Controls.Add(this.label27);
            this.gb_parametre.Controls.Add(this.tb_OS);
            this.gb_parametre.Controls.Add(this.lb_vitesse);
            this.gb_parametre.Controls.Add(this.bt_rafraichir);
            this.gb_parametre.Controls.Add(this.bt_enregistrer);
            this.gb_parametre.Location = new System.Drawing.Point(365, 356);
            this.gb_parametre.Name = "gb_parametre";
            this.gb_parametre.Size = new System.Drawing.Size(310, 330);
            this.gb_parametre.TabIndex = 14;
            this.gb_parametre.Text = "Paramètres";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 25);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(85, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Serveur";
            // 
            // tb_server
            // 
            this.tb_server.Location = new System.Drawing.Point(100, 22);
            this.tb_server.Name = "tb_server";
            this.tb_server.Size = new System.Drawing.Size(200, 20);
            this.tb_server.TabIndex = 1;
            this.tb_server.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Etape";
            // 
            // tb_etape
            // 
            this.tb_etape.Location = new System.Drawing.Point(100, 52);
            this.tb_etape.Name = "tb_etape";
            this.tb_etape.Size = new System.Drawing.Size(200, 20);
            this.tb_etape.TabIndex = 3;
            this.tb_etape.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Sous étape";
            // 
            // tb_sous_etape
            // 
            this.tb_sous_etape.Location = new System.Drawing.Point(100, 82);
            this.tb_sous_etape.Name = "tb_sous_etape";
            this.tb_sous_etape.Size = new System.Drawing.Size(200, 20);
            this.tb_sous_etape.TabIndex = 5;
            this.tb_sous_etape.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 115);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Dossier temp.";
            // 
            // tb_DossierTemp
            // 
            this.tb_DossierTemp.Location = new System.Drawing.Point(100, 112);
            this.tb_DossierTemp.Name = "tb_DossierTemp";
            this.tb_DossierTemp.Size = new System.Drawing.Size(200, 20);
            this.tb_DossierTemp.TabIndex = 7;
            this.tb_DossierTemp.Text = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 145);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(85, 13);
            this.label24.TabIndex = 8;
            this.label24.Text = "Bureau public";
            // 
            // tb_BureauPublic
            // 
            this.tb_BureauPublic.Location = new System.Drawing.Point(100, 142);
            this.tb_BureauPublic.Name = "tb_BureauPublic";
            this.tb_BureauPublic.Size = new System.Drawing.Size(200, 20);
            this.tb_BureauPublic.TabIndex = 9;
            this.tb_BureauPublic.Text = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 175);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 13);
            this.label25.TabIndex = 10;
            this.label25.Text = "Utilisateur";
            // 
            // tb_Utilisateur
            // 
            this.tb_Utilisateur.Location = new System.Drawing.Point(100, 172);
            this.tb_Utilisateur.Name = "tb_Utilisateur";
            this.tb_Utilisateur.Size = new System.Drawing.Size(200, 20);
            this.tb_Utilisateur.TabIndex = 11;
            this.tb_Utilisateur.Text = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 205);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(85, 13);
            this.label26.TabIndex = 12;
            this.label26.Text = "SID";
            // 
            // tb_SID
            // 
            this.tb_SID.Location = new System.Drawing.Point(100, 202);
            this.tb_SID.Name = "tb_SID";
            this.tb_SID.Size = new System.Drawing.Size(200, 20);
            this.tb_SID.TabIndex = 13;
            this.tb_SID.Text = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 235);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(85, 13);
            this.label27.TabIndex = 14;
            this.label27.Text = "OS";
            // 
            // tb_OS
            // 
            this.tb_OS.Location = new System.Drawing.Point(100, 232);
            this.tb_OS.Name = "tb_OS";
            this.tb_OS.Size = new System.Drawing.Size(200, 20);
            this.tb_OS.TabIndex = 15;
            this.tb_OS.Text = "";
            // 
            // lb_vitesse
            // 
            this.lb_vitesse.AutoSize = true;
            this.lb_vitesse.Location = new System.Drawing.Point(8, 270);
            this.lb_vitesse.Name = "lb_vitesse";
            this.lb_vitesse.Size = new System.Drawing.Size(85, 13);
            this.lb_vitesse.TabIndex = 16;
            this.lb_vitesse.Text = "Vit :";
            // 
            // bt_rafraichir
            // 
            this.bt_rafraichir.Location = new System.Drawing.Point(100, 292);
            this.bt_rafraichir.Name = "bt_rafraichir";
            this.bt_rafraichir.Size = new System.Drawing.Size(97, 25);
            this.bt_rafraichir.TabIndex = 17;
            this.bt_rafraichir.Text = "Rafraîchir";
            this.bt_rafraichir.UseVisualStyleBackColor = true;
            this.bt_rafraichir.Click += new System.EventHandler(this.bt_rafraichir_Click);
            // 
            // bt_enregistrer
            // 
            this.bt_enregistrer.Location = new System.Drawing.Point(203, 292);
            this.bt_enregistrer.Name = "bt_enregistrer";
            this.bt_enregistrer.Size = new System.Drawing.Size(97, 25);
            this.bt_enregistrer.TabIndex = 18;
            this.bt_enregistrer.Text = "Enregistrer";
            this.bt_enregistrer.UseVisualStyleBackColor = true;
            this.bt_enregistrer.Click += new System.EventHandler(this.bt_enregistrer_Click);
            // 
            // gb_test
            // 
            this.gb_test.Controls.Add(this.groupBox4);
            this.gb_test.Controls.Add(this.groupBox1);
            this.gb_test.Controls.Add(this.bt_test_1);
            this.gb_test.Controls.Add(this.bt_test_2);
            this.gb_test.Location = new System.Drawing.Point(681, 356);
            this.gb_test.Name = "gb_test";
            this.gb_test.Size = new System.Drawing.Size(310, 330);
            this.gb_test.TabIndex = 15;
            this.gb_test.Text = "Tests";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rb_top_left);
            this.groupBox4.Controls.Add(this.rb_center_top);
            this.groupBox4.Controls.Add(this.rb_top_right);
            this.groupBox4.Controls.Add(this.rb_bot_left);
            this.groupBox4.Controls.Add(this.rb_center);
            this.groupBox4.Controls.Add(this.rb_bot_right);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.tb_x);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.tb_y);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.tb_processus);
            this.groupBox4.Controls.Add(this.cb_cliquer);
            this.groupBox4.Controls.Add(this.bt_cliquer);
            this.groupBox4.Location = new System.Drawing.Point(6, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(298, 168);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "Simuler un clic";
            // 
            // rb_top_left
            // 
            this.rb_top_left.AutoSize = true;
            this.rb_top_left.Location = new System.Drawing.Point(8, 20);
            this.rb_top_left.Name = "rb_top_left";
            this.rb_top_left.Size = new System.Drawing.Size(92, 17);
            this.rb_top_left.TabIndex = 0;
            this.rb_top_left.Text = "TOP_LEFT";
            this.rb_top_left.UseVisualStyleBackColor = true;
            // 
            // rb_center_top
            // 
            this.rb_center_top.AutoSize = true;
            this.rb_center_top.Location = new System.Drawing.Point(104, 20);
            this.rb_center_top.Name = "rb_center_top";
            this.rb_center_top.Size = new System.Drawing.Size(92, 17);
            this.rb_center_top.TabIndex = 1;
            this.rb_center_top.Text = "CENTER_TOP";
            this.rb_center_top.UseVisualStyleBackColor = true;
            // 
            // rb_top_right
            // 
            this.rb_top_right.AutoSize = true;
            this.rb_top_right.Location = new System.Drawing.Point(200, 20);
            this.rb_top_right.Name = "rb_top_right";
            this.rb_top_right.Size = new System.Drawing.Size(92, 17);
            this.rb_top_right.TabIndex = 2;
            this.rb_top_right.Text = "TOP_RIGHT";
            this.rb_top_right.UseVisualStyleBackColor = true;
            // 
            // rb_bot_left
            // 
            this.rb_bot_left.AutoSize = true;
            this.rb_bot_left.Location = new System.Drawing.Point(8, 44);
            this.rb_bot_left.Name = "rb_bot_left";
            this.rb_bot_left.Size = new System.Drawing.Size(92, 17);
            this.rb_bot_left.TabIndex = 3;
            this.rb_bot_left.Text = "BOT_LEFT";
            this.rb_bot_left.UseVisualStyleBackColor = true;
            // 
            // rb_center
            // 
            this.rb_center.AutoSize = true;
            this.rb_center.Checked = true;
            this.rb_center.Location = new System.Drawing.Point(104, 44);
            this.rb_center.Name = "rb_center";
            this.rb_center.Size = new System.Drawing.Size(92, 17);
            this.rb_center.TabIndex = 4;
            this.rb_center.TabStop = true;
            this.rb_center.Text = "CENTER";
            this.rb_center.UseVisualStyleBackColor = true;
            // 
            // rb_bot_right
            // 
            this.rb_bot_right.AutoSize = true;
            this.rb_bot_right.Location = new System.Drawing.Point(200, 44);
            this.rb_bot_right.Name = "rb_bot_right";
            this.rb_bot_right.Size = new System.Drawing.Size(92, 17);
            this.rb_bot_right.TabIndex = 5;
            this.rb_bot_right.Text = "BOT_RIGHT";
            this.rb_bot_right.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 75);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(14, 13);
            this.label32.TabIndex = 6;
            this.label32.Text = "X";
            // 
            // tb_x
            // 
            this.tb_x.Location = new System.Drawing.Point(28, 72);
            this.tb_x.Name = "tb_x";
            this.tb_x.Size = new System.Drawing.Size(60, 20);
            this.tb_x.TabIndex = 7;
            this.tb_x.Text = "0";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(100, 75);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(14, 13);
            this.label33.TabIndex = 8;
            this.label33.Text = "Y";
            // 
            // tb_y
            // 
            this.tb_y.Location = new System.Drawing.Point(120, 72);
            this.tb_y.Name = "tb_y";
            this.tb_y.Size = new System.Drawing.Size(60, 20);
            this.tb_y.TabIndex = 9;
            this.tb_y.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 105);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 13);
            this.label31.TabIndex = 10;
            this.label31.Text = "Processus";
            // 
            // tb_processus
            // 
            this.tb_processus.Location = new System.Drawing.Point(75, 102);
            this.tb_processus.Name = "tb_processus";
            this.tb_processus.Size = new System.Drawing.Size(215, 20);
            this.tb_processus.TabIndex = 11;
            this.tb_processus.Text = "";
            // 
            // cb_cliquer
            // 
            this.cb_cliquer.AutoSize = true;
            this.cb_cliquer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_cliquer.Checked = true;
            this.cb_cliquer.Location = new System.Drawing.Point(8, 136);
            this.cb_cliquer.Name = "cb_cliquer";
            this.cb_cliquer.Size = new System.Drawing.Size(70, 17);
            this.cb_cliquer.TabIndex = 12;
            this.cb_cliquer.Text = "Cliquer";
            this.cb_cliquer.UseVisualStyleBackColor = true;
            // 
            // bt_cliquer
            // 
            this.bt_cliquer.Location = new System.Drawing.Point(170, 132);
            this.bt_cliquer.Name = "bt_cliquer";
            this.bt_cliquer.Size = new System.Drawing.Size(120, 25);
            this.bt_cliquer.TabIndex = 13;
            this.bt_cliquer.Text = "Simuler un clic";
            this.bt_cliquer.UseVisualStyleBackColor = true;
            this.bt_cliquer.Click += new System.EventHandler(this.bt_cliquer_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.tb_presser);
            this.groupBox1.Controls.Add(this.cb_entrer);
            this.groupBox1.Controls.Add(this.bt_presser);
            this.groupBox1.Location = new System.Drawing.Point(6, 192);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 95);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Simuler des touches";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Texte";
            // 
            // tb_presser
            // 
            this.tb_presser.Location = new System.Drawing.Point(55, 22);
            this.tb_presser.Name = "tb_presser";
            this.tb_presser.Size = new System.Drawing.Size(235, 20);
            this.tb_presser.TabIndex = 1;
            this.tb_presser.Text = "";
            // 
            // cb_entrer
            // 
            this.cb_entrer.AutoSize = true;
            this.cb_entrer.Location = new System.Drawing.Point(8, 58);
            this.cb_entrer.Name = "cb_entrer";
            this.cb_entrer.Size = new System.Drawing.Size(60, 17);
            this.cb_entrer.TabIndex = 2;
            this.cb_entrer.Text = "Entrée";
            this.cb_entrer.UseVisualStyleBackColor = true;
            // 
            // bt_presser
            // 
            this.bt_presser.Location = new System.Drawing.Point(170, 54);
            this.bt_presser.Name = "bt_presser";
            this.bt_presser.Size = new System.Drawing.Size(120, 25);
            this.bt_presser.TabIndex = 3;
            this.bt_presser.Text = "Presser";
            this.bt_presser.UseVisualStyleBackColor = true;
            this.bt_presser.Click += new System.EventHandler(this.bt_presser_Click);
            // 
            // bt_test_1
            // 
            this.bt_test_1.Location = new System.Drawing.Point(6, 295);
            this.bt_test_1.Name = "bt_test_1";
            this.bt_test_1.Size = new System.Drawing.Size(145, 25);
            this.bt_test_1.TabIndex = 2;
            this.bt_test_1.Text = "Test 1 : rapport AdwCleaner";
            this.bt_test_1.UseVisualStyleBackColor = true;
            this.bt_test_1.Click += new System.EventHandler(this.bt_test_1_Click);
            // 
            // bt_test_2
            // 
            this.bt_test_2.Location = new System.Drawing.Point(159, 295);
            this.bt_test_2.Name = "bt_test_2";
            this.bt_test_2.Size = new System.Drawing.Size(145, 25);
            this.bt_test_2.TabIndex = 3;
            this.bt_test_2.Text = "Test 2 : serveur";
            this.bt_test_2.UseVisualStyleBackColor = true;
            this.bt_test_2.Click += new System.EventHandler(this.bt_test_2_Click);
            // 
            // ModeAvanceToolStripMenuItem
            // 
            this.ModeAvanceToolStripMenuItem.Name = "ModeAvanceToolStripMenuItem";
            this.ModeAvanceToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ModeAvanceToolStripMenuItem.Text = "Ouvrir le Mode Avancé";
            this.ModeAvanceToolStripMenuItem.Click += new System.EventHandler(this.ModeAvanceToolStripMenuItem_Click);
            // 
            // stoperLexecutionAutomatiqueToolStripMenuItem
            // 
            this.stoperLexecutionAutomatiqueToolStripMenuItem.Name = "stoperLexecutionAutomatiqueToolStripMenuItem";
            this.stoperLexecutionAutomatiqueToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.stoperLexecutionAutomatiqueToolStripMenuItem.Text = "Stopper l'exécution automatique";
            this.stoperLexecutionAutomatiqueToolStripMenuItem.Click += new System.EventHandler(this.stoperLexecutionAutomatiqueToolStripMenuItem_Click);
            // 
            // relancerLapplicationToolStripMenuItem
            // 
            this.relancerLapplicationToolStripMenuItem.Name = "relancerLapplicationToolStripMenuItem";
            this.relancerLapplicationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.relancerLapplicationToolStripMenuItem.Text = "Relancer l'application";
            this.relancerLapplicationToolStripMenuItem.Click += new System.EventHandler(this.relancerLapplicationToolStripMenuItem_Click);
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.versionToolStripMenuItem.Text = "Rechercher une mise à jour";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModeAvanceToolStripMenuItem,
            this.stoperLexecutionAutomatiqueToolStripMenuItem,
            this.relancerLapplicationToolStripMenuItem,
            this.versionToolStripMenuItem,
            this.toolStripSeparator1,
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // executerToolStripMenuItem
            // 
            this.executerToolStripMenuItem.Name = "executerToolStripMenuItem";
            this.executerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.executerToolStripMenuItem.Text = "Exécuter";
            this.executerToolStripMenuItem.Click += new System.EventHandler(this.executerToolStripMenuItem_Click);
            // 
            // outilsDadministrationToolStripMenuItem
            // 
            this.outilsDadministrationToolStripMenuItem.Name = "outilsDadministrationToolStripMenuItem";
            this.outilsDadministrationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.outilsDadministrationToolStripMenuItem.Text = "Outils d'administration";
            this.outilsDadministrationToolStripMenuItem.Click += new System.EventHandler(this.outilsDadministrationToolStripMenuItem_Click_1);
            // 
            // windowsUpdateToolStripMenuItem
            // 
            this.windowsUpdateToolStripMenuItem.Name = "windowsUpdateToolStripMenuItem";
            this.windowsUpdateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.windowsUpdateToolStripMenuItem.Text = "Windows Update";
            this.windowsUpdateToolStripMenuItem.Click += new System.EventHandler(this.windowsUpdateToolStripMenuItem_Click_1);
            // 
            // configurationSystèmeToolStripMenuItem
            // 
            this.configurationSystèmeToolStripMenuItem.Name = "configurationSystèmeToolStripMenuItem";
            this.configurationSystèmeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.configurationSystèmeToolStripMenuItem.Text = "Configuration système";
            this.configurationSystèmeToolStripMenuItem.Click += new System.EventHandler(this.configurationSystèmeToolStripMenuItem_Click);
            // 
            // gérerLesServicesToolStripMenuItem
            // 
            this.gérerLesServicesToolStripMenuItem.Name = "gérerLesServicesToolStripMenuItem";
            this.gérerLesServicesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.gérerLesServicesToolStripMenuItem.Text = "Gérer les services";
            this.gérerLesServicesToolStripMenuItem.Click += new System.EventHandler(this.gérerLesServicesToolStripMenuItem_Click);
            // 
            // propToolStripMenuItem
            // 
            this.propToolStripMenuItem.Name = "propToolStripMenuItem";
            this.propToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.propToolStripMenuItem.Text = "Propriétés système";
            this.propToolStripMenuItem.Click += new System.EventHandler(this.propToolStripMenuItem_Click);
            // 
            // systèmeToolStripMenuItem
            // 
            this.systèmeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.executerToolStripMenuItem,
            this.outilsDadministrationToolStripMenuItem,
            this.windowsUpdateToolStripMenuItem,
            this.configurationSystèmeToolStripMenuItem,
            this.gérerLesServicesToolStripMenuItem,
            this.propToolStripMenuItem});
            this.systèmeToolStripMenuItem.Name = "systèmeToolStripMenuItem";
            this.systèmeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.systèmeToolStripMenuItem.Text = "Système";
            // 
            // réparerLesServicesToolStripMenuItem
            // 
            this.réparerLesServicesToolStripMenuItem.Name = "réparerLesServicesToolStripMenuItem";
            this.réparerLesServicesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.réparerLesServicesToolStripMenuItem.Text = "Réparer les services";
            this.réparerLesServicesToolStripMenuItem.Click += new System.EventHandler(this.réparerLesServicesToolStripMenuItem_Click);
            // 
            // driverBoosterToolStripMenuItem
            // 
            this.driverBoosterToolStripMenuItem.Name = "driverBoosterToolStripMenuItem";
            this.driverBoosterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.driverBoosterToolStripMenuItem.Text = "Driver Booster";
            this.driverBoosterToolStripMenuItem.Click += new System.EventHandler(this.driverBoosterToolStripMenuItem_Click);
            // 
            // driversCloudsToolStripMenuItem
            // 
            this.driversCloudsToolStripMenuItem.Name = "driversCloudsToolStripMenuItem";
            this.driversCloudsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.driversCloudsToolStripMenuItem.Text = "DriversCloud";
            this.driversCloudsToolStripMenuItem.Click += new System.EventHandler(this.driversCloudsToolStripMenuItem_Click);
            // 
            // piloteToolStripMenuItem
            // 
            this.piloteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.réparerLesServicesToolStripMenuItem,
            this.driverBoosterToolStripMenuItem,
            this.driversCloudsToolStripMenuItem});
            this.piloteToolStripMenuItem.Name = "piloteToolStripMenuItem";
            this.piloteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.piloteToolStripMenuItem.Text = "Pilotes";
            // 
            // gestionDesDisquesToolStripMenuItem
            // 
            this.gestionDesDisquesToolStripMenuItem.Name = "gestionDesDisquesToolStripMenuItem";
            this.gestionDesDisquesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.gestionDesDisquesToolStripMenuItem.Text = "Gestion des disques";
            this.gestionDesDisquesToolStripMenuItem.Click += new System.EventHandler(this.gestionDesDisquesToolStripMenuItem_Click);
            // 
            // réparationDuDisqueToolStripMenuItem
            // 
            this.réparationDuDisqueToolStripMenuItem.Name = "réparationDuDisqueToolStripMenuItem";
            this.réparationDuDisqueToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.réparationDuDisqueToolStripMenuItem.Text = "Réparation du disque";
            this.réparationDuDisqueToolStripMenuItem.Click += new System.EventHandler(this.réparationDuDisqueToolStripMenuItem_Click);
            // 
            // diskInfoToolStripMenuItem
            // 
            this.diskInfoToolStripMenuItem.Name = "diskInfoToolStripMenuItem";
            this.diskInfoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.diskInfoToolStripMenuItem.Text = "DiskInfo";
            this.diskInfoToolStripMenuItem.Click += new System.EventHandler(this.diskInfoToolStripMenuItem_Click_1);
            // 
            // disqueToolStripMenuItem
            // 
            this.disqueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestionDesDisquesToolStripMenuItem,
            this.réparationDuDisqueToolStripMenuItem,
            this.diskInfoToolStripMenuItem});
            this.disqueToolStripMenuItem.Name = "disqueToolStripMenuItem";
            this.disqueToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.disqueToolStripMenuItem.Text = "Disque";
            // 
            // optionInternetToolStripMenuItem
            // 
            this.optionInternetToolStripMenuItem.Name = "optionInternetToolStripMenuItem";
            this.optionInternetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.optionInternetToolStripMenuItem.Text = "Options Internet";
            this.optionInternetToolStripMenuItem.Click += new System.EventHandler(this.optionInternetToolStripMenuItem_Click);
            // 
            // traceurInternetToolStripMenuItem
            // 
            this.traceurInternetToolStripMenuItem.Name = "traceurInternetToolStripMenuItem";
            this.traceurInternetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.traceurInternetToolStripMenuItem.Text = "Traceur Internet";
            this.traceurInternetToolStripMenuItem.Click += new System.EventHandler(this.traceurInternetToolStripMenuItem_Click);
            // 
            // configCarteToolStripMenuItem
            // 
            this.configCarteToolStripMenuItem.Name = "configCarteToolStripMenuItem";
            this.configCarteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.configCarteToolStripMenuItem.Text = "Configuration de la carte réseau";
            this.configCarteToolStripMenuItem.Click += new System.EventHandler(this.configCarteToolStripMenuItem_Click);
            // 
            // scannerLeReseauToolStripMenuItem
            // 
            this.scannerLeReseauToolStripMenuItem.Name = "scannerLeReseauToolStripMenuItem";
            this.scannerLeReseauToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.scannerLeReseauToolStripMenuItem.Text = "Scanner le réseau";
            this.scannerLeReseauToolStripMenuItem.Click += new System.EventHandler(this.scannerLeReseauToolStripMenuItem_Click);
            // 
            // réseauToolStripMenuItem
            // 
            this.réseauToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionInternetToolStripMenuItem,
            this.traceurInternetToolStripMenuItem,
            this.configCarteToolStripMenuItem,
            this.scannerLeReseauToolStripMenuItem});
            this.réseauToolStripMenuItem.Name = "réseauToolStripMenuItem";
            this.réseauToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.réseauToolStripMenuItem.Text = "Réseau";
            // 
            // fondDecranEtFichierUtilisateurToolStripMenuItem
            // 
            this.fondDecranEtFichierUtilisateurToolStripMenuItem.Name = "fondDecranEtFichierUtilisateurToolStripMenuItem";
            this.fondDecranEtFichierUtilisateurToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fondDecranEtFichierUtilisateurToolStripMenuItem.Text = "Fond d'écran Brameren";
            this.fondDecranEtFichierUtilisateurToolStripMenuItem.Click += new System.EventHandler(this.fondDecranEtFichierUtilisateurToolStripMenuItem_Click);
            // 
            // fichierUtilisateurToolStripMenuItem
            // 
            this.fichierUtilisateurToolStripMenuItem.Name = "fichierUtilisateurToolStripMenuItem";
            this.fichierUtilisateurToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fichierUtilisateurToolStripMenuItem.Text = "Sauvegarde des fichiers utilisateur";
            this.fichierUtilisateurToolStripMenuItem.Click += new System.EventHandler(this.fichierUtilisateurToolStripMenuItem_Click);
            // 
            // profilChromeToolStripMenuItem
            // 
            this.profilChromeToolStripMenuItem.Name = "profilChromeToolStripMenuItem";
            this.profilChromeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.profilChromeToolStripMenuItem.Text = "Profil Chrome";
            this.profilChromeToolStripMenuItem.Click += new System.EventHandler(this.profilChromeToolStripMenuItem_Click);
            // 
            // profilThunderbirdToolStripMenuItem
            // 
            this.profilThunderbirdToolStripMenuItem.Name = "profilThunderbirdToolStripMenuItem";
            this.profilThunderbirdToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.profilThunderbirdToolStripMenuItem.Text = "Profil Thunderbird";
            this.profilThunderbirdToolStripMenuItem.Click += new System.EventHandler(this.profilThunderbirdToolStripMenuItem_Click);
            // 
            // profilMozillaToolStripMenuItem
            // 
            this.profilMozillaToolStripMenuItem.Name = "profilMozillaToolStripMenuItem";
            this.profilMozillaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.profilMozillaToolStripMenuItem.Text = "Profil Mozilla";
            this.profilMozillaToolStripMenuItem.Click += new System.EventHandler(this.profilMozillaToolStripMenuItem_Click);
            // 
            // fichierToolStripMenuItem1
            // 
            this.fichierToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fondDecranEtFichierUtilisateurToolStripMenuItem,
            this.fichierUtilisateurToolStripMenuItem,
            this.profilChromeToolStripMenuItem,
            this.profilThunderbirdToolStripMenuItem,
            this.profilMozillaToolStripMenuItem});
            this.fichierToolStripMenuItem1.Name = "fichierToolStripMenuItem1";
            this.fichierToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.fichierToolStripMenuItem1.Text = "Fichiers";
            // 
            // fastToolStripMenuItem
            // 
            this.fastToolStripMenuItem.Name = "fastToolStripMenuItem";
            this.fastToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.fastToolStripMenuItem.Text = "Rapide";
            this.fastToolStripMenuItem.Click += new System.EventHandler(this.fastToolStripMenuItem_Click);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.normalToolStripMenuItem.Text = "Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // slowToolStripMenuItem
            // 
            this.slowToolStripMenuItem.Name = "slowToolStripMenuItem";
            this.slowToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.slowToolStripMenuItem.Text = "Lente";
            this.slowToolStripMenuItem.Click += new System.EventHandler(this.slowToolStripMenuItem_Click);
            // 
            // etatDeLaMachineToolStripMenuItem
            // 
            this.etatDeLaMachineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fastToolStripMenuItem,
            this.normalToolStripMenuItem,
            this.slowToolStripMenuItem});
            this.etatDeLaMachineToolStripMenuItem.Name = "etatDeLaMachineToolStripMenuItem";
            this.etatDeLaMachineToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.etatDeLaMachineToolStripMenuItem.Text = "Etat de la machine";
            // 
            // outilsToolStripMenuItem
            // 
            this.outilsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systèmeToolStripMenuItem,
            this.piloteToolStripMenuItem,
            this.disqueToolStripMenuItem,
            this.réseauToolStripMenuItem,
            this.fichierToolStripMenuItem1,
            this.etatDeLaMachineToolStripMenuItem});
            this.outilsToolStripMenuItem.Name = "outilsToolStripMenuItem";
            this.outilsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.outilsToolStripMenuItem.Text = "Outils";
            // 
            // aideEnLigneToolStripMenuItem
            // 
            this.aideEnLigneToolStripMenuItem.Name = "aideEnLigneToolStripMenuItem";
            this.aideEnLigneToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aideEnLigneToolStripMenuItem.Text = "Aide en ligne";
            this.aideEnLigneToolStripMenuItem.Click += new System.EventHandler(this.aideEnLigneToolStripMenuItem_Click);
            // 
            // aProposDeBRAMERENToolStripMenuItem
            // 
            this.aProposDeBRAMERENToolStripMenuItem.Name = "aProposDeBRAMERENToolStripMenuItem";
            this.aProposDeBRAMERENToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aProposDeBRAMERENToolStripMenuItem.Text = "À propos de BRAMEREN";
            this.aProposDeBRAMERENToolStripMenuItem.Click += new System.EventHandler(this.aProposDeBRAMERENToolStripMenuItem_Click);
            // 
            // aideToolStripMenuItem
            // 
            this.aideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aideEnLigneToolStripMenuItem,
            this.aProposDeBRAMERENToolStripMenuItem});
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            this.aideToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aideToolStripMenuItem.Text = "Aide";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // bg_worker
            // 
            this.bg_worker.WorkerReportsProgress = true;
            this.bg_worker.WorkerSupportsCancellation = true;
            this.bg_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg_worker_DoWork);
            this.bg_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_worker_ProgressChanged);
            this.bg_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bg_worker_RunWorkerCompleted);
            // 
            // printRapport
            // 
            this.printRapport.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printRapport_BeginPrint);
            this.printRapport.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printRapport_PrintPage);
            // 
            // printConsole
            // 
            this.printConsole.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printConsole_BeginPrint);
            this.printConsole.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printConsole_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printRapport;
            this.printDialog1.UseEXDialog = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1001, 696);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.cb_preconfig);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.bt_lancer);
            this.Controls.Add(this.bt_stop);
            this.Controls.Add(this.pb_etape);
            this.Controls.Add(this.lb_pb_etape);
            this.Controls.Add(this.lb_action);
            this.Controls.Add(this.console);
            this.Controls.Add(this.gb_rapport);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.bt_recharger);
            this.Controls.Add(this.bt_fermer_mode_avancer);
            this.Controls.Add(this.dg_logiciel);
            this.Controls.Add(this.gb_parametre);
            this.Controls.Add(this.gb_test);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Brameren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_brameren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_restauration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_rapport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_veille)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_adwcleaner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_maj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_dos_utilisateur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_hibernation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_logiciel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ActionDispo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ActionAFaire)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gb_test.ResumeLayout(false);
            this.gb_parametre.ResumeLayout(false);
            this.gb_parametre.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.gb_rapport.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
