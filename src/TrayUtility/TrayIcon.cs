/*
 * Puts an icon in the notification area with a right-click menu and a left-click shortcut.
 * TrayIcon creates the NotifyIcon, and Activate wires the click handler, sets the text and icon,
 * shows it, and attaches the menu that TrayMenu builds. Left click and the Explorer item both
 * start Explorer, Exit ends the message loop, and Dispose releases the icon.
 */
using System;
using System.Windows.Forms;

namespace TrayUtility
{
    /// <summary>
    /// Builds the tray context menu; each item's Click handler is bound to this instance, so the
    /// menu keeps it alive.
    /// </summary>
    class TrayMenu
    {
        bool aboutOpen = false;

        //ContextMenuStripを返すメソッド
        public ContextMenuStrip CreateContextMenu()
        {
            ToolStripMenuItem toolStripMenuItem;
            // Items appear in the order added: Explorer, About, a separator, then Exit.
            ContextMenuStrip contextMenuStrip = new ContextMenuStrip();

            toolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem.Text = "Explorer";
            toolStripMenuItem.Click += this.OnExplorerClick;
            contextMenuStrip.Items.Add(toolStripMenuItem);

            //バージョン情報ですよォ！
            toolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem.Text = "About";
            toolStripMenuItem.Click += this.OnAboutClick;
            contextMenuStrip.Items.Add(toolStripMenuItem);

            //セパレータ
            ToolStripSeparator toolStripSeparator = new ToolStripSeparator();
            contextMenuStrip.Items.Add(toolStripSeparator);

            toolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem.Text = "Exit";
            toolStripMenuItem.Click += this.OnExitClick;
            contextMenuStrip.Items.Add(toolStripMenuItem);

            //ContextMenuStripを返す
            return contextMenuStrip;
        }



        //メニュー選択時の動作
        private void OnExplorerClick(object sender, EventArgs e)
        {
            // Starts a new Explorer process with no arguments.
            System.Diagnostics.Process.Start("explorer", null);
        }

        private void OnAboutClick(object sender, EventArgs e)
        {
            if (!aboutOpen)
            {
            }
        }

        

        private void OnExitClick(object sender, EventArgs e)
        {
            // Ends the application's message loops, so Application.Run returns.
            Application.Exit();
        }
    }
    
    class TrayIcon : IDisposable
    {
        private NotifyIcon notifyIcon;
        
        public TrayIcon()
        {
            notifyIcon = new NotifyIcon();
            
        }
        /// <summary>
        /// Meant to be called once, since each call adds another MouseClick handler and builds a
        /// new menu.
        /// </summary>
        public void Activate()
        {
            //MouseClickイベント割り当て
            notifyIcon.MouseClick += new MouseEventHandler(OnIconMouseClick);

            // Tooltip shown when the mouse hovers over the icon.
            notifyIcon.Text = "System Tray Utility Application Demonstration Program";
            notifyIcon.Icon = System.Drawing.SystemIcons.Application;
            // Set after Icon is assigned so the icon shows with its image.
            notifyIcon.Visible = true;

            //メニュー表示
            notifyIcon.ContextMenuStrip = new TrayMenu().CreateContextMenu();

            
        }

        public void Dispose()
        {
            // Disposing removes the icon from the tray; without it the icon can linger until the
            // mouse passes over it.
            notifyIcon.Dispose();

        }

        //タスクトレイアイコンクリック時の処理
        private void OnIconMouseClick(object sender, MouseEventArgs e)
        {
            //左クリック時
            if (e.Button == MouseButtons.Left)
            {
                // Left click does the same as the Explorer menu item; right click is left to the
                // attached ContextMenuStrip.
                System.Diagnostics.Process.Start("explorer", null);
            }


        }

    }
}
