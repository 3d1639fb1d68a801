/*
 * Edits one Logiciel record in a form. The constructor fills eleven text boxes from the record's
 * fields, and the Enregistrer click copies each box back into the same field. Both steps work on
 * the one record held in the logiciel field.
 */
using System;
using System.Windows.Forms;

namespace Brameren
{
    public partial class Form_logiciel : Form
    {
        private Logiciel logiciel;

        public Form_logiciel(ref Logiciel l)
        {
            // Creates the text boxes, so it has to run before they are filled below.
            InitializeComponent();
            logiciel = l;
            tb_nom.Text = logiciel.nom;
            tb_fichier.Text = logiciel.fichier;
            tb_extension.Text = logiciel.extension;
            tb_processus.Text = logiciel.processus;
            tb_poids.Text = logiciel.poids;
            tb_dos_install.Text = logiciel.dos_install;
            tb_link.Text = logiciel.link;
            tb_dl_url.Text = logiciel.dl_url;
            tb_dl_url_silent.Text = logiciel.dl_url_silent;
            tb_version.Text = logiciel.version;
            tb_infos.Text = logiciel.infos;
        }

        //Enregistre les champs dans le logiciel de la bibliothèque
        private void bt_enregistrer_Click(object sender, EventArgs e)
        {
            // Text is stored exactly as typed, with no trimming, parsing or checks, so an empty
            // box clears its field. The form stays open after saving.
            logiciel.nom = tb_nom.Text;
            logiciel.fichier = tb_fichier.Text;
            logiciel.extension = tb_extension.Text;
            logiciel.processus = tb_processus.Text;
            logiciel.poids = tb_poids.Text;
            logiciel.dos_install = tb_dos_install.Text;
            logiciel.link = tb_link.Text;
            logiciel.dl_url = tb_dl_url.Text;
            logiciel.dl_url_silent = tb_dl_url_silent.Text;
            logiciel.version = tb_version.Text;
            logiciel.infos = tb_infos.Text;
        }
    }
}
