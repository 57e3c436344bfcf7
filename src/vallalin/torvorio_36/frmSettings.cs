/*
 * Builds a tabbed settings dialog from two tables, with one combo box per row. Each box shows the
 * row's current value from AppPaths.ApplicationFile, or the row's default when the file lacks it.
 * AddTabPage runs inside InitializeComponent, after the tab control exists, and records each box
 * with its row in settingBoxes. OK writes every box's text back to its row's section and key.
 * Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DictionaryApp.Tools;
using MetroFramework.Controls;
using MetroFramework.Forms;
using SPRuntime.IO;

namespace vallalin.torvorio_36
{
    /// <summary>
    /// The settings dialog: each box edits one key of the settings file, saved on OK.
    /// </summary>
    public class frmSettings : MetroForm
    {
        /// <summary>
        /// Label, section, key, default, then the values the program compares against.
        /// </summary>
        static readonly string[][] PopupTransWinSettings =
        {
            new[] { "Popup type", "PopupTransWin", "Type", "Toast Notification", "Popup Window", "Toast Notification" },
            new[] { "Open the popup", "PopupTransWin", "CallTransWin", "When_I_Press_Hotkey", "When_I_Press_Hotkey", "When_I_Copy_A_Text" },
            new[] { "Popup hotkey", "PopupTransWin", "Hotkey", "Tab", "Tab", "F2", "F4", "F8", "F9" },
            new[] { "Auto close after (seconds)", "PopupTransWin", "Timeout", "5", "2", "5", "10", "20" },
            new[] { "Auto close", "PopupTransWin", "TimerStatus", "Enabled", "Enabled", "Disabled" },
            new[] { "Trim copied phrases", "PopupTransWin", "PhaseCapture", "True", "True", "False" },
            new[] { "Pronounce on popup", "PopupTransWin", "PronoucheWhenPopup", "No", "Yes", "No" },
        };

        /// <summary>
        /// Rows use the same layout as above. The two rows with only four entries have no fixed
        /// values, so they get free-text boxes.
        /// </summary>
        static readonly string[][] ApplicationSettings =
        {
            new[] { "Always on top", "Application", "Topmost", "False", "True", "False" },
            new[] { "Show/hide key (Ctrl + Alt +)", "Application", "ShowHideHotkey", "D" },
            new[] { "Close button", "Application", "CloseButtonAction", "Minimize", "Minimize", "Exit" },
            new[] { "Registration window at startup", "Application", "RegWinStartup", "True", "True", "False" },
            new[] { "List font", "Font", "ListboxFontName", "Nirmala UI" },
            new[] { "List font size", "Font", "ListboxFontSize", "10", "8", "10", "12", "14" },
            new[] { "English voice", "SpeechSys", "EngVoice", "Male", "Male", "Female" },
            new[] { "Search results", "SearchOptions", "ShowResults", "10", "5", "10", "20", "30" },
        };

        private MetroTabControl metroTabControlSettings;
        private MetroButton metroButtonOK;
        private MetroButton metroButtonCancel;
        /// <summary>
        /// Maps each box to its table row, whose entries [1] and [2] give the section and key used
        /// when saving.
        /// </summary>
        private readonly Dictionary<MetroComboBox, string[]> settingBoxes = new Dictionary<MetroComboBox, string[]>();

        public frmSettings()
        {
            InitializeComponent();
        }

        private void metroButtonOK_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<MetroComboBox, string[]> setting in settingBoxes)
            {
                // Writes every value, even unchanged ones, so defaults that were missing from the
                // file get stored too.
                IniFileHelper.WriteValue(setting.Value[1], setting.Value[2], setting.Key.Text, AppPaths.ApplicationFile);
            }
            // Setting DialogResult closes the form when it is shown as a dialog.
            DialogResult = DialogResult.OK;
        }

        private void AddTabPage(string text, string[][] settings)
        {
            MetroTabPage page = new MetroTabPage();
            page.Text = text;
            for (int row = 0; row < settings.Length; row++)
            {
                string[] setting = settings[row];
                MetroLabel label = new MetroLabel();
                label.Text = setting[0];
                // Rows are 34 pixels apart, and each box sits 4 pixels above its label: row 2 puts
                // the label at y 82 and the box at y 78.
                label.Location = new System.Drawing.Point(10, 14 + row * 34);
                label.Size = new System.Drawing.Size(200, 20);
                MetroComboBox box = new MetroComboBox();
                string value = IniFileHelper.ReadValue(setting[1], setting[2], AppPaths.ApplicationFile, setting[3]);
                // A setting with values takes only those (and the one it holds): the program
                // compares against them or parses them as numbers. The others are free text.
                box.DropDownStyle = setting.Length > 4 ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                // Union drops duplicates and appends the held value when it is not one of the
                // fixed ones. A value edited by hand still shows this way: with Timeout holding
                // "7", the list is 2, 5, 10, 20, 7.
                box.Items.AddRange(setting.Skip(4).Union(new[] { value }).ToArray());
                // The items are added first so that, in a DropDownList box, this Text selects the
                // matching item.
                box.Text = value;
                box.Location = new System.Drawing.Point(215, 10 + row * 34);
                box.Size = new System.Drawing.Size(200, 29);
                settingBoxes.Add(box, setting);
                page.Controls.Add(label);
                page.Controls.Add(box);
            }
            metroTabControlSettings.TabPages.Add(page);
        }

        private void InitializeComponent()
        {
            this.metroTabControlSettings = new MetroFramework.Controls.MetroTabControl();
            this.metroButtonOK = new MetroFramework.Controls.MetroButton();
            this.metroButtonCancel = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroTabControlSettings
            // 
            this.metroTabControlSettings.Location = new System.Drawing.Point(20, 60);
            this.metroTabControlSettings.Name = "metroTabControlSettings";
            this.metroTabControlSettings.Size = new System.Drawing.Size(440, 320);
            AddTabPage("Popup TransWin", PopupTransWinSettings);
            AddTabPage("Application", ApplicationSettings);
            // 
            // metroButtonOK
            // 
            this.metroButtonOK.Location = new System.Drawing.Point(284, 390);
            this.metroButtonOK.Name = "metroButtonOK";
            this.metroButtonOK.Size = new System.Drawing.Size(85, 27);
            this.metroButtonOK.Text = "OK";
            this.metroButtonOK.Click += new System.EventHandler(this.metroButtonOK_Click);
            // 
            // metroButtonCancel
            // 
            this.metroButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.metroButtonCancel.Location = new System.Drawing.Point(375, 390);
            this.metroButtonCancel.Name = "metroButtonCancel";
            this.metroButtonCancel.Size = new System.Drawing.Size(85, 27);
            this.metroButtonCancel.Text = "Cancel";
            // 
            // frmSettings
            // 
            this.AcceptButton = this.metroButtonOK;
            this.CancelButton = this.metroButtonCancel;
            this.ClientSize = new System.Drawing.Size(480, 430);
            this.Controls.Add(this.metroTabControlSettings);
            this.Controls.Add(this.metroButtonOK);
            this.Controls.Add(this.metroButtonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Resizable = false;
            this.Text = "Settings";
            this.ResumeLayout(false);
        }
    }
}
