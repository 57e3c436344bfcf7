/*
 * Fills a read-only box from MIDInfo.MIDC on Load. The button sends that value with the typed
 * e-mail to LicenseServer.RecoverKey and shows the answer in a message box. A null answer is the
 * only case treated as not found.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using SPLicense;
using SPLicenseCheck.Classes;

namespace vallalin.torvorio_35
{
    /// <summary>
    /// Recovers the activation key of this machine from the licence server.
    /// </summary>
    public class torvorio_29 : MetroForm
    {
        private MetroTextBox metroTextBoxMachineID;
        private MetroTextBox metroTextBoxEmail;
        private MetroButton metroButtonRecover;

        public torvorio_29()
        {
            InitializeComponent();
        }

        private void torvorio_29_Load(object sender, EventArgs e)
        {
            // The box is read-only, so the button always sends this value unchanged.
            metroTextBoxMachineID.Text = MIDInfo.MIDC();
        }

        private void metroButtonRecover_Click(object sender, EventArgs e)
        {
            string key = LicenseServer.RecoverKey(metroTextBoxMachineID.Text, metroTextBoxEmail.Text);
            if (key == null)
            {
                MetroMessageBox.Show(this, "No activation key was found for this machine and e-mail.", "Key not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MetroMessageBox.Show(this, "Your activation key: " + key, "Key recovered", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void InitializeComponent()
        {
            this.metroTextBoxMachineID = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBoxEmail = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonRecover = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroTextBoxMachineID
            // 
            this.metroTextBoxMachineID.Location = new System.Drawing.Point(20, 65);
            this.metroTextBoxMachineID.Name = "metroTextBoxMachineID";
            this.metroTextBoxMachineID.ReadOnly = true;
            this.metroTextBoxMachineID.Size = new System.Drawing.Size(380, 23);
            // 
            // metroTextBoxEmail
            // 
            this.metroTextBoxEmail.Location = new System.Drawing.Point(20, 100);
            this.metroTextBoxEmail.Name = "metroTextBoxEmail";
            this.metroTextBoxEmail.PromptText = "E-mail used for the purchase";
            this.metroTextBoxEmail.Size = new System.Drawing.Size(260, 23);
            // 
            // metroButtonRecover
            // 
            this.metroButtonRecover.Location = new System.Drawing.Point(290, 98);
            this.metroButtonRecover.Name = "metroButtonRecover";
            this.metroButtonRecover.Size = new System.Drawing.Size(110, 27);
            this.metroButtonRecover.Text = "Recover key";
            this.metroButtonRecover.Click += new System.EventHandler(this.metroButtonRecover_Click);
            // 
            // torvorio_29
            // 
            this.ClientSize = new System.Drawing.Size(420, 145);
            this.Controls.Add(this.metroTextBoxMachineID);
            this.Controls.Add(this.metroTextBoxEmail);
            this.Controls.Add(this.metroButtonRecover);
            this.MaximizeBox = false;
            this.Name = "frmRecoverKey";
            this.Resizable = false;
            this.Text = "Recover activation key";
            this.Load += new System.EventHandler(this.torvorio_29_Load);
            this.ResumeLayout(false);
        }
    }
}
