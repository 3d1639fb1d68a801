using System;
using System.Reflection;
using System.Windows.Forms;

namespace Brameren
{
    public partial class Form_a_propos : Form
    {
        public Form_a_propos()
        {
            InitializeComponent();
            lb_version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void bt_fermer_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
