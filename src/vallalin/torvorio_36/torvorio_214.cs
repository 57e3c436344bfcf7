/*
 * Runs a registration dialog that shows a machine ID, takes an activation key, checks it through
 * the license helpers, stores accepted keys in INI files and then restarts the application. The
 * "RT" setting in the application file picks the mode. With "0", Load computes and saves the
 * machine ID and the Register button validates keys offline. With "1", Load shows the stored ID,
 * the key box accepts only digits and one dot, and Register saves any non-empty key without
 * checking it. Load switches RT to "1" when computing the ID throws. Recovering a key opens
 * another form, but only after a ping succeeds.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using SPRuntime.IO;
using SPLicenseCheck.Classes;
using MetroFramework;
using MetroFramework.Forms;
using SPLicense;
using SPRuntime.App;
using DictionaryApp.Tools;
using SPLicenseCheck;
using MetroFramework.Controls;

namespace vallalin.torvorio_36
{
    public class torvorio_214 : MetroForm
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroTile metroTileTitleBar;
        private MetroFramework.Controls.MetroLabel metroLabelTitle;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton metroButtonRegisterCopy;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLink metroLinkGetRegKey;
        private MetroFramework.Controls.MetroButton metroButtonClose;
        internal MetroFramework.Controls.MetroTextBox metroTextBoxMachineID;
        internal MetroFramework.Controls.MetroTextBox metroTextBoxYourLicKey;
        private MetroFramework.Controls.MetroLink metroLinkRecoverActivationKey;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroCheckBox metroCheckBoxStartUpShowReG;
        private MetroFramework.Controls.MetroLink metroLinkTrailKey;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent never assigns it, so it stays
        /// null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Built from the process's current working directory when the type initializes, not from
        /// the executable's folder, so the file's location depends on where the process was
        /// started.
        /// </summary>
        public static string torvorio_5251 = Environment.CurrentDirectory + "\\Lic.spflic";
        public torvorio_214()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keys beginning with the five-letter trial prefix take the trial path; all others take
        /// the RT-selected full-key path.
        /// </summary>
        private void metroButtonRegisterCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Substring throws for text shorter than five characters, including an empty box,
                // so such input never reaches the RT branches; the outer catch opens the buy page
                // instead.
                string trialKeyCheck = metroTextBoxYourLicKey.Text.Substring(0, 5);
                if (trialKeyCheck == "ADICT")
                {
                    string trialValue = metroTextBoxYourLicKey.Text;
                    // Skip(5) drops the prefix before validation; for example, "ADICT12345" is
                    // checked as "12345".
                    var trialKey = string.Join(string.Empty, trialValue.Skip(5));
                    if (LimitedLicenseCheck.LimitedSerialKey(trialKey) == "Valid")
                    {
                        // The trial key is stored whole, prefix included, under Key3.
                        IniFileHelper.WriteValue("ProductKey", "Key3", metroTextBoxYourLicKey.Text, AppPaths.LicenseFile);
                        MetroMessageBox.Show(this, "Trial Activation Successfull !.", @"Activation Successfull", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        Browser.OpenLink("https://dictionary-vendor.example/trial-license-activated");

                        Application.Restart();

                    }
                    else
                    {
                        MetroMessageBox.Show(this, "Invalid.", @"Invalid Trial Activation Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    // The read defaults to "0", so a missing RT value means offline-validation
                    // mode.
                    if (IniFileHelper.ReadValue("Application", "RT", AppPaths.ApplicationFile, "0") == "0")
                    {
                        // Exceptions from validation or the INI writes are swallowed here, so the
                        // user sees no message for them.
                        try
                        {
                            if (LicenseCheckOffline.Key(metroTextBoxYourLicKey.Text) == "Valid")
                            {
                                IniFileHelper.WriteValue("ProductKey", "Key2", metroTextBoxYourLicKey.Text, AppPaths.LicenseFile);
                                // Blanking Key3 removes any previously stored trial key once a
                                // full key is accepted.
                                IniFileHelper.WriteValue("ProductKey", "Key3", "", AppPaths.LicenseFile);
                                MetroMessageBox.Show(this, "Activation Successfull !.\nNow you will receive updates regularly for free.\nThank you for encouraging us by purchasing our software.\n\n\nRegards,\nCyrivex Team", @"Activation Successfull", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                Browser.OpenLink("https://dictionary-vendor.example/thank-you-for-purchasing");

                                Application.Restart();
                            }
                            else
                            {
                                MetroMessageBox.Show(this, "Invalid activation key.\nPlease purchase an activation key from here : https://dictionary-vendor.example/buy", @"Invalid Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Links.OpenBuyPage();
                            }
                        }
                        catch
                        {
                            //Disable catch
                        }
                    }

                    // RT is read again as a separate check rather than an else; if its value is
                    // neither "0" nor "1", the click does nothing.
                    if (IniFileHelper.ReadValue("Application", "RT", AppPaths.ApplicationFile, "0") == "1")
                    {
                        if (metroTextBoxYourLicKey.Text.Length > 0)
                        {
                            // The key is written unvalidated to the Lic.spflic path, not to
                            // AppPaths.LicenseFile, while Key3 in the license file is still
                            // cleared.
                            IniFileHelper.WriteValue("ProductKey", "Key", metroTextBoxYourLicKey.Text, torvorio_5251);
                            IniFileHelper.WriteValue("ProductKey", "Key3", "", AppPaths.LicenseFile);
                            Application.Restart();
                        }
                        else
                        {
                            Close();
                        }

                    }

                  
                }
            }
            catch
            {
                Links.OpenBuyPage();
            }
        }

        private void metroLinkGetRegKey_Click(object sender, EventArgs e)
        {
            Links.OpenBuyPage();
        }

        private void frmRegistration_Load(object sender, EventArgs e)
        {

            // The stored flag is the inverse of the checkbox, so "False" means the box starts
            // checked.
            if (IniFileHelper.ReadValue("Application", "RegWinStartup", AppPaths.ApplicationFile, "").ToString() == "False")
            {
                metroCheckBoxStartUpShowReG.Checked = true;
            }

            if (IniFileHelper.ReadValue("Application", "RT", AppPaths.ApplicationFile, "0") == "0")
            {
                // On success the computed ID is saved under ID, so a later run in RT "1" mode can
                // display it without recomputing.
                try
                {
                    metroTextBoxMachineID.Text = MIDInfo.MIDC().ToString();
                    IniFileHelper.WriteValue("Application", "ID", metroTextBoxMachineID.Text, AppPaths.ApplicationFile);
                }
                catch
                {
                    // Switching RT to "1" before restarting makes the next Load take the stored-ID
                    // path instead of retrying the computation.
                    IniFileHelper.WriteValue("Application", "RT", "1", AppPaths.ApplicationFile);
                    Application.Restart();
                }

            }

            if (IniFileHelper.ReadValue("Application", "RT", AppPaths.ApplicationFile, "0") == "1")
            {
                // If no ID was ever saved, the box stays empty and shows its "Failed to generate
                // PC ID !" watermark.
                metroTextBoxMachineID.Text = IniFileHelper.ReadValue("Application", "ID", AppPaths.ApplicationFile, "");
            }
        }

        private void metroButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void metroTextBoxYourLicKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Filtering applies only in RT "1" mode; in mode "0" any character is accepted.
                if (IniFileHelper.ReadValue("Application", "RT", AppPaths.ApplicationFile, "0") == "1")
                {
                    // Control characters stay allowed so that Backspace still works.
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                    {
                        e.Handled = true;
                    }

                    // only allow one decimal point
                    if ((e.KeyChar == '.') && ((sender as Control).Text.IndexOf('.') > -1))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
                //Disable catch
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        #region Internet Check
        /// <summary>
        /// Sends one ping with a 32-byte buffer and a 1000 ms timeout; any exception, such as a
        /// failed name lookup, counts as no connection.
        /// </summary>
        private bool CheckForInternetConnection()
        {
            try
            {
                Ping myPing = new Ping();
                const string host = "google.com";
                byte[] buffer = new byte[32];
                const int timeout = 1000;
                PingOptions pingOptions = new PingOptions();
                PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                return (reply.Status == IPStatus.Success);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        private void metroLinkRecoverActivationKey_Click(object sender, EventArgs e)
        {
            // Compares the bool's ToString(), which is "True" exactly when the ping succeeded.
            if ((CheckForInternetConnection()).ToString() == "True")
            {
                torvorio_35.torvorio_29 f2 = new torvorio_35.torvorio_29();

                // This form is hidden while the recovery form runs modally and is shown again
                // after it closes.
                this.Hide();
                f2.ShowDialog();
                this.Show();

            }
            else
            {
                MetroMessageBox.Show(this, "Sorry, you are not connected to the internet.", @"No internet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       


        /// <summary>
        /// Writes the inverse of the checkbox state, "False" when checked, which
        /// frmRegistration_Load reads back to restore the box.
        /// </summary>
        private void metroCheckBoxStartUpShowReG_CheckedChanged(object sender, EventArgs e)
        {
            if (metroCheckBoxStartUpShowReG.Checked == true)
            {
                IniFileHelper.WriteValue("Application", "RegWinStartup", "False", AppPaths.ApplicationFile);
            }
            else
            {
                IniFileHelper.WriteValue("Application", "RegWinStartup", "True", AppPaths.ApplicationFile);
            }
        }

        private void metroLinkTrailKey_Click(object sender, EventArgs e)
        {
            Browser.OpenLink("https://dictionary-vendor.example/blog/511/");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The free-key label and its "Get it now" link are created with Visible set to false, and
        /// the form is TopMost and has a fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(torvorio_214));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.metroTileTitleBar = new MetroFramework.Controls.MetroTile();
            this.metroLabelTitle = new MetroFramework.Controls.MetroLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLinkRecoverActivationKey = new MetroFramework.Controls.MetroLink();
            this.metroLinkTrailKey = new MetroFramework.Controls.MetroLink();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroButtonClose = new MetroFramework.Controls.MetroButton();
            this.metroButtonRegisterCopy = new MetroFramework.Controls.MetroButton();
            this.metroTextBoxYourLicKey = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxMachineID = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLinkGetRegKey = new MetroFramework.Controls.MetroLink();
            this.metroCheckBoxStartUpShowReG = new MetroFramework.Controls.MetroCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.metroTileTitleBar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(380, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // metroTileTitleBar
            // 
            this.metroTileTitleBar.ActiveControl = null;
            this.metroTileTitleBar.Controls.Add(this.metroLabelTitle);
            this.metroTileTitleBar.Enabled = false;
            this.metroTileTitleBar.Location = new System.Drawing.Point(1, 6);
            this.metroTileTitleBar.Name = "metroTileTitleBar";
            this.metroTileTitleBar.Size = new System.Drawing.Size(385, 18);
            this.metroTileTitleBar.Style = MetroFramework.MetroColorStyle.Black;
            this.metroTileTitleBar.TabIndex = 1;
            this.metroTileTitleBar.Text = "metroTileTitle";
            this.metroTileTitleBar.UseSelectable = true;
            this.metroTileTitleBar.UseStyleColors = true;
            // 
            // metroLabelTitle
            // 
            this.metroLabelTitle.AutoSize = true;
            this.metroLabelTitle.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabelTitle.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabelTitle.Location = new System.Drawing.Point(2, 1);
            this.metroLabelTitle.Name = "metroLabelTitle";
            this.metroLabelTitle.Size = new System.Drawing.Size(275, 15);
            this.metroLabelTitle.Style = MetroFramework.MetroColorStyle.Black;
            this.metroLabelTitle.TabIndex = 10;
            this.metroLabelTitle.Text = "Register Your Copy - Cyrivex Dictionary *PRO*";
            this.metroLabelTitle.UseStyleColors = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroLabel5);
            this.groupBox1.Controls.Add(this.metroLinkRecoverActivationKey);
            this.groupBox1.Controls.Add(this.metroLinkTrailKey);
            this.groupBox1.Controls.Add(this.metroLabel4);
            this.groupBox1.Controls.Add(this.metroButtonClose);
            this.groupBox1.Controls.Add(this.metroButtonRegisterCopy);
            this.groupBox1.Controls.Add(this.metroTextBoxYourLicKey);
            this.groupBox1.Controls.Add(this.metroLabel2);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Controls.Add(this.metroTextBoxMachineID);
            this.groupBox1.Location = new System.Drawing.Point(16, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 149);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enter your activation key";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel5.Location = new System.Drawing.Point(133, 83);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(78, 15);
            this.metroLabel5.TabIndex = 23;
            this.metroLabel5.Text = "Lost the key ?";
            // 
            // metroLinkRecoverActivationKey
            // 
            this.metroLinkRecoverActivationKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkRecoverActivationKey.Location = new System.Drawing.Point(209, 83);
            this.metroLinkRecoverActivationKey.Name = "metroLinkRecoverActivationKey";
            this.metroLinkRecoverActivationKey.Size = new System.Drawing.Size(154, 15);
            this.metroLinkRecoverActivationKey.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroLinkRecoverActivationKey.TabIndex = 22;
            this.metroLinkRecoverActivationKey.Text = "Retrieve from the server";
            this.metroLinkRecoverActivationKey.UseSelectable = true;
            this.metroLinkRecoverActivationKey.UseStyleColors = true;
            this.metroLinkRecoverActivationKey.Click += new System.EventHandler(this.metroLinkRecoverActivationKey_Click);
            // 
            // metroLinkTrailKey
            // 
            this.metroLinkTrailKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkTrailKey.Location = new System.Drawing.Point(77, 115);
            this.metroLinkTrailKey.Name = "metroLinkTrailKey";
            this.metroLinkTrailKey.Size = new System.Drawing.Size(74, 13);
            this.metroLinkTrailKey.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLinkTrailKey.TabIndex = 22;
            this.metroLinkTrailKey.Text = "Get it now";
            this.metroLinkTrailKey.UseSelectable = true;
            this.metroLinkTrailKey.UseStyleColors = true;
            this.metroLinkTrailKey.Visible = false;
            this.metroLinkTrailKey.Click += new System.EventHandler(this.metroLinkTrailKey_Click);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel4.Location = new System.Drawing.Point(7, 125);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(184, 15);
            this.metroLabel4.TabIndex = 21;
            this.metroLabel4.Text = "Get a activation key for 100% Free";
            this.metroLabel4.Visible = false;
            // 
            // metroButtonClose
            // 
            this.metroButtonClose.Highlight = true;
            this.metroButtonClose.Location = new System.Drawing.Point(284, 108);
            this.metroButtonClose.Name = "metroButtonClose";
            this.metroButtonClose.Size = new System.Drawing.Size(80, 25);
            this.metroButtonClose.Style = MetroFramework.MetroColorStyle.Red;
            this.metroButtonClose.TabIndex = 20;
            this.metroButtonClose.Text = "Close";
            this.metroButtonClose.UseSelectable = true;
            this.metroButtonClose.Click += new System.EventHandler(this.metroButtonClose_Click);
            // 
            // metroButtonRegisterCopy
            // 
            this.metroButtonRegisterCopy.Highlight = true;
            this.metroButtonRegisterCopy.Location = new System.Drawing.Point(201, 108);
            this.metroButtonRegisterCopy.Name = "metroButtonRegisterCopy";
            this.metroButtonRegisterCopy.Size = new System.Drawing.Size(80, 25);
            this.metroButtonRegisterCopy.Style = MetroFramework.MetroColorStyle.Green;
            this.metroButtonRegisterCopy.TabIndex = 19;
            this.metroButtonRegisterCopy.Text = "Register";
            this.metroButtonRegisterCopy.UseSelectable = true;
            this.metroButtonRegisterCopy.Click += new System.EventHandler(this.metroButtonRegisterCopy_Click);
            // 
            // metroTextBoxYourLicKey
            // 
            this.metroTextBoxYourLicKey.CustomButton.Image = null;
            this.metroTextBoxYourLicKey.CustomButton.Location = new System.Drawing.Point(205, 1);
            this.metroTextBoxYourLicKey.CustomButton.Name = "";
            this.metroTextBoxYourLicKey.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.metroTextBoxYourLicKey.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxYourLicKey.CustomButton.TabIndex = 1;
            this.metroTextBoxYourLicKey.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxYourLicKey.CustomButton.UseSelectable = true;
            this.metroTextBoxYourLicKey.CustomButton.Visible = false;
            this.metroTextBoxYourLicKey.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxYourLicKey.Lines = new string[0];
            this.metroTextBoxYourLicKey.Location = new System.Drawing.Point(135, 54);
            this.metroTextBoxYourLicKey.MaxLength = 32767;
            this.metroTextBoxYourLicKey.Name = "metroTextBoxYourLicKey";
            this.metroTextBoxYourLicKey.PasswordChar = '\0';
            this.metroTextBoxYourLicKey.PromptText = "Visit our website";
            this.metroTextBoxYourLicKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxYourLicKey.SelectedText = "";
            this.metroTextBoxYourLicKey.SelectionLength = 0;
            this.metroTextBoxYourLicKey.SelectionStart = 0;
            this.metroTextBoxYourLicKey.ShortcutsEnabled = true;
            this.metroTextBoxYourLicKey.Size = new System.Drawing.Size(229, 25);
            this.metroTextBoxYourLicKey.TabIndex = 4;
            this.metroTextBoxYourLicKey.UseSelectable = true;
            this.metroTextBoxYourLicKey.WaterMark = "Visit our website";
            this.metroTextBoxYourLicKey.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxYourLicKey.WaterMarkFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroTextBoxYourLicKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.metroTextBoxYourLicKey_KeyPress);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(5, 56);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(128, 19);
            this.metroLabel2.TabIndex = 3;
            this.metroLabel2.Text = "Your Activation Key :";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(36, 26);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(98, 19);
            this.metroLabel1.TabIndex = 1;
            this.metroLabel1.Text = "Your Copy  ID :";
            // 
            // metroTextBoxMachineID
            // 
            this.metroTextBoxMachineID.CustomButton.Image = null;
            this.metroTextBoxMachineID.CustomButton.Location = new System.Drawing.Point(205, 1);
            this.metroTextBoxMachineID.CustomButton.Name = "";
            this.metroTextBoxMachineID.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.metroTextBoxMachineID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxMachineID.CustomButton.TabIndex = 1;
            this.metroTextBoxMachineID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxMachineID.CustomButton.UseSelectable = true;
            this.metroTextBoxMachineID.CustomButton.Visible = false;
            this.metroTextBoxMachineID.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMachineID.Lines = new string[0];
            this.metroTextBoxMachineID.Location = new System.Drawing.Point(135, 24);
            this.metroTextBoxMachineID.MaxLength = 32767;
            this.metroTextBoxMachineID.Name = "metroTextBoxMachineID";
            this.metroTextBoxMachineID.PasswordChar = '\0';
            this.metroTextBoxMachineID.PromptText = "Failed to generate PC ID !";
            this.metroTextBoxMachineID.ReadOnly = true;
            this.metroTextBoxMachineID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMachineID.SelectedText = "";
            this.metroTextBoxMachineID.SelectionLength = 0;
            this.metroTextBoxMachineID.SelectionStart = 0;
            this.metroTextBoxMachineID.ShortcutsEnabled = true;
            this.metroTextBoxMachineID.Size = new System.Drawing.Size(229, 25);
            this.metroTextBoxMachineID.TabIndex = 0;
            this.metroTextBoxMachineID.UseSelectable = true;
            this.metroTextBoxMachineID.WaterMark = "Failed to generate PC ID !";
            this.metroTextBoxMachineID.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxMachineID.WaterMarkFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel3.Location = new System.Drawing.Point(16, 87);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(164, 15);
            this.metroLabel3.TabIndex = 3;
            this.metroLabel3.Text = "Don't have an activation key ?";
            // 
            // metroLinkGetRegKey
            // 
            this.metroLinkGetRegKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkGetRegKey.Location = new System.Drawing.Point(177, 87);
            this.metroLinkGetRegKey.Name = "metroLinkGetRegKey";
            this.metroLinkGetRegKey.Size = new System.Drawing.Size(66, 15);
            this.metroLinkGetRegKey.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLinkGetRegKey.TabIndex = 4;
            this.metroLinkGetRegKey.Text = "Buy now !";
            this.metroLinkGetRegKey.UseSelectable = true;
            this.metroLinkGetRegKey.UseStyleColors = true;
            this.metroLinkGetRegKey.Click += new System.EventHandler(this.metroLinkGetRegKey_Click);
            // 
            // metroCheckBoxStartUpShowReG
            // 
            this.metroCheckBoxStartUpShowReG.AutoSize = true;
            this.metroCheckBoxStartUpShowReG.Location = new System.Drawing.Point(21, 257);
            this.metroCheckBoxStartUpShowReG.Name = "metroCheckBoxStartUpShowReG";
            this.metroCheckBoxStartUpShowReG.Size = new System.Drawing.Size(203, 15);
            this.metroCheckBoxStartUpShowReG.TabIndex = 5;
            this.metroCheckBoxStartUpShowReG.Text = "Don't show this window at startup";
            this.metroCheckBoxStartUpShowReG.UseSelectable = true;
            this.metroCheckBoxStartUpShowReG.CheckedChanged += new System.EventHandler(this.metroCheckBoxStartUpShowReG_CheckedChanged);
            // 
            // frmRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 279);
            this.Controls.Add(this.metroCheckBoxStartUpShowReG);
            this.Controls.Add(this.metroLinkGetRegKey);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.metroTileTitleBar);
            this.Controls.Add(this.pictureBox1);
            this.DisplayHeader = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegistration";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "Register your copy";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmRegistration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.metroTileTitleBar.ResumeLayout(false);
            this.metroTileTitleBar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
