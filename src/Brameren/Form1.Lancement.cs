/*
 * Builds an ordered list of action names in the dg_ActionAFaire grid from the preset chosen in
 * cb_preconfig, then runs a start, pause and resume cycle from the bt_lancer button. Some rows are
 * added only under a condition: Settings.password is non-empty, Settings.OS equals a given string,
 * or a folder exists on disk. The button stores its state in its own text. A confirmed first click
 * resets Settings.etape, calls charger_ActionAFaire and then Programme_Principal, and later clicks
 * only stop or restart timer.
 */
using System;
using System.Windows.Forms;

namespace Brameren {
    public partial class Form1 : Form {
        /// <summary>
        /// Rebuilds the grid each time the preset selection changes. Each preset is written out in
        /// full rather than composed from shared parts, so a change to a common step must be
        /// repeated in every case that uses it.
        /// </summary>
        private void cb_preconfig_SelectedIndexChanged(object sender, EventArgs e) {
            // Matching is exact and case-sensitive on the displayed text. There is no default
            // branch, so any text not listed here leaves the grid as it was.
            switch (cb_preconfig.Text) {
                case "Nettoyage":
                    // Clearing first makes a new choice replace the previous preset's rows rather
                    // than append to them.
                    dg_ActionAFaire.Rows.Clear();
                    // A null password also passes this test, because null is not equal to the
                    // empty string.
                    if (Settings.password != "") {
                        // Supp_Password is the first row and Reload_Password is near the end, and
                        // both depend on the same test. A set password therefore adds both rows
                        // and an empty one adds neither.
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Supp_Password" });
                    }
                    // The OS test is a plain string equality. A value such as "windows xp" or
                    // "Windows XP SP2" does not match and skips Inst_SP3.
                    if (Settings.OS == "Windows XP") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_SP3" });
                    }
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_McAfee" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_WebStorage" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_WebAdvisor" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_AsusGiftbox" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_Adwcleaner" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_Malwarebytes" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_PowerCFG" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_CCleaner" });
                    if (Settings.OS == "Windows 8") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_Class_Start" });
                    }
                    // Either of the two Program Files locations is enough to add Des_MSE.
                    // Directory.Exists returns false rather than throwing when a path cannot be
                    // checked, so that case simply omits the row.
                    if (System.IO.Directory.Exists(@"C:\Program Files\Microsoft Security Client") || System.IO.Directory.Exists(@"C:\Program Files (x86)\Microsoft Security Client")) {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Des_MSE" });
                    }
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_All" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_TeamViewer" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Icones" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_service_start" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_PartitionWizard" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Defragmentation" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Reg_Avast" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Infos_Brameren" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_Drivers" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "CleanMGR" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Action_Manuel" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_PartitionWizard" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_MalwareBytes" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_Drivers" });
                    // Each grid row is a separate entry, so Net_CCleaner, Net_PowerCFG and
                    // Defragmentation each appear twice in this preset, once early and once late
                    // in the list.
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_CCleaner" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Vider_MAJ" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_PowerCFG" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Defragmentation" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "PointRestauration" });
                    // Redemarrage is followed only by the conditional Reload_Password and by
                    // Verifier, so those two stay last in the list.
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Redemarrage" });
                    if (Settings.password != "") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Reload_Password" });
                    }
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Verifier" });
                    break;
                // The sequence matches "Nettoyage" except that Net_Adwcleaner and Net_Malwarebytes
                // are absent. Des_Drivers comes before Des_MalwareBytes, and Vider_MAJ comes after
                // the second Net_PowerCFG.
                case "Nouveau poste":
                    dg_ActionAFaire.Rows.Clear();
                    if (Settings.password != "") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Supp_Password" });
                    }
                    if (Settings.OS == "Windows XP") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_SP3" });
                    }
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_McAfee" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_WebStorage" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_WebAdvisor" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_AsusGiftbox" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_PowerCFG" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_CCleaner" });
                    if (Settings.OS == "Windows 8") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_Class_Start" });
                    }
                    if (System.IO.Directory.Exists(@"C:\Program Files\Microsoft Security Client") || System.IO.Directory.Exists(@"C:\Program Files (x86)\Microsoft Security Client")) {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Des_MSE" });
                    }
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_All" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_TeamViewer" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Icones" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_service_start" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_PartitionWizard" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Defragmentation" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Reg_Avast" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Infos_Brameren" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_Drivers" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "CleanMGR" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Action_Manuel" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_PartitionWizard" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_Drivers" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_MalwareBytes" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_CCleaner" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_PowerCFG" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Vider_MAJ" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Defragmentation" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "PointRestauration" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Redemarrage" });
                    if (Settings.password != "") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Reload_Password" });
                    }
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Verifier" });
                    break;
                // Unlike the other two presets, this one leaves out the four leading Des_ rows and
                // the first Defragmentation, and adds CHK_DSK, ServicesRepair and SFC_SCANNOW
                // before the final Defragmentation.
                case "Nettoyage intensif":
                    dg_ActionAFaire.Rows.Clear();
                    if (Settings.password != "") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Supp_Password" });
                    }
                    if (Settings.OS == "Windows XP") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_SP3" });
                    }
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_Adwcleaner" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_Malwarebytes" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_PowerCFG" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_CCleaner" });
                    if (Settings.OS == "Windows 8") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_Class_Start" });
                    }
                    if (System.IO.Directory.Exists(@"C:\Program Files\Microsoft Security Client") || System.IO.Directory.Exists(@"C:\Program Files (x86)\Microsoft Security Client")) {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Des_MSE" });
                    }
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_All" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_TeamViewer" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Icones" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_service_start" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_PartitionWizard" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Reg_Avast" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Infos_Brameren" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Inst_Drivers" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "CleanMGR" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Action_Manuel" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_PartitionWizard" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_MalwareBytes" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Des_Drivers" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_CCleaner" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Vider_MAJ" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Net_PowerCFG" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "CHK_DSK" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "ServicesRepair" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "SFC_SCANNOW" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Defragmentation" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Redemarrage" });
                    if (Settings.password != "") {
                        this.dg_ActionAFaire.Rows.Add(new object[] { "Reload_Password" });
                    }
                    // Here PointRestauration follows Redemarrage and Reload_Password instead of
                    // coming before Redemarrage as in the other presets.
                    this.dg_ActionAFaire.Rows.Add(new object[] { "PointRestauration" });
                    this.dg_ActionAFaire.Rows.Add(new object[] { "Verifier" });
                    break;
                // An empty selection empties the grid, and with nothing selected no action rows
                // are shown.
                case "":
                    dg_ActionAFaire.Rows.Clear();
                    break;
            }
        }

        /// <summary>
        /// Acts as a three-state toggle: "Lancer !" starts a run after confirmation, "Pause" stops
        /// the timer, and "Reprise" restarts it. Each branch sets the next state's text and icon.
        /// </summary>
        private void bt_lancer_Click(object sender, EventArgs e) {
            // The cases include the four leading spaces of the button text. Text set anywhere
            // without that exact padding matches no case, and the click then does nothing.
            switch (bt_lancer.Text) {
                case "    Lancer !":
                    // "\r" separates the lines of the message. Only a Yes answer starts the run.
                    DialogResult dialog = MessageBox.Show("Le logiciel va executer toutes les cases que vous avez cochées.\rJusqu'a que le processus soit terminé veuillez ne pas toucher au clavier et à la souris.\rÊtes vous sur de vouloir lancer ce processus maintenant ?\rCelui ci peut prendre plusieur heures.", "Informations", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    // On No, nothing changes: the button stays on "Lancer !" and Settings is
                    // untouched.
                    if (dialog == DialogResult.Yes) {
                        Console("Lancement du processsus de configuration");
                        bt_lancer.Text = "    Pause";
                        bt_lancer.Image = Properties.Resources.pause;
                        // The report group box is disabled for the length of the run, and this
                        // handler does not enable it again in any branch.
                        gb_rapport.Enabled = false;
                        Settings.force_reboot = "oui";

                        // Resetting the step counter here makes each new launch start from step 0.
                        // Resuming from pause does not touch it.
                        Settings.etape = 0;

                        // charger_ActionAFaire is called before Programme_Principal, with
                        // Settings.force_reboot and Settings.etape already set.
                        charger_ActionAFaire();

                        Programme_Principal();
                    }
                    break;
                case "    Pause":
                    bt_lancer.Text = "    Reprise";
                    bt_lancer.Image = Properties.Resources.play;
                    // Pausing only stops timer. Settings.etape and the grid are left as they are,
                    // so "Reprise" continues from the same step with timer.Start.
                    timer.Stop();
                    break;
                case "    Reprise":
                    bt_lancer.Text = "    Pause";
                    bt_lancer.Image = Properties.Resources.pause;
                    timer.Start();
                    break;
            }
        }
    }
}
