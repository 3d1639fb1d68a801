namespace Brameren
{
    partial class Form_logiciel
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.lb_nom = new System.Windows.Forms.Label();
            this.tb_nom = new System.Windows.Forms.TextBox();
            this.lb_fichier = new System.Windows.Forms.Label();
            this.tb_fichier = new System.Windows.Forms.TextBox();
            this.lb_extension = new System.Windows.Forms.Label();
            this.tb_extension = new System.Windows.Forms.TextBox();
            this.lb_processus = new System.Windows.Forms.Label();
            this.tb_processus = new System.Windows.Forms.TextBox();
            this.lb_poids = new System.Windows.Forms.Label();
            this.tb_poids = new System.Windows.Forms.TextBox();
            this.lb_dos_install = new System.Windows.Forms.Label();
            this.tb_dos_install = new System.Windows.Forms.TextBox();
            this.lb_link = new System.Windows.Forms.Label();
            this.tb_link = new System.Windows.Forms.TextBox();
            this.lb_dl_url = new System.Windows.Forms.Label();
            this.tb_dl_url = new System.Windows.Forms.TextBox();
            this.lb_dl_url_silent = new System.Windows.Forms.Label();
            this.tb_dl_url_silent = new System.Windows.Forms.TextBox();
            this.lb_version = new System.Windows.Forms.Label();
            this.tb_version = new System.Windows.Forms.TextBox();
            this.lb_infos = new System.Windows.Forms.Label();
            this.tb_infos = new System.Windows.Forms.TextBox();
            this.bt_enregistrer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_nom
            // 
            this.lb_nom.AutoSize = true;
            this.lb_nom.Location = new System.Drawing.Point(12, 15);
            this.lb_nom.Name = "lb_nom";
            this.lb_nom.Size = new System.Drawing.Size(80, 13);
            this.lb_nom.TabIndex = 0;
            this.lb_nom.Text = "nom";
            // 
            // tb_nom
            // 
            this.tb_nom.Location = new System.Drawing.Point(100, 12);
            this.tb_nom.Name = "tb_nom";
            this.tb_nom.Size = new System.Drawing.Size(300, 20);
            this.tb_nom.TabIndex = 1;
            // 
            // lb_fichier
            // 
            this.lb_fichier.AutoSize = true;
            this.lb_fichier.Location = new System.Drawing.Point(12, 41);
            this.lb_fichier.Name = "lb_fichier";
            this.lb_fichier.Size = new System.Drawing.Size(80, 13);
            this.lb_fichier.TabIndex = 2;
            this.lb_fichier.Text = "fichier";
            // 
            // tb_fichier
            // 
            this.tb_fichier.Location = new System.Drawing.Point(100, 38);
            this.tb_fichier.Name = "tb_fichier";
            this.tb_fichier.Size = new System.Drawing.Size(300, 20);
            this.tb_fichier.TabIndex = 3;
            // 
            // lb_extension
            // 
            this.lb_extension.AutoSize = true;
            this.lb_extension.Location = new System.Drawing.Point(12, 67);
            this.lb_extension.Name = "lb_extension";
            this.lb_extension.Size = new System.Drawing.Size(80, 13);
            this.lb_extension.TabIndex = 4;
            this.lb_extension.Text = "extension";
            // 
            // tb_extension
            // 
            this.tb_extension.Location = new System.Drawing.Point(100, 64);
            this.tb_extension.Name = "tb_extension";
            this.tb_extension.Size = new System.Drawing.Size(300, 20);
            this.tb_extension.TabIndex = 5;
            // 
            // lb_processus
            // 
            this.lb_processus.AutoSize = true;
            this.lb_processus.Location = new System.Drawing.Point(12, 93);
            this.lb_processus.Name = "lb_processus";
            this.lb_processus.Size = new System.Drawing.Size(80, 13);
            this.lb_processus.TabIndex = 6;
            this.lb_processus.Text = "processus";
            // 
            // tb_processus
            // 
            this.tb_processus.Location = new System.Drawing.Point(100, 90);
            this.tb_processus.Name = "tb_processus";
            this.tb_processus.Size = new System.Drawing.Size(300, 20);
            this.tb_processus.TabIndex = 7;
            // 
            // lb_poids
            // 
            this.lb_poids.AutoSize = true;
            this.lb_poids.Location = new System.Drawing.Point(12, 119);
            this.lb_poids.Name = "lb_poids";
            this.lb_poids.Size = new System.Drawing.Size(80, 13);
            this.lb_poids.TabIndex = 8;
            this.lb_poids.Text = "poids";
            // 
            // tb_poids
            // 
            this.tb_poids.Location = new System.Drawing.Point(100, 116);
            this.tb_poids.Name = "tb_poids";
            this.tb_poids.Size = new System.Drawing.Size(300, 20);
            this.tb_poids.TabIndex = 9;
            // 
            // lb_dos_install
            // 
            this.lb_dos_install.AutoSize = true;
            this.lb_dos_install.Location = new System.Drawing.Point(12, 145);
            this.lb_dos_install.Name = "lb_dos_install";
            this.lb_dos_install.Size = new System.Drawing.Size(80, 13);
            this.lb_dos_install.TabIndex = 10;
            this.lb_dos_install.Text = "dos_install";
            // 
            // tb_dos_install
            // 
            this.tb_dos_install.Location = new System.Drawing.Point(100, 142);
            this.tb_dos_install.Name = "tb_dos_install";
            this.tb_dos_install.Size = new System.Drawing.Size(300, 20);
            this.tb_dos_install.TabIndex = 11;
            // 
            // lb_link
            // 
            this.lb_link.AutoSize = true;
            this.lb_link.Location = new System.Drawing.Point(12, 171);
            this.lb_link.Name = "lb_link";
            this.lb_link.Size = new System.Drawing.Size(80, 13);
            this.lb_link.TabIndex = 12;
            this.lb_link.Text = "link";
            // 
            // tb_link
            // 
            this.tb_link.Location = new System.Drawing.Point(100, 168);
            this.tb_link.Name = "tb_link";
            this.tb_link.Size = new System.Drawing.Size(300, 20);
            this.tb_link.TabIndex = 13;
            // 
            // lb_dl_url
            // 
            this.lb_dl_url.AutoSize = true;
            this.lb_dl_url.Location = new System.Drawing.Point(12, 197);
            this.lb_dl_url.Name = "lb_dl_url";
            this.lb_dl_url.Size = new System.Drawing.Size(80, 13);
            this.lb_dl_url.TabIndex = 14;
            this.lb_dl_url.Text = "dl_url";
            // 
            // tb_dl_url
            // 
            this.tb_dl_url.Location = new System.Drawing.Point(100, 194);
            this.tb_dl_url.Name = "tb_dl_url";
            this.tb_dl_url.Size = new System.Drawing.Size(300, 20);
            this.tb_dl_url.TabIndex = 15;
            // 
            // lb_dl_url_silent
            // 
            this.lb_dl_url_silent.AutoSize = true;
            this.lb_dl_url_silent.Location = new System.Drawing.Point(12, 223);
            this.lb_dl_url_silent.Name = "lb_dl_url_silent";
            this.lb_dl_url_silent.Size = new System.Drawing.Size(80, 13);
            this.lb_dl_url_silent.TabIndex = 16;
            this.lb_dl_url_silent.Text = "dl_url_silent";
            // 
            // tb_dl_url_silent
            // 
            this.tb_dl_url_silent.Location = new System.Drawing.Point(100, 220);
            this.tb_dl_url_silent.Name = "tb_dl_url_silent";
            this.tb_dl_url_silent.Size = new System.Drawing.Size(300, 20);
            this.tb_dl_url_silent.TabIndex = 17;
            // 
            // lb_version
            // 
            this.lb_version.AutoSize = true;
            this.lb_version.Location = new System.Drawing.Point(12, 249);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(80, 13);
            this.lb_version.TabIndex = 18;
            this.lb_version.Text = "version";
            // 
            // tb_version
            // 
            this.tb_version.Location = new System.Drawing.Point(100, 246);
            this.tb_version.Name = "tb_version";
            this.tb_version.Size = new System.Drawing.Size(300, 20);
            this.tb_version.TabIndex = 19;
            // 
            // lb_infos
            // 
            this.lb_infos.AutoSize = true;
            this.lb_infos.Location = new System.Drawing.Point(12, 275);
            this.lb_infos.Name = "lb_infos";
            this.lb_infos.Size = new System.Drawing.Size(80, 13);
            this.lb_infos.TabIndex = 20;
            this.lb_infos.Text = "infos";
            // 
            // tb_infos
            // 
            this.tb_infos.Location = new System.Drawing.Point(100, 272);
            this.tb_infos.Name = "tb_infos";
            this.tb_infos.Size = new System.Drawing.Size(300, 20);
            this.tb_infos.TabIndex = 21;
            // 
            // bt_enregistrer
            // 
            this.bt_enregistrer.Location = new System.Drawing.Point(300, 302);
            this.bt_enregistrer.Name = "bt_enregistrer";
            this.bt_enregistrer.Size = new System.Drawing.Size(100, 23);
            this.bt_enregistrer.TabIndex = 22;
            this.bt_enregistrer.Text = "Enregistrer";
            this.bt_enregistrer.UseVisualStyleBackColor = true;
            this.bt_enregistrer.Click += new System.EventHandler(this.bt_enregistrer_Click);
            // 
            // Form_logiciel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 337);
            this.Controls.Add(this.lb_nom);
            this.Controls.Add(this.tb_nom);
            this.Controls.Add(this.lb_fichier);
            this.Controls.Add(this.tb_fichier);
            this.Controls.Add(this.lb_extension);
            this.Controls.Add(this.tb_extension);
            this.Controls.Add(this.lb_processus);
            this.Controls.Add(this.tb_processus);
            this.Controls.Add(this.lb_poids);
            this.Controls.Add(this.tb_poids);
            this.Controls.Add(this.lb_dos_install);
            this.Controls.Add(this.tb_dos_install);
            this.Controls.Add(this.lb_link);
            this.Controls.Add(this.tb_link);
            this.Controls.Add(this.lb_dl_url);
            this.Controls.Add(this.tb_dl_url);
            this.Controls.Add(this.lb_dl_url_silent);
            this.Controls.Add(this.tb_dl_url_silent);
            this.Controls.Add(this.lb_version);
            this.Controls.Add(this.tb_version);
            this.Controls.Add(this.lb_infos);
            this.Controls.Add(this.tb_infos);
            this.Controls.Add(this.bt_enregistrer);
            this.Name = "Form_logiciel";
            this.Text = "Modifier le logiciel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_nom;
        private System.Windows.Forms.TextBox tb_nom;
        private System.Windows.Forms.Label lb_fichier;
        private System.Windows.Forms.TextBox tb_fichier;
        private System.Windows.Forms.Label lb_extension;
        private System.Windows.Forms.TextBox tb_extension;
        private System.Windows.Forms.Label lb_processus;
        private System.Windows.Forms.TextBox tb_processus;
        private System.Windows.Forms.Label lb_poids;
        private System.Windows.Forms.TextBox tb_poids;
        private System.Windows.Forms.Label lb_dos_install;
        private System.Windows.Forms.TextBox tb_dos_install;
        private System.Windows.Forms.Label lb_link;
        private System.Windows.Forms.TextBox tb_link;
        private System.Windows.Forms.Label lb_dl_url;
        private System.Windows.Forms.TextBox tb_dl_url;
        private System.Windows.Forms.Label lb_dl_url_silent;
        private System.Windows.Forms.TextBox tb_dl_url_silent;
        private System.Windows.Forms.Label lb_version;
        private System.Windows.Forms.TextBox tb_version;
        private System.Windows.Forms.Label lb_infos;
        private System.Windows.Forms.TextBox tb_infos;
        private System.Windows.Forms.Button bt_enregistrer;
    }
}
