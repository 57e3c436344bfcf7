/*
 * Checks the typed transaction ID with MobileBankingPayment.IsPaid when Activate is clicked. A
 * true answer tells the user the key will be sent and closes the form. A false answer shows an
 * error and leaves the form open for another try. Nothing in this form stores or applies a key
 * itself.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using SPLicense;

namespace vallalin.torvorio_36
{
    /// <summary>
    /// Instant activation through mobile banking: the user enters the payment's transaction ID.
    /// </summary>
    public class torvorio_218 : MetroForm
    {
        private MetroLabel metroLabelInfo;
        private MetroTextBox metroTextBoxTransactionID;
        private MetroButton metroButtonVerify;

        public torvorio_218()
        {
            InitializeComponent();
        }

        private void metroButtonVerify_Click(object sender, EventArgs e)
        {
            if (MobileBankingPayment.IsPaid(metroTextBoxTransactionID.Text))
            {
                MetroMessageBox.Show(this, "Payment received. Your activation key will be sent to you.", "Payment received", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MetroMessageBox.Show(this, "No payment was found for this transaction ID.", "Payment not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.metroLabelInfo = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxTransactionID = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonVerify = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroLabelInfo
            // 
            this.metroLabelInfo.Location = new System.Drawing.Point(20, 60);
            this.metroLabelInfo.Name = "metroLabelInfo";
            this.metroLabelInfo.Size = new System.Drawing.Size(380, 40);
            this.metroLabelInfo.Text = "Pay through mobile banking, then enter the transaction ID of the payment:";
            // 
            // metroTextBoxTransactionID
            // 
            this.metroTextBoxTransactionID.Location = new System.Drawing.Point(20, 105);
            this.metroTextBoxTransactionID.Name = "metroTextBoxTransactionID";
            this.metroTextBoxTransactionID.PromptText = "Transaction ID";
            this.metroTextBoxTransactionID.Size = new System.Drawing.Size(260, 23);
            // 
            // metroButtonVerify
            // 
            this.metroButtonVerify.Location = new System.Drawing.Point(290, 103);
            this.metroButtonVerify.Name = "metroButtonVerify";
            this.metroButtonVerify.Size = new System.Drawing.Size(110, 27);
            this.metroButtonVerify.Text = "Activate";
            this.metroButtonVerify.Click += new System.EventHandler(this.metroButtonVerify_Click);
            // 
            // torvorio_218
            // 
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.metroLabelInfo);
            this.Controls.Add(this.metroTextBoxTransactionID);
            this.Controls.Add(this.metroButtonVerify);
            this.MaximizeBox = false;
            this.Name = "frmMobileBanking";
            this.Resizable = false;
            this.Text = "Instant activation through mobile banking";
            this.ResumeLayout(false);
        }
    }
}
