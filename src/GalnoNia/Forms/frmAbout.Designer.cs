namespace GalnoNia.Forms
{
    partial class frmAbout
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.metroTileTitleBar = new MetroFramework.Controls.MetroTile();
            this.metroLabelTitle = new MetroFramework.Controls.MetroLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.metroLinkSmallProGo = new MetroFramework.Controls.MetroLink();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroBtnClose = new MetroFramework.Controls.MetroButton();
            this.scrollingBox1 = new ScrollingBox.ScrollingBox();
            this.metroLabelVer = new MetroFramework.Controls.MetroLabel();
            this.metroTileTitleBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroTileTitleBar
            // 
            this.metroTileTitleBar.ActiveControl = null;
            this.metroTileTitleBar.Controls.Add(this.metroLabelTitle);
            this.metroTileTitleBar.Enabled = false;
            this.metroTileTitleBar.Location = new System.Drawing.Point(1, 6);
            this.metroTileTitleBar.Name = "metroTileTitleBar";
            this.metroTileTitleBar.Size = new System.Drawing.Size(511, 18);
            this.metroTileTitleBar.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTileTitleBar.TabIndex = 0;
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
            this.metroLabelTitle.Size = new System.Drawing.Size(41, 15);
            this.metroLabelTitle.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLabelTitle.TabIndex = 10;
            this.metroLabelTitle.Text = "About";
            this.metroLabelTitle.UseStyleColors = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(23, 47);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(139, 182);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // metroLinkSmallProGo
            // 
            this.metroLinkSmallProGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkSmallProGo.Location = new System.Drawing.Point(141, 251);
            this.metroLinkSmallProGo.Name = "metroLinkSmallProGo";
            this.metroLinkSmallProGo.Size = new System.Drawing.Size(121, 19);
            this.metroLinkSmallProGo.Style = MetroFramework.MetroColorStyle.Brown;
            this.metroLinkSmallProGo.TabIndex = 3;
            this.metroLinkSmallProGo.Text = "Small Programmers.";
            this.metroLinkSmallProGo.UseSelectable = true;
            this.metroLinkSmallProGo.UseStyleColors = true;
            this.metroLinkSmallProGo.Click += new System.EventHandler(this.metroLinkSmallProGo_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel1.Location = new System.Drawing.Point(38, 253);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(104, 15);
            this.metroLabel1.TabIndex = 4;
            this.metroLabel1.Text = "Copyright ©  2020";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.Location = new System.Drawing.Point(259, 254);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(104, 15);
            this.metroLabel2.TabIndex = 5;
            this.metroLabel2.Text = "All rights reserved.";
            // 
            // metroBtnClose
            // 
            this.metroBtnClose.Highlight = true;
            this.metroBtnClose.Location = new System.Drawing.Point(440, 242);
            this.metroBtnClose.Name = "metroBtnClose";
            this.metroBtnClose.Size = new System.Drawing.Size(83, 27);
            this.metroBtnClose.Style = MetroFramework.MetroColorStyle.Lime;
            this.metroBtnClose.TabIndex = 6;
            this.metroBtnClose.Text = "Close";
            this.metroBtnClose.UseSelectable = true;
            this.metroBtnClose.Click += new System.EventHandler(this.metroBtnClose_Click);
            // 
            // scrollingBox1
            // 
            this.scrollingBox1.Alignment = System.Drawing.StringAlignment.Near;
            this.scrollingBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scrollingBox1.Location = new System.Drawing.Point(168, 47);
            this.scrollingBox1.Name = "scrollingBox1";
            this.scrollingBox1.Size = new System.Drawing.Size(355, 182);
            this.scrollingBox1.TabIndex = 7;
            // 
            // metroLabelVer
            // 
            this.metroLabelVer.AutoSize = true;
            this.metroLabelVer.Enabled = false;
            this.metroLabelVer.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabelVer.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelVer.Location = new System.Drawing.Point(39, 214);
            this.metroLabelVer.Name = "metroLabelVer";
            this.metroLabelVer.Size = new System.Drawing.Size(27, 15);
            this.metroLabelVer.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLabelVer.TabIndex = 11;
            this.metroLabelVer.Text = "----";
            this.metroLabelVer.UseStyleColors = true;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 280);
            this.Controls.Add(this.metroLabelVer);
            this.Controls.Add(this.scrollingBox1);
            this.Controls.Add(this.metroBtnClose);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLinkSmallProGo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroTileTitleBar);
            this.DisplayHeader = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Blue;
            this.Text = "About Cyrivex Dictionary *PRO*";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.metroTileTitleBar.ResumeLayout(false);
            this.metroTileTitleBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTile metroTileTitleBar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLink metroLinkSmallProGo;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabelTitle;
        private MetroFramework.Controls.MetroButton metroBtnClose;
        private ScrollingBox.ScrollingBox scrollingBox1;
        private MetroFramework.Controls.MetroLabel metroLabelVer;
    }
}
