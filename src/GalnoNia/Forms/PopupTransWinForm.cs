/*
 * Shows a small always-on-top popup that looks up the word in its search box and renders the
 * result as HTML. Any change to the box's text, typed or set at load from the captured word, picks
 * a dictionary by the first letter's language, loads a second meaning into static fields, then
 * calls ShowFullTranslation to build the panel from encrypted INI data. The static CurrentWord,
 * dictionaryFile, FullMeaning and ShortMeaning carry state between these steps, so they must be
 * set before the display call. SharedState.Text equal to "Valid" selects full meanings. Window
 * size, auto-close settings and bookmarks live in INI files.
 */
namespace GalnoNia.Forms
{
    using MetroFramework;
    using MetroFramework.Controls;
    using MetroFramework.Forms;
    using SPDICDB_M;
    using SPDICDB_T;
    using SPRuntime;
    using SPRuntime.App;
    using SPRuntime.Google;
    using SPRuntime.IO;
    using DictionaryApp.Tools;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using TheArtOfDev.HtmlRenderer.WinForms;

    /// <summary>
    /// Borderless MetroForm with its own title strip; every lookup writes its result into
    /// htmlPanelPopTransWinResult as an HTML string.
    /// </summary>
    public class PopupTransWinForm : MetroForm
    {
        /// <summary>
        /// Wired to its Tick handler only in PopupTransWin_Load when TimerStatus is Enabled; it is
        /// not in components, so Dispose releases it separately.
        /// </summary>
        private Timer autoCloseTimer = new Timer();
        /// <summary>
        /// Word being looked up, copied from the search box on each text change and read by every
        /// lookup method; being static, it is shared by all popup instances.
        /// </summary>
        public static string CurrentWord;
        /// <summary>
        /// INI dictionary read by ShowFullTranslation and ShowTranslation; the text-changed handler
        /// sets it from the first letter's language before calling either.
        /// </summary>
        private static string dictionaryFile;
        private PopupTransWinForm instance;
        /// <summary>
        /// Set together with ShortMeaning by LoadEnglishToBanglaAcademy or
        /// LoadBanglaToEnglishAcademy and appended by ShowFullTranslation; both become null when
        /// the load throws.
        /// </summary>
        public static string FullMeaning;
        public static string ShortMeaning;
        private string[] words;
        /// <summary>
        /// Window message and hit-test code sent in TitleBar_MouseDown so a press on the custom
        /// title strip is handled as a press on the caption.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xa1;
        public const int HT_CAPTION = 2;
        public static string StoredWord;
        public static string StoredMeaning;
        private System.ComponentModel.IContainer components = null;
        private MetroTile metroTileTitleBar;
        private MetroLabel metroLabelTitle;
        public MetroTextBox metroTextBoxSearch;
        private MetroCheckBox metroCheckBoxPopupStopAutoClose;
        private MetroButton metroBtnClose;
        private MetroProgressBar metroProgressBar1;
        private MetroPanel metroPanel1;
        private HtmlPanel htmlPanelPopTransWinResult;
        private MetroLink metroLinkBookmarkThisWord;

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        /// <summary>
        /// Restores the client size saved by PopupTransWin_Resize, passing 600 as the fallback for
        /// each side; if a stored value is not an integer the exception is swallowed and the
        /// designer size of 320 by 260 stays.
        /// </summary>
        public PopupTransWinForm()
        {
            this.InitializeComponent();
            try
            {
                base.ClientSize = new Size(int.Parse(IniFileHelper.ReadValue("PopupTransWin", "Width", AppPaths.ApplicationFile, "600")), int.Parse(IniFileHelper.ReadValue("PopupTransWin", "Height", AppPaths.ApplicationFile, "600")));
            }
            catch
            {
            }
        }

        public static string PendingText = "";
        private void metroBtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Fallback used when the main lookup throws: reads the plain word from the "Words" section
        /// of B2EM2Database, decrypts it, keeps only the text before the first '[' and turns each
        /// '#' into a comma. For "cat#kitten[x]" the '[' is at 10, giving "cat,kitten"; a '[' at
        /// index 0 is not cut. The panel is written only when SharedState.Text is "Valid" or
        /// "InValid", otherwise it keeps earlier content. Empty search text clears the panel; any
        /// error leaves it untouched.
        /// </summary>
        private void ShowBanglaWord()
        {
            try
            {
                if (this.metroTextBoxSearch.Text.Length > 0)
                {
                    string encryptedMeaning = IniFileHelper.ReadValue("Words", CurrentWord, AppPaths.B2EM2Database, "");
                    string meaning = SPCEM.Decrypt(encryptedMeaning, true);
                    int index = meaning.IndexOf("[");
                    if (index > 0)
                    {
                        meaning = meaning.Substring(0, index);
                    }
                    string commaMeaning = meaning.Replace("#", ",");
                    if (SharedState.Text == "Valid")
                    {
                        this.htmlPanelPopTransWinResult.Text = "<b><u>word</u><b><br></br><br></br>" + commaMeaning;
                    }
                    if (SharedState.Text == "InValid")
                    {
                        this.htmlPanelPopTransWinResult.Text = "<b><u>word</u><b><br></br><br></br>" + commaMeaning;
                    }
                }
                else
                {
                    this.htmlPanelPopTransWinResult.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same steps as ShowBanglaWord against the "Words" section of E2BM2Database; the
        /// translation methods call it when CurrentWord starts with an English letter.
        /// </summary>
        private void ShowEnglishWord()
        {
            try
            {
                if (this.metroTextBoxSearch.Text.Length > 0)
                {
                    string encryptedMeaning = IniFileHelper.ReadValue("Words", CurrentWord, AppPaths.E2BM2Database, "");
                    string meaning = SPCEM.Decrypt(encryptedMeaning, true);
                    int index = meaning.IndexOf("[");
                    if (index > 0)
                    {
                        meaning = meaning.Substring(0, index);
                    }
                    string commaMeaning = meaning.Replace("#", ",");
                    if (SharedState.Text == "Valid")
                    {
                        this.htmlPanelPopTransWinResult.Text = "<b><u>word</u><b><br></br><br></br>" + commaMeaning;
                    }
                    if (SharedState.Text == "InValid")
                    {
                        this.htmlPanelPopTransWinResult.Text = "<b><u>word</u><b><br></br><br></br>" + commaMeaning;
                    }
                }
                else
                {
                    this.htmlPanelPopTransWinResult.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the panel exactly as ShowFullTranslation does but never appends FullMeaning or
        /// ShortMeaning afterwards.
        /// </summary>
        public void ShowTranslation()
        {
            try
            {
                // CurrentWord must already hold the word; the SPCET.Encrypt result is the section
                // name looked up in dictionaryFile.
                string encryptedWord = SPCET.Encrypt(CurrentWord, true);
                this.htmlPanelPopTransWinResult.Text = "";
                string[] meanings;
                string[] keys = IniFileHelper.ReadKeys(encryptedWord, dictionaryFile);

                foreach (string key in keys)
                {
                    string encryptedMeanings = IniFileHelper.ReadValue(encryptedWord, key, dictionaryFile, "");

                    this.htmlPanelPopTransWinResult.Text = htmlPanelPopTransWinResult.Text + "<br></br>" + "<b><u>" + key.ToLower() + "</u></b>";

                    meanings = SPCEM.Decrypt(encryptedMeanings, true).Split('|');

                    foreach (string meaning in meanings)
                    {
                        if (meaning.Trim() != "")
                        {
                            Regex regex = new Regex("@@", RegexOptions.Multiline);
                            string source = meaning;

                            string input = regex.Replace(source, "-");

                            string meaningForTranslate = input.Substring(input.IndexOf("-") + 1);
                            string shortMeaning = StringExtensions.Truncate(meaningForTranslate, 15) + "<b>...upgrade to *PRO*</b>";

                            int dashIndex = input.IndexOf('-');
                            if (dashIndex > 0)
                            {
                                if (SharedState.Text == "Valid")
                                {
                                    this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br></br>" + input;
                                }
                                else
                                {
                                    this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br></br>" + "<b>*PRO*</b>" + " - " + shortMeaning;
                                }
                            }
                            else
                            {
                                if (SharedState.Text == "Valid")
                                {
                                    this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br></br>" + input;
                                }
                                else
                                {
                                    this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br></br>" + meaningForTranslate;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                try
                {
                    // An empty CurrentWord makes Substring throw here, and the inner catch ignores
                    // it, leaving the panel as cleared above.
                    if (FindLangClass.FindLang(CurrentWord.Substring(0, 1)) == "English")
                    {
                        this.ShowEnglishWord();
                    }
                    if (FindLangClass.FindLang(CurrentWord.Substring(0, 1)) == "Bangla")
                    {
                        this.ShowBanglaWord();
                    }
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// Reads the plain word from the "ENtoBN" section of db\bilingual_BA.spdb, a path relative
        /// to the working directory, decrypts it and builds a full version and a shortened version
        /// ending in an upgrade note. On any exception both static meanings become null, so text
        /// from an earlier word is not appended for this one.
        /// </summary>
        private void LoadEnglishToBanglaAcademy()
        {
            try
            {
                string encryptedMeaning = IniFileHelper.ReadValue("ENtoBN", CurrentWord, "db\\bilingual_BA.spdb", "");
                string meaning = SPCEM.Decrypt(encryptedMeaning, true);
                FullMeaning = "<b>বাংলা একাডেমি ডিকশনারি-</b>\n" + meaning;
                ShortMeaning = "<b>বাংলা একাডেমি ডিকশনারি-</b>\n" + StringExtensions.Truncate(meaning, 20) + "....." + "<p style='color:red'>Want to read more ? upgrade to *PRO*</p>";
            }
            catch
            {
                FullMeaning = null;
                ShortMeaning = null;
            }
        }

        /// <summary>
        /// Counterpart of LoadEnglishToBanglaAcademy that reads the "BNtoEN" section of the same
        /// file.
        /// </summary>
        private void LoadBanglaToEnglishAcademy()
        {
            try
            {
                string encryptedMeaning = IniFileHelper.ReadValue("BNtoEN", CurrentWord, "db\\bilingual_BA.spdb", "");
                string meaning = SPCEM.Decrypt(encryptedMeaning, true);
                FullMeaning = "<b>বাংলা একাডেমি ডিকশনারি-</b>\n" + meaning;
                ShortMeaning = "<b>বাংলা একাডেমি ডিকশনারি-</b>\n" + StringExtensions.Truncate(meaning, 20) + "....." + "<p style='color:red'>Want to read more ? upgrade to *PRO*</p>";
            }
            catch
            {
                FullMeaning = null;
                ShortMeaning = null;
            }
        }

        /// <summary>
        /// Every change of the search text, including the one made in PopupTransWin_Load, starts a
        /// fresh lookup. Order matters: the academy meaning and dictionaryFile must be set before
        /// ShowFullTranslation, which reads both.
        /// </summary>
        private void metroTextBoxSearch_TextChanged(object sender, EventArgs e)
        {
            CurrentWord = this.metroTextBoxSearch.Text;
            try
            {
                // Empty text makes Substring(0, 1) throw, sending control to the catch, which
                // shows the search icon; a first letter that is neither Bangla nor English leaves
                // panel and icon unchanged.
                if (FindLangClass.FindLang(this.metroTextBoxSearch.Text.Substring(0, 1)) == "Bangla")
                {
                    this.LoadBanglaToEnglishAcademy();
                    this.metroTextBoxSearch.Icon = Image.FromFile("img//bd_flag_16.spi");
                    dictionaryFile = AppPaths.B2EMegaDatabase;
                    this.ShowFullTranslation();
                }
                else if (FindLangClass.FindLang(this.metroTextBoxSearch.Text.Substring(0, 1)) == "English")
                {
                    this.LoadEnglishToBanglaAcademy();
                    this.metroTextBoxSearch.Icon = Image.FromFile("img//us_flag_16.spi");
                    dictionaryFile = AppPaths.E2BMegaDatabase;
                    this.ShowFullTranslation();
                }
            }
            catch
            {
                // Failures with non-empty text, such as a missing flag image, also land here and
                // are ignored because the empty-text check fails.
                try
                {
                    if (string.IsNullOrEmpty(this.metroTextBoxSearch.Text))
                    {
                        this.metroTextBoxSearch.Icon = Image.FromFile("img//search_16.spi");
                    }
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// Handles MouseDown for both the title tile and its label.
        /// </summary>
        private void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // With the header hidden, this tells Windows a left click landed on the caption, so
            // dragging the tile or label moves the whole form. ReleaseCapture must come first so
            // the control gives up the mouse and the system drag loop can take it.
            SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
        }

        /// <summary>
        /// Fills the search box's autocomplete from WordLists, arms the auto-close countdown if the
        /// setting asks for it, then sets the captured word, which runs the lookup, and moves the
        /// popup to the pointer.
        /// </summary>
        private void PopupTransWin_Load(object sender, EventArgs e)
        {
            // The array is rebuilt from WordList on every load, so words added since the previous
            // popup are suggested.
            WordLists.WordArray = WordLists.WordList.ToArray();
            this.metroTextBoxSearch.AutoCompleteCustomSource.AddRange(WordLists.WordArray);
            this.metroTextBoxSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.metroTextBoxSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            Application.DoEvents();
            if (IniFileHelper.ReadValue("PopupTransWin", "TimerStatus", AppPaths.ApplicationFile, "") == "Enabled")
            {
                this.autoCloseTimer.Enabled = true;
                this.autoCloseTimer.Start();
                // Each tick lasts Timeout times 100 ms and moves the progress bar one step toward
                // 10; the tick after it reaches 10 closes the form. With Timeout 5 and an empty
                // bar, ticks last 500 ms and the popup closes after 11 ticks, about 5.5 seconds.
                // The stored value must parse as an integer.
                this.autoCloseTimer.Interval = int.Parse(IniFileHelper.ReadValue("PopupTransWin", "Timeout", AppPaths.ApplicationFile, "")) * 100;
                this.metroProgressBar1.Maximum = 10;
                this.autoCloseTimer.Tick += new EventHandler(this.AutoCloseTimer_Tick);
                this.metroCheckBoxPopupStopAutoClose.Checked = false;
            }
            else
            {
                this.metroCheckBoxPopupStopAutoClose.Checked = true;
            }
            try
            {

                // Setting Text raises TextChanged, so the lookup runs here before the form is
                // first shown.
                this.metroTextBoxSearch.Text = vallalin.frmMain.CapturedWord;
                this.StartPosition = FormStartPosition.Manual;
                // Puts the popup's top-left corner at the mouse pointer's screen position.
                this.Location = new Point(Convert.ToInt32(Cursor.Position.X.ToString()), Convert.ToInt32(Cursor.Position.Y.ToString()));


            }
            catch
            {
            }
        }

        /// <summary>
        /// Stops the timer before closing so no further tick reaches a closed form.
        /// </summary>
        private void AutoCloseTimer_Tick(object sender, EventArgs e)
        {
            if (this.metroProgressBar1.Value != 10)
            {
                this.metroProgressBar1.Value++;
            }
            else
            {
                this.autoCloseTimer.Stop();
                base.Close();
            }
        }

        /// <summary>
        /// Keeps the title tile 55 pixels narrower than the form and saves the outer size on every
        /// resize, so the next popup's constructor reads these values.
        /// </summary>
        private void PopupTransWin_Resize(object sender, EventArgs e)
        {
            this.metroTileTitleBar.Width = (base.Size.Width) - 55;
            IniFileHelper.WriteValue("PopupTransWin", "Width", base.Size.Width.ToString(), AppPaths.ApplicationFile);
            IniFileHelper.WriteValue("PopupTransWin", "Height", base.Size.Height.ToString(), AppPaths.ApplicationFile);
        }
        /// <summary>
        /// Speaks the word once the form is visible when PronoucheWhenPopup is "Yes": an English
        /// first letter goes to MicrosoftTTS, anything else to GoogleTTS with Language.bn. Empty
        /// text throws in Substring and is ignored, so nothing is spoken.
        /// </summary>
        private void PopupTransWin_Shown(object sender, EventArgs e)
        {

            try
            {
                if (IniFileHelper.ReadValue("PopupTransWin", "PronoucheWhenPopup", AppPaths.ApplicationFile, "No") == "Yes")
                {
                    if (FindLangClass.FindLang(metroTextBoxSearch.Text.Substring(0, 1)) == "English")
                    {
                        MicrosoftTTS.Speak(metroTextBoxSearch.Text, "Male");
                    }
                    else
                    {
                        GoogleTTS.Play(metroTextBoxSearch.Text, Language.bn);
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Checked means auto-close is off. Unchecking only stores Enabled, which takes effect at
        /// the next load because the timer is wired up only there; checking stores Disabled and
        /// also stops the running timer at once.
        /// </summary>
        private void metroCheckBoxPopupStopAutoClose_Click(object sender, EventArgs e)
        {
            if (!this.metroCheckBoxPopupStopAutoClose.Checked)
            {
                IniFileHelper.WriteValue("PopupTransWin", "TimerStatus", "Enabled", AppPaths.ApplicationFile);

            }
            else
            {
                IniFileHelper.WriteValue("PopupTransWin", "TimerStatus", "Disabled", AppPaths.ApplicationFile);
                autoCloseTimer.Stop();
            }
        }

        /// <summary>
        /// Asks for confirmation, then records the current short date and time under an INI section
        /// named by the search text; bookmarking the same word again writes the same two keys of
        /// that section. Answering No does nothing.
        /// </summary>
        private void metroLinkBookmarkThisWord_Click(object sender, EventArgs e)
        {
            try
            {
                switch (MetroMessageBox.Show(this, "Do you like to bookmark " + this.metroTextBoxSearch.Text + " ?", "Bookmark", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                {
                    case DialogResult.Yes:
                        string t = DateTime.Now.ToShortTimeString();
                        string d = DateTime.Now.ToShortDateString();
                        IniFileHelper.WriteValue(this.metroTextBoxSearch.Text, "Date", d, AppPaths.BookmarkFile);
                        IniFileHelper.WriteValue(this.metroTextBoxSearch.Text, "Time", t, AppPaths.BookmarkFile);
                        MetroMessageBox.Show(this, "Bookmark sucessfull !", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each dictionary entry is an INI section named by the encrypted word, with one key per
        /// group, shown lower-cased and underlined, whose value decrypts to '|'-separated meanings;
        /// blank meanings are skipped. After the entries, FullMeaning is appended when
        /// SharedState.Text is "Valid" and ShortMeaning otherwise, so the academy loader must have
        /// run for the same word first.
        /// </summary>
        public void ShowFullTranslation()
        {
            try
            {
                string encryptedWord = SPCET.Encrypt(CurrentWord, true);
                this.htmlPanelPopTransWinResult.Text = "";
                string[] meanings;
                // If ReadKeys or a decryption throws, the catch falls back to ShowEnglishWord or
                // ShowBanglaWord, which overwrite whatever was built so far.
                string[] keys = IniFileHelper.ReadKeys(encryptedWord, dictionaryFile);

                foreach (string key in keys)
                {
                    string encryptedMeanings = IniFileHelper.ReadValue(encryptedWord, key, dictionaryFile, "");

                    this.htmlPanelPopTransWinResult.Text = htmlPanelPopTransWinResult.Text + "<br></br>" + "<b><u>" + key.ToLower() + "</u></b>";

                    meanings = SPCEM.Decrypt(encryptedMeanings, true).Split('|');

                    foreach (string meaning in meanings)
                    {
                        if (meaning.Trim() != "")
                        {
                            Regex regex = new Regex("@@", RegexOptions.Multiline);
                            string source = meaning;

                            // Worked case: "noun@@a book" becomes "noun-a book"; the dash is at 4,
                            // so meaningForTranslate is "a book". With no dash, IndexOf gives -1
                            // and Substring(0) keeps the whole line.
                            string input = regex.Replace(source, "-");

                            string meaningForTranslate = input.Substring(input.IndexOf("-") + 1);
                            string shortMeaning = StringExtensions.Truncate(meaningForTranslate, 15) + "<b>...upgrade to *PRO*</b>";

                            int dashIndex = input.IndexOf('-');
                            // A dash at index 0, as in "-a book", counts as no label, so the else
                            // branch shows "a book" in the non-Valid case. With a label, non-Valid
                            // output shows *PRO* in its place followed only by the shortened
                            // meaning.
                            if (dashIndex > 0)
                            {
                                if (SharedState.Text == "Valid")
                                {
                                    this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br></br>" + input;
                                }
                                else
                                {
                                    this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br></br>" + "<b>*PRO*</b>" + " - " + shortMeaning;
                                }
                            }
                            else
                            {
                                if (SharedState.Text == "Valid")
                                {
                                    this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br></br>" + input;
                                }
                                else
                                {
                                    this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br></br>" + meaningForTranslate;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                try
                {
                    if (FindLangClass.FindLang(CurrentWord.Substring(0, 1)) == "English")
                    {
                        this.ShowEnglishWord();
                    }
                    if (FindLangClass.FindLang(CurrentWord.Substring(0, 1)) == "Bangla")
                    {
                        this.ShowBanglaWord();
                    }
                }
                catch
                {
                }
            }
            // Runs even after the fallback, so the academy text is appended in every case; a null
            // FullMeaning or ShortMeaning adds nothing after the three breaks.
            if (SharedState.Text == "Valid")
            {
                this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br/><br/><br/>" + FullMeaning;
            }
            else
            {
                this.htmlPanelPopTransWinResult.Text = this.htmlPanelPopTransWinResult.Text + "<br/><br/><br/>" + ShortMeaning;
            }
        }


        /// <summary>
        /// The timer is disposed explicitly because it is created in a field initializer rather
        /// than added to components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                this.autoCloseTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the popup: search box docked at the top, then bookmark link, hidden close
        /// button, progress bar and checkbox docked at the bottom, and the HTML panel filling the
        /// rest. WinForms docks the last-added control first, so adding metroPanel1 first lets it
        /// take the space left after the others. The search box lower-cases typed text, so lookups
        /// use lower-case keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroTextBoxSearch = new MetroTextBox();
            this.metroTileTitleBar = new MetroTile();
            this.metroLabelTitle = new MetroLabel();
            this.metroCheckBoxPopupStopAutoClose = new MetroCheckBox();
            this.metroBtnClose = new MetroButton();
            this.metroProgressBar1 = new MetroProgressBar();
            this.metroPanel1 = new MetroPanel();
            this.htmlPanelPopTransWinResult = new HtmlPanel();
            this.metroLinkBookmarkThisWord = new MetroLink();
            this.metroTileTitleBar.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            base.SuspendLayout();

            this.metroTextBoxSearch.BackColor = Color.White;
            this.metroTextBoxSearch.CharacterCasing = CharacterCasing.Lower;
            this.metroTextBoxSearch.CustomButton.Image = null;
            this.metroTextBoxSearch.CustomButton.Location = new Point(0xfe, 1);
            this.metroTextBoxSearch.CustomButton.Name = "";
            this.metroTextBoxSearch.CustomButton.Size = new Size(0x19, 0x19);
            this.metroTextBoxSearch.CustomButton.Style = MetroColorStyle.Blue;
            this.metroTextBoxSearch.CustomButton.TabIndex = 1;
            this.metroTextBoxSearch.CustomButton.Theme = MetroThemeStyle.Light;
            this.metroTextBoxSearch.CustomButton.UseSelectable = true;
            this.metroTextBoxSearch.CustomButton.Visible = false;
            this.metroTextBoxSearch.DisplayIcon = true;
            this.metroTextBoxSearch.Dock = DockStyle.Top;
            this.metroTextBoxSearch.FontSize = MetroTextBoxSize.Medium;
            this.metroTextBoxSearch.Lines = new string[0];
            this.metroTextBoxSearch.Location = new Point(20, 30);
            this.metroTextBoxSearch.MaxLength = 0x7fff;
            this.metroTextBoxSearch.Name = "metroTextBoxSearch";
            this.metroTextBoxSearch.PasswordChar = '\0';
            this.metroTextBoxSearch.PromptText = "Search here";
            this.metroTextBoxSearch.ScrollBars = ScrollBars.None;
            this.metroTextBoxSearch.SelectedText = "";
            this.metroTextBoxSearch.SelectionLength = 0;
            this.metroTextBoxSearch.SelectionStart = 0;
            this.metroTextBoxSearch.ShortcutsEnabled = true;
            this.metroTextBoxSearch.ShowClearButton = true;
            this.metroTextBoxSearch.Size = new Size(280, 0x1b);
            this.metroTextBoxSearch.Style = MetroColorStyle.Silver;
            this.metroTextBoxSearch.TabIndex = 3;
            this.metroTextBoxSearch.UseCustomBackColor = true;
            this.metroTextBoxSearch.UseSelectable = true;
            this.metroTextBoxSearch.UseStyleColors = true;
            this.metroTextBoxSearch.WaterMark = "Search here";
            this.metroTextBoxSearch.WaterMarkColor = Color.FromArgb(0x6d, 0x6d, 0x6d);
            this.metroTextBoxSearch.WaterMarkFont = new Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
            this.metroTextBoxSearch.TextChanged += new EventHandler(this.metroTextBoxSearch_TextChanged);

            this.metroTileTitleBar.ActiveControl = null;
            this.metroTileTitleBar.Controls.Add(this.metroLabelTitle);
            this.metroTileTitleBar.DisplayFocusBorder = false;
            this.metroTileTitleBar.Enabled = false;
            this.metroTileTitleBar.Location = new Point(20, 6);
            this.metroTileTitleBar.Name = "metroTileTitleBar";
            this.metroTileTitleBar.PaintTileCount = false;
            this.metroTileTitleBar.Size = new Size(0xfc, 20);
            this.metroTileTitleBar.Style = MetroColorStyle.Silver;
            this.metroTileTitleBar.TabIndex = 5;
            this.metroTileTitleBar.Text = "metroTileTitle";
            this.metroTileTitleBar.UseSelectable = true;
            this.metroTileTitleBar.UseStyleColors = true;
            this.metroTileTitleBar.MouseDown += new MouseEventHandler(this.TitleBar_MouseDown);

            this.metroLabelTitle.AutoSize = true;
            this.metroLabelTitle.FontSize = MetroLabelSize.Small;
            this.metroLabelTitle.FontWeight = MetroLabelWeight.Bold;
            this.metroLabelTitle.Location = new Point(2, 2);
            this.metroLabelTitle.Name = "metroLabelTitle";
            this.metroLabelTitle.Size = new Size(0x63, 15);
            this.metroLabelTitle.Style = MetroColorStyle.Silver;
            this.metroLabelTitle.TabIndex = 10;
            this.metroLabelTitle.Text = "Popup TransWin ";
            this.metroLabelTitle.UseStyleColors = true;
            this.metroLabelTitle.MouseDown += new MouseEventHandler(this.TitleBar_MouseDown);
            this.metroCheckBoxPopupStopAutoClose.AutoSize = true;
            this.metroCheckBoxPopupStopAutoClose.Dock = DockStyle.Bottom;
            this.metroCheckBoxPopupStopAutoClose.Location = new Point(20, 0xe1);
            this.metroCheckBoxPopupStopAutoClose.Name = "metroCheckBoxPopupStopAutoClose";
            this.metroCheckBoxPopupStopAutoClose.Size = new Size(280, 15);
            this.metroCheckBoxPopupStopAutoClose.Style = MetroColorStyle.Black;
            this.metroCheckBoxPopupStopAutoClose.TabIndex = 0x1a;
            this.metroCheckBoxPopupStopAutoClose.Text = "Stop Auto Close";
            this.metroCheckBoxPopupStopAutoClose.UseSelectable = true;
            this.metroCheckBoxPopupStopAutoClose.Click += new EventHandler(this.metroCheckBoxPopupStopAutoClose_Click);
            this.metroBtnClose.Dock = DockStyle.Bottom;
            this.metroBtnClose.Highlight = true;
            this.metroBtnClose.Location = new Point(20, 190);
            this.metroBtnClose.Name = "metroBtnClose";
            this.metroBtnClose.Size = new Size(280, 0x19);
            this.metroBtnClose.Style = MetroColorStyle.Silver;
            this.metroBtnClose.TabIndex = 0x1b;
            this.metroBtnClose.Text = "Close";
            this.metroBtnClose.UseSelectable = true;
            this.metroBtnClose.Visible = false;
            this.metroProgressBar1.Dock = DockStyle.Bottom;
            this.metroProgressBar1.Location = new Point(20, 0xd7);
            this.metroProgressBar1.Name = "metroProgressBar1";
            this.metroProgressBar1.Size = new Size(280, 10);
            this.metroProgressBar1.Step = 1;
            this.metroProgressBar1.Style = MetroColorStyle.Red;
            this.metroProgressBar1.TabIndex = 0x1c;
            this.metroPanel1.BackColor = Color.PapayaWhip;
            this.metroPanel1.Controls.Add(this.htmlPanelPopTransWinResult);
            this.metroPanel1.Dock = DockStyle.Fill;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new Point(20, 0x39);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new Size(280, 120);
            this.metroPanel1.TabIndex = 0x1d;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            this.htmlPanelPopTransWinResult.AutoScroll = true;
            this.htmlPanelPopTransWinResult.BackColor = Color.Snow;
            this.htmlPanelPopTransWinResult.BaseStylesheet = null;
            this.htmlPanelPopTransWinResult.Cursor = Cursors.IBeam;
            this.htmlPanelPopTransWinResult.Dock = DockStyle.Fill;
            this.htmlPanelPopTransWinResult.Location = new Point(0, 0);
            this.htmlPanelPopTransWinResult.Name = "htmlPanelPopTransWinResult";
            this.htmlPanelPopTransWinResult.Size = new Size(280, 120);
            this.htmlPanelPopTransWinResult.TabIndex = 2;
            this.htmlPanelPopTransWinResult.Text = null;

            this.metroLinkBookmarkThisWord.Cursor = Cursors.Hand;
            this.metroLinkBookmarkThisWord.Dock = DockStyle.Bottom;
            this.metroLinkBookmarkThisWord.Location = new Point(20, 0xb1);
            this.metroLinkBookmarkThisWord.Name = "metroLinkBoomarkThisWord";
            this.metroLinkBookmarkThisWord.Size = new Size(280, 13);
            this.metroLinkBookmarkThisWord.Style = MetroColorStyle.Green;
            this.metroLinkBookmarkThisWord.TabIndex = 30;
            this.metroLinkBookmarkThisWord.Text = "Bookmark this";
            this.metroLinkBookmarkThisWord.UseSelectable = true;
            this.metroLinkBookmarkThisWord.UseStyleColors = true;
            this.metroLinkBookmarkThisWord.Click += new EventHandler(this.metroLinkBookmarkThisWord_Click);

            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(320, 260);
            base.Controls.Add(this.metroPanel1);
            base.Controls.Add(this.metroLinkBookmarkThisWord);
            base.Controls.Add(this.metroBtnClose);
            base.Controls.Add(this.metroProgressBar1);
            base.Controls.Add(this.metroCheckBoxPopupStopAutoClose);
            base.Controls.Add(this.metroTileTitleBar);
            base.Controls.Add(this.metroTextBoxSearch);
            base.DisplayHeader = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(310, 250);
            base.Name = "frmPopupTransWin";
            base.Padding = new Padding(20, 30, 20, 20);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Style = MetroColorStyle.Yellow;
            this.Text = "Popup Translate Window";
            base.Theme = MetroThemeStyle.Default;
            base.TopMost = true;
            base.TransparencyKey = Color.MediumVioletRed;
            this.Load += new EventHandler(this.PopupTransWin_Load);
            this.Shown += new EventHandler(this.PopupTransWin_Shown);
            this.Resize += new EventHandler(this.PopupTransWin_Resize);
            this.metroTileTitleBar.ResumeLayout(false);
            this.metroTileTitleBar.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
