using MetroFramework.Controls;
using System.Windows.Forms;

namespace vallalin.torvorio_36
{
    partial class frmUpdateCheck
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroTileTitleBar = new MetroFramework.Controls.MetroTile();
            this.metroLabelTitle = new MetroFramework.Controls.MetroLabel();
            this.htmlPanel1 = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabelCurrentVersion = new MetroFramework.Controls.MetroLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.metroLabelNewVer = new MetroFramework.Controls.MetroLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.metroBtnDownloadNow = new MetroFramework.Controls.MetroButton();
            this.metroButtonClose = new MetroFramework.Controls.MetroButton();
            this.metroButtonSkip = new MetroFramework.Controls.MetroButton();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabelDownloadStatusLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLinkMoreInfoUpdate = new MetroFramework.Controls.MetroLink();
            this.metroTileTitleBar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTileTitleBar
            // 
            this.metroTileTitleBar.ActiveControl = null;
            this.metroTileTitleBar.Controls.Add(this.metroLabelTitle);
            this.metroTileTitleBar.Enabled = false;
            this.metroTileTitleBar.Location = new System.Drawing.Point(0, 6);
            this.metroTileTitleBar.Name = "metroTileTitleBar";
            this.metroTileTitleBar.Size = new System.Drawing.Size(451, 18);
            this.metroTileTitleBar.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileTitleBar.TabIndex = 1;
            this.metroTileTitleBar.Text = "metroTile1";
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
            this.metroLabelTitle.Size = new System.Drawing.Size(100, 15);
            this.metroLabelTitle.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroLabelTitle.TabIndex = 10;
            this.metroLabelTitle.Text = "Update Found !!!";
            this.metroLabelTitle.UseStyleColors = true;
            // 
            // htmlPanel1
            // 
            this.htmlPanel1.AutoScroll = true;
            this.htmlPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.htmlPanel1.BaseStylesheet = null;
            this.htmlPanel1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.htmlPanel1.Location = new System.Drawing.Point(11, 29);
            this.htmlPanel1.Name = "htmlPanel1";
            this.htmlPanel1.Size = new System.Drawing.Size(439, 126);
            this.htmlPanel1.TabIndex = 2;
            this.htmlPanel1.Text = null;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel1.Location = new System.Drawing.Point(6, 12);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(121, 15);
            this.metroLabel1.TabIndex = 3;
            this.metroLabel1.Text = "Your Current Version :";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.Location = new System.Drawing.Point(202, 12);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(78, 15);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "New Version :";
            // 
            // metroLabelCurrentVersion
            // 
            this.metroLabelCurrentVersion.AutoSize = true;
            this.metroLabelCurrentVersion.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabelCurrentVersion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelCurrentVersion.Location = new System.Drawing.Point(128, 12);
            this.metroLabelCurrentVersion.Name = "metroLabelCurrentVersion";
            this.metroLabelCurrentVersion.Size = new System.Drawing.Size(62, 15);
            this.metroLabelCurrentVersion.TabIndex = 5;
            this.metroLabelCurrentVersion.Text = "-----------";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroLabelNewVer);
            this.groupBox1.Controls.Add(this.metroLabelCurrentVersion);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Controls.Add(this.metroLabel2);
            this.groupBox1.Location = new System.Drawing.Point(181, 303);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 37);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // metroLabelNewVer
            // 
            this.metroLabelNewVer.AutoSize = true;
            this.metroLabelNewVer.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabelNewVer.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelNewVer.Location = new System.Drawing.Point(283, 12);
            this.metroLabelNewVer.Name = "metroLabelNewVer";
            this.metroLabelNewVer.Size = new System.Drawing.Size(62, 15);
            this.metroLabelNewVer.TabIndex = 6;
            this.metroLabelNewVer.Text = "-----------";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 202);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(439, 23);
            this.progressBar1.TabIndex = 5;
            // 
            // metroBtnDownloadNow
            // 
            this.metroBtnDownloadNow.Highlight = true;
            this.metroBtnDownloadNow.Location = new System.Drawing.Point(207, 232);
            this.metroBtnDownloadNow.Name = "metroBtnDownloadNow";
            this.metroBtnDownloadNow.Size = new System.Drawing.Size(120, 27);
            this.metroBtnDownloadNow.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnDownloadNow.TabIndex = 7;
            this.metroBtnDownloadNow.Text = "Update Now";
            this.metroBtnDownloadNow.UseSelectable = true;
            this.metroBtnDownloadNow.Click += new System.EventHandler(this.metroBtnDownloadNow_Click);
            // 
            // metroButtonClose
            // 
            this.metroButtonClose.Highlight = true;
            this.metroButtonClose.Location = new System.Drawing.Point(330, 232);
            this.metroButtonClose.Name = "metroButtonClose";
            this.metroButtonClose.Size = new System.Drawing.Size(120, 27);
            this.metroButtonClose.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroButtonClose.TabIndex = 8;
            this.metroButtonClose.Text = "No Need";
            this.metroButtonClose.UseSelectable = true;
            this.metroButtonClose.Click += new System.EventHandler(this.metroButtonClose_Click);
            // 
            // metroButtonSkip
            // 
            this.metroButtonSkip.Highlight = true;
            this.metroButtonSkip.Location = new System.Drawing.Point(12, 231);
            this.metroButtonSkip.Name = "metroButtonSkip";
            this.metroButtonSkip.Size = new System.Drawing.Size(120, 27);
            this.metroButtonSkip.Style = MetroFramework.MetroColorStyle.Red;
            this.metroButtonSkip.TabIndex = 15;
            this.metroButtonSkip.Text = "Skip this version";
            this.metroButtonSkip.UseSelectable = true;
            this.metroButtonSkip.Click += new System.EventHandler(this.metroButtonSkip_Click);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(11, 177);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(50, 19);
            this.metroLabel3.TabIndex = 17;
            this.metroLabel3.Text = "Status :";
            // 
            // metroLabelDownloadStatusLabel
            // 
            this.metroLabelDownloadStatusLabel.AutoSize = true;
            this.metroLabelDownloadStatusLabel.Location = new System.Drawing.Point(67, 177);
            this.metroLabelDownloadStatusLabel.Name = "metroLabelDownloadStatusLabel";
            this.metroLabelDownloadStatusLabel.Size = new System.Drawing.Size(86, 19);
            this.metroLabelDownloadStatusLabel.TabIndex = 18;
            this.metroLabelDownloadStatusLabel.Text = "------/------";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(11, 159);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(94, 19);
            this.metroLabel4.TabIndex = 19;
            this.metroLabel4.Text = "For more info:";
            // 
            // metroLinkMoreInfoUpdate
            // 
            this.metroLinkMoreInfoUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkMoreInfoUpdate.Location = new System.Drawing.Point(101, 161);
            this.metroLinkMoreInfoUpdate.Name = "metroLinkMoreInfoUpdate";
            this.metroLinkMoreInfoUpdate.Size = new System.Drawing.Size(67, 17);
            this.metroLinkMoreInfoUpdate.TabIndex = 20;
            this.metroLinkMoreInfoUpdate.Text = "Click Here";
            this.metroLinkMoreInfoUpdate.UseSelectable = true;
            this.metroLinkMoreInfoUpdate.Click += new System.EventHandler(this.metroLinkMoreInfoUpdate_Click);
            // 
            // frmUpdateCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 265);
            this.Controls.Add(this.metroLinkMoreInfoUpdate);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroLabelDownloadStatusLabel);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroButtonSkip);
            this.Controls.Add(this.metroButtonClose);
            this.Controls.Add(this.metroBtnDownloadNow);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.htmlPanel1);
            this.Controls.Add(this.metroTileTitleBar);
            this.DisplayHeader = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateCheck";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "Check for update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpdateCheck_FormClosing);
            this.Load += new System.EventHandler(this.frmUpdateCheck_Load);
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
