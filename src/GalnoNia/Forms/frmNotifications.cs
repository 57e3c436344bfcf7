/*
 * Lays out a fixed-size notification window: a list box beside an HTML panel, under disabled tiles
 * that serve as coloured header strips.
 */
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;

namespace GalnoNia.Forms
{
    public class frmNotifications : MetroFramework.Forms.MetroForm
    {
        private MetroFramework.Controls.MetroTile metroTileTitleBarTop;
        private MetroFramework.Controls.MetroLabel metroLabelTitle;
        private MetroFramework.Controls.MetroTile metroTileBtnHelp;
        private ListBox listBox1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroTile2;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private HtmlPanel htmlPanelOfflineResult;
        private System.ComponentModel.IContainer components = null;

        public frmNotifications()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the designer container only on explicit disposal, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while properties are set, so positions are computed once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotifications));
            metroTileTitleBarTop = new MetroFramework.Controls.MetroTile();
            metroLabelTitle = new MetroFramework.Controls.MetroLabel();
            metroTileBtnHelp = new MetroFramework.Controls.MetroTile();
            listBox1 = new System.Windows.Forms.ListBox();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            metroTile1 = new MetroFramework.Controls.MetroTile();
            metroTile2 = new MetroFramework.Controls.MetroTile();
            metroLabel2 = new MetroFramework.Controls.MetroLabel();
            htmlPanelOfflineResult = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            metroTileTitleBarTop.SuspendLayout();
            metroTile1.SuspendLayout();
            metroTile2.SuspendLayout();
            SuspendLayout();
            //
            // metroTileTitleBarTop
            //
            metroTileTitleBarTop.ActiveControl = null;
            metroTileTitleBarTop.Controls.Add(metroLabelTitle);
            metroTileTitleBarTop.DisplayFocusBorder = false;
            metroTileTitleBarTop.Enabled = false;
            metroTileTitleBarTop.Location = new System.Drawing.Point(1, 6);
            metroTileTitleBarTop.Name = "metroTileTitleBarTop";
            metroTileTitleBarTop.Size = new System.Drawing.Size(509, 19);
            metroTileTitleBarTop.Style = MetroFramework.MetroColorStyle.Silver;
            metroTileTitleBarTop.TabIndex = 5;
            metroTileTitleBarTop.Text = "metroTile1";
            metroTileTitleBarTop.UseSelectable = true;
            metroTileTitleBarTop.UseStyleColors = true;
            //
            // metroLabelTitle
            //
            metroLabelTitle.AutoSize = true;
            metroLabelTitle.Enabled = false;
            metroLabelTitle.FontSize = MetroFramework.MetroLabelSize.Small;
            metroLabelTitle.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            metroLabelTitle.Location = new System.Drawing.Point(4, 2);
            metroLabelTitle.Name = "metroLabelTitle";
            metroLabelTitle.Size = new System.Drawing.Size(78, 15);
            metroLabelTitle.Style = MetroFramework.MetroColorStyle.Silver;
            metroLabelTitle.TabIndex = 9;
            metroLabelTitle.Text = "Notifications";
            metroLabelTitle.UseStyleColors = true;
            //
            // metroTileBtnHelp
            //
            metroTileBtnHelp.ActiveControl = null;
            metroTileBtnHelp.DisplayFocusBorder = false;
            metroTileBtnHelp.Location = new System.Drawing.Point(450, 22);
            metroTileBtnHelp.Name = "metroTileBtnHelp";
            metroTileBtnHelp.Size = new System.Drawing.Size(60, 37);
            metroTileBtnHelp.Style = MetroFramework.MetroColorStyle.Orange;
            metroTileBtnHelp.TabIndex = 6;
            metroTileBtnHelp.Text = "Help";
            metroTileBtnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            metroTileBtnHelp.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileBtnHelp.TileImage")));
            metroTileBtnHelp.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            metroTileBtnHelp.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            metroTileBtnHelp.UseSelectable = true;
            metroTileBtnHelp.UseTileImage = true;
            //
            // listBox1
            //
            listBox1.FormattingEnabled = true;
            listBox1.Location = new System.Drawing.Point(5, 47);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(155, 199);
            listBox1.TabIndex = 7;
            //
            // metroLabel1
            //
            metroLabel1.AutoSize = true;
            metroLabel1.BackColor = System.Drawing.Color.Transparent;
            metroLabel1.Enabled = false;
            metroLabel1.FontSize = MetroFramework.MetroLabelSize.Small;
            metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            metroLabel1.Location = new System.Drawing.Point(1, 2);
            metroLabel1.Name = "metroLabel1";
            metroLabel1.Size = new System.Drawing.Size(39, 15);
            metroLabel1.Style = MetroFramework.MetroColorStyle.Purple;
            metroLabel1.TabIndex = 9;
            metroLabel1.Text = "Inbox";
            metroLabel1.UseStyleColors = true;
            //
            // metroTile1
            //
            metroTile1.ActiveControl = null;
            metroTile1.Controls.Add(metroLabel1);
            metroTile1.DisplayFocusBorder = false;
            metroTile1.Enabled = false;
            metroTile1.Location = new System.Drawing.Point(1, 26);
            metroTile1.Name = "metroTile1";
            metroTile1.Size = new System.Drawing.Size(159, 19);
            metroTile1.Style = MetroFramework.MetroColorStyle.Purple;
            metroTile1.TabIndex = 8;
            metroTile1.Text = "Inbox";
            metroTile1.UseSelectable = true;
            metroTile1.UseStyleColors = true;
            //
            // metroTile2
            //
            metroTile2.ActiveControl = null;
            metroTile2.Controls.Add(metroLabel2);
            metroTile2.DisplayFocusBorder = false;
            metroTile2.Enabled = false;
            metroTile2.Location = new System.Drawing.Point(161, 26);
            metroTile2.Name = "metroTile2";
            metroTile2.Size = new System.Drawing.Size(288, 19);
            metroTile2.Style = MetroFramework.MetroColorStyle.Purple;
            metroTile2.TabIndex = 9;
            metroTile2.Text = "Inbox";
            metroTile2.UseSelectable = true;
            metroTile2.UseStyleColors = true;
            //
            // metroLabel2
            //
            metroLabel2.AutoSize = true;
            metroLabel2.BackColor = System.Drawing.Color.Transparent;
            metroLabel2.Enabled = false;
            metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
            metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            metroLabel2.Location = new System.Drawing.Point(0, 2);
            metroLabel2.Name = "metroLabel2";
            metroLabel2.Size = new System.Drawing.Size(55, 15);
            metroLabel2.Style = MetroFramework.MetroColorStyle.Purple;
            metroLabel2.TabIndex = 9;
            metroLabel2.Text = "Message";
            metroLabel2.UseStyleColors = true;
            //
            // htmlPanelOfflineResult
            //
            htmlPanelOfflineResult.AutoScroll = true;
            htmlPanelOfflineResult.BackColor = System.Drawing.SystemColors.Window;
            htmlPanelOfflineResult.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htmlPanelOfflineResult.BackgroundImage")));
            htmlPanelOfflineResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            htmlPanelOfflineResult.BaseStylesheet = "";
            htmlPanelOfflineResult.Cursor = System.Windows.Forms.Cursors.IBeam;
            htmlPanelOfflineResult.Location = new System.Drawing.Point(165, 46);
            htmlPanelOfflineResult.Name = "htmlPanelOfflineResult";
            htmlPanelOfflineResult.Size = new System.Drawing.Size(345, 199);
            htmlPanelOfflineResult.TabIndex = 10;
            htmlPanelOfflineResult.Text = null;
            //
            // frmNotifications
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(545, 250);
            Controls.Add(metroTileTitleBarTop);
            Controls.Add(metroTileBtnHelp);
            Controls.Add(htmlPanelOfflineResult);
            Controls.Add(metroTile2);
            Controls.Add(metroTile1);
            Controls.Add(listBox1);
            DisplayHeader = false;
            Name = "frmNotifications";
            Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            Resizable = false;
            Style = MetroFramework.MetroColorStyle.Silver;
            Text = "Notifications";
            metroTileTitleBarTop.ResumeLayout(false);
            metroTileTitleBarTop.PerformLayout();
            metroTile1.ResumeLayout(false);
            metroTile1.PerformLayout();
            metroTile2.ResumeLayout(false);
            metroTile2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
