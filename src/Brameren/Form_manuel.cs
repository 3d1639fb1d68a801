/*
 * Form that does nothing except close itself when the Terminer button is clicked.
 */
using System;
using System.Windows.Forms;

namespace Brameren
{
    public partial class Form_manuel : Form
    {
        public Form_manuel()
        {
            InitializeComponent();
        }

        private void bt_terminer_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
