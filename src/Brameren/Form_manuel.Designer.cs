namespace Brameren
{
    partial class Form_manuel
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
            this.lb_message = new System.Windows.Forms.Label();
            this.bt_terminer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_message
            // 
            this.lb_message.Location = new System.Drawing.Point(12, 12);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(300, 60);
            this.lb_message.TabIndex = 0;
            this.lb_message.Text = "Effectuez maintenant les actions manuelles sur le poste.\r\nCliquez sur Terminer une fois celles-ci faites : Brameren reprendra l\'execution automatique.";
            // 
            // bt_terminer
            // 
            this.bt_terminer.Location = new System.Drawing.Point(237, 80);
            this.bt_terminer.Name = "bt_terminer";
            this.bt_terminer.Size = new System.Drawing.Size(75, 23);
            this.bt_terminer.TabIndex = 1;
            this.bt_terminer.Text = "Terminer";
            this.bt_terminer.UseVisualStyleBackColor = true;
            this.bt_terminer.Click += new System.EventHandler(this.bt_terminer_Click);
            // 
            // Form_manuel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 115);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_terminer);
            this.Name = "Form_manuel";
            this.Text = "Actions manuelles";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.Button bt_terminer;
    }
}
