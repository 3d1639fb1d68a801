namespace Brameren
{
    partial class Form_a_propos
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
            this.lb_version = new System.Windows.Forms.Label();
            this.bt_fermer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_nom
            // 
            this.lb_nom.AutoSize = true;
            this.lb_nom.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lb_nom.Location = new System.Drawing.Point(20, 20);
            this.lb_nom.Name = "lb_nom";
            this.lb_nom.Size = new System.Drawing.Size(120, 24);
            this.lb_nom.TabIndex = 0;
            this.lb_nom.Text = "BRAMEREN";
            // 
            // lb_version
            // 
            this.lb_version.AutoSize = true;
            this.lb_version.Location = new System.Drawing.Point(22, 55);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(100, 13);
            this.lb_version.TabIndex = 1;
            this.lb_version.Text = "Version";
            // 
            // bt_fermer
            // 
            this.bt_fermer.Location = new System.Drawing.Point(160, 85);
            this.bt_fermer.Name = "bt_fermer";
            this.bt_fermer.Size = new System.Drawing.Size(75, 23);
            this.bt_fermer.TabIndex = 2;
            this.bt_fermer.Text = "Fermer";
            this.bt_fermer.UseVisualStyleBackColor = true;
            this.bt_fermer.Click += new System.EventHandler(this.bt_fermer_Click);
            // 
            // Form_a_propos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 120);
            this.Controls.Add(this.lb_nom);
            this.Controls.Add(this.lb_version);
            this.Controls.Add(this.bt_fermer);
            this.Name = "Form_a_propos";
            this.Text = "À propos de BRAMEREN";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_nom;
        private System.Windows.Forms.Label lb_version;
        private System.Windows.Forms.Button bt_fermer;
    }
}
