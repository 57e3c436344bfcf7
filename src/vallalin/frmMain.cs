/*
 * Runs the main window of a Bangla and English dictionary, with nearly all settings, bookmarks,
 * licence data and usage records kept in INI files through IniFileHelper. Load fixes the licence
 * flag SharedState.Text first, and lookups then test it for "Valid" to choose full meanings over
 * truncated previews with an upgrade notice. Each keystroke in the search box sets the static
 * CurrentWord, picks the word list and dictionaryFile from the first character, reloads the
 * selected dictionary tab and refills the suggestion list. A global hotkey or a clipboard watcher
 * puts text from other programs into CapturedWord and shows it in a popup window or a toast. Two
 * System.Timers timers run beside the UI: one reads a downloaded update file once per check, and
 * the other sends the usage file through a BackgroundWorker at a set interval.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using SPRuntime;
using SPRuntime.App;
using vallalin.torvorio_36;
using vallalin.Classes;
using DictionaryApp.Tools;
using GalnoNia.Forms;
using SPDictionaryPRO;
using IniFileHelper = SPRuntime.IO.IniFileHelper;

namespace vallalin
{

    /// <summary>
    /// The public static fields below, such as CurrentWord, CapturedWord, ManualUpdateCheck and the
    /// two timers, belong to the type and not to one instance, so other classes can reach them
    /// without holding this form.
    /// </summary>
    public class frmMain : MetroForm
    {
        /// <summary>
        /// Set only by RunContextAction, from whichever of the three controls has focus. The
        /// bookmark, speech and web search branches all read it after that step.
        /// </summary>
        static string selectedWord;
        /// <summary>
        /// Holds one of "Bookmarked", "Pronounched" or "Search". The menu click handlers set it
        /// just before they call RunContextAction. Any other value makes that method read the word
        /// and then do nothing.
        /// </summary>
        static string contextAction;
        /// <summary>
        /// The word the dictionary tabs show. Typing, choosing a suggestion or choosing a bookmark
        /// sets it, and LoadOffline, LoadBn2En, LoadEn2En and LoadBn2Bn look it up. LoadE2BClassic
        /// reads the box text instead. The tab switch handler writes it back into the search box.
        /// </summary>
        public static string CurrentWord;
        /// <summary>
        /// Path of the main dictionary database for the current language, either
        /// AppPaths.B2EMegaDatabase or AppPaths.E2BMegaDatabase. The search box, bookmarks, the
        /// toast hotkey path and the word-by-word button set it. It has no value until one of them
        /// has run.
        /// </summary>
        static string dictionaryFile;

        /// <summary>
        /// The popup most recently opened by the hotkey or clipboard handler. Those handlers find
        /// an open popup through Application.OpenForms by name, not through this field.
        /// </summary>
        PopupTransWinForm popupTransWin;

        /// <summary>
        /// Built by StartReportTimer during Load. SubmitReport and the worker's completion handler
        /// switch Enabled on this one shared instance, so it must exist before either of them runs.
        /// </summary>
        static System.Timers.Timer reportTimer;
        /// <summary>
        /// A string flag rather than a bool. Only the menu's update check sets it to "True".
        /// Nothing in this form sets it back, so it stays "True" for the rest of the session.
        /// </summary>
        public static string ManualUpdateCheck;
        /// <summary>
        /// Bilingual extra for the offline tab: a bold heading followed by the whole decrypted
        /// meaning. LoadOffline fills it and appends it when the licence is valid.
        /// </summary>
        public string bilingualFull;
        /// <summary>
        /// The same extra, cut to 20 characters by StringExtensions.Truncate and followed by a red
        /// upgrade paragraph. It is appended for any licence state other than "Valid".
        /// </summary>
        public string bilingualLimited;

        /// <summary>
        /// SubmitReport replaces it with a new worker on every send. Its handlers are attached to
        /// that fresh object, so they never pile up on one worker.
        /// </summary>
        public static BackgroundWorker reportWorker;
        /// <summary>
        /// These four strings hold the AD and BA source texts, each in a full form and in a form
        /// cut to 20 characters. LoadBn2Bn sets all four on every call and uses "" for a source it
        /// could not read or decrypt.
        /// </summary>
        string bn2bnAdFull;
        string bn2bnAdLimited;
        string bn2bnBaLimited;
        string bn2bnBaFull;

        /// <summary>
        /// Each click of the translate button replaces this reference with a newly built worker.
        /// </summary>
        BackgroundWorker translateWorker;

        /// <summary>
        /// Scratch value for the word-by-word loop in metroButtonATransDO_Click. Each word
        /// overwrites it before its bracketed entry is appended.
        /// </summary>
        string atransMeaning;

        /// <summary>
        /// Builds the designer controls first, then runs InitializeComponentApp.ComponentsLoad,
        /// then applies the startup argument. The rest of startup happens in frmMain_Load.
        /// </summary>
        public frmMain(string parameter)
        {
            InitializeComponent();
            InitializeComponentApp.ComponentsLoad();
            ApplyStartupParameter(parameter);
        }

        /// <summary>
        /// Static initialisers run once, on first use of the type, and read the INI files before
        /// any instance exists. A missing or non-numeric Timeout makes int.Parse throw inside the
        /// type initialiser.
        /// </summary>
        internal static string UserId = IniFileHelper.ReadValue("Application", "ID", AppPaths.ApplicationFile, "");
        /// <summary>
        /// The usage/report file sits in the current directory, not the exe folder. A startup
        /// shortcut sets the working directory to the exe folder.
        /// </summary>
        internal static string ReportFilePath = Environment.CurrentDirectory + "\\" + UserId + ".spr";

        public static string CapturedWord = "";
        /// <summary>
        /// Raw Timeout text in seconds. PopupTimeoutMs parses it, and static initialisers run in
        /// textual order, so this field must stay above PopupTimeoutMs. Moved below it, the parse
        /// would receive null and throw.
        /// </summary>
        public static string PopupTimeout = IniFileHelper.ReadValue("PopupTransWin", "Timeout", AppPaths.ApplicationFile, "");
        /// <summary>
        /// Toast display time in milliseconds. A Timeout of "5" gives 5000.
        /// </summary>
        public static int PopupTimeoutMs = int.Parse(PopupTimeout) * 1000;
        /// <summary>
        /// Build number of the running copy, kept as text. updateTimer_Elapsed parses it as an
        /// integer for the version comparison.
        /// </summary>
        public static string MinorVersion = IniFileHelper.ReadValue("Application", "MinorVersion", AppPaths.ApplicationFile, "");
        /// <summary>
        /// Captured once at type load. A session running past midnight keeps the start date for
        /// report reset checks.
        /// </summary>
        public static string StartDate = DateTime.Now.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// The single shared update timer, created at type load. Each call to CheckForUpdate sets
        /// its interval, handler and synchronising form again before enabling it.
        /// </summary>
        public static System.Timers.Timer updateTimer = new System.Timers.Timer();
        /// <summary>
        /// Only the exact text "-minimized" changes anything. Any other argument, including an
        /// empty one, leaves the window state as the form was built.
        /// </summary>
        public void ApplyStartupParameter(string parameter)
        {
            if (parameter == "-minimized")
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Rebuilds the bookmark list from the section names of the bookmark INI file, one item per
        /// section, in the order ReadSections returns them. The list is cleared before the read, so
        /// a failed read leaves it empty and shows the error box.
        /// </summary>
        public void RefreshBookmarks()
        {
            listBoxBookmarks.Items.Clear();

            string[] sections = IniFileHelper.ReadSections(AppPaths.BookmarkFile);
            if (sections != null)
            {
                // Joining with newlines and reading the result back line by line adds each section
                // name as one list item.
                string joinedSections = string.Join(Environment.NewLine, sections);
                using (StringReader reader = new StringReader(joinedSections))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        listBoxBookmarks.Items.Add(line);
                    }
                }
            }
            else { MessageBox.Show(this, "Bookmarked words load failed. Please download the application from our official website https://cyrivex.example", "Failed to load Bookmarks", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Applies the topmost flag, the hotkeys and the list fonts from the application INI file.
        /// One try block wraps every step, so the first failure skips all later steps. For example,
        /// a failed hotkey registration also skips both fonts, and only a fixed marker goes to the
        /// error log.
        /// </summary>
        void LoadSettings()
        {
            try
            {
                if (IniFileHelper.ReadValue("Application", "Topmost", AppPaths.ApplicationFile, "") == "True")
                {
                    this.TopMost = true;
                }

                // The popup hotkey is always registered, with "Tab" when no value is set.
                // hotKeyDictionaryMain_HotKeyPressed compares the pressed key against this same
                // setting.
                hotKeyDictionaryMain.AddHotKey(IniFileHelper.ReadValue("PopupTransWin", "Hotkey", AppPaths.ApplicationFile, "Tab"));

                if (SharedState.Text == "Valid")
                {
                    // The show/hide key gets the "Control + Alt + " prefix here. The hotkey
                    // handler and the tray balloon build the same prefix, so all three texts must
                    // stay identical.
                    hotKeyDictionaryMain.AddHotKey("Control + Alt + " + IniFileHelper.ReadValue("Application", "ShowHideHotkey", AppPaths.ApplicationFile, ""));
                }

                // The size is parsed as an integer, so a fractional value such as "10.5" throws
                // and the catch skips both fonts. The defaults are "Nirmala UI" at size 10.
                listBoxSearchResults.Font = new Font(IniFileHelper.ReadValue("Font", "ListboxFontName", AppPaths.ApplicationFile, "Nirmala UI"), int.Parse(IniFileHelper.ReadValue("Font", "ListboxFontSize", AppPaths.ApplicationFile, "10")));
                listBoxBookmarks.Font = new Font(IniFileHelper.ReadValue("Font", "ListboxFontName", AppPaths.ApplicationFile, "Nirmala UI"), int.Parse(IniFileHelper.ReadValue("Font", "ListboxFontSize", AppPaths.ApplicationFile, "10")));
            }
            catch (Exception)
            {
                IniFileHelper.WriteValue("Application", "LoadSettingsStartup", "CatchError-Startup", AppPaths.ErrorLogFile);
            }
        }

        /// <summary>
        /// Shared handler for the search context menu. The caller sets contextAction first. The
        /// word comes from whichever list or box has focus. If the focused list has no selection,
        /// selectedWord keeps its previous value after the message.
        /// </summary>
        public void RunContextAction()
        {
            //find focus control
            try
            {
                // GetFocusControl returns a control name as text. Focus on any control other than
                // these three leaves selectedWord unchanged.
                switch (FocusControlTrack.GetFocusControl())
                {
                    case "listBoxBookmarks":
                        try
                        {
                            // SelectedItem is null when nothing is selected, so ToString throws
                            // and the inner catch shows the message.
                            selectedWord = listBoxBookmarks.SelectedItem.ToString();
                        }
                        catch
                        {
                            MessageBox.Show(this, "No word selected", "No selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case "metroTextBoxSearch":
                        try
                        {
                            selectedWord = metroTextBoxSearch.Text;
                        }
                        catch
                        {
                            MessageBox.Show(this, "No word selected", "No selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case "listBoxSearchResults":
                        try
                        {
                            selectedWord = listBoxSearchResults.SelectedItem.ToString();
                        }
                        catch
                        {
                            MessageBox.Show(this, "No word selected", "No selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }

            if (contextAction == "Bookmarked")
            {
                try
                {
                    // Only Yes writes anything. A YesNo box never returns Cancel, so No falls
                    // through to the refresh.
                    switch (MessageBox.Show("Do you like to bookmark " + selectedWord + " ?", "Bookmark", MessageBoxButtons.YesNo))
                    {
                        case DialogResult.Yes:
                            {
                                // Time and date use the current culture's short formats, so the
                                // stored text depends on the machine's regional settings.
                                string fulltime = DateTime.Now.ToShortTimeString();
                                string date = DateTime.Now.ToShortDateString();
                                // The word becomes the INI section name, so bookmarking the same
                                // word again only overwrites its date and time.
                                IniFileHelper.WriteValue(selectedWord, "Date", date, AppPaths.BookmarkFile);
                                IniFileHelper.WriteValue(selectedWord, "Time", fulltime, AppPaths.BookmarkFile);
                                MessageBox.Show(this, "Bookmark sucessfull !", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                        case DialogResult.Cancel:
                            {
                                break;
                            }
                    }
                    // Runs after both Yes and No, so the list is always reloaded from the file.
                    RefreshBookmarks();
                }
                catch
                {
                }

            }

            // The text compared here must match the value set in
            // pronounciationToolStripMenuItem_Click character for character, spelling included.
            if (contextAction == "Pronounched")
            {
                try
                {
                    // Language is decided from the first character only. An empty selection throws
                    // at Substring and the outer catch ignores it.
                    if (FindLangClass.FindLang(selectedWord.Substring(0, 1)) == "Bangla")
                    {
                        //speech
                        try
                        {
                            // Bengali speech goes through the SPRuntime GoogleTTS player. Any
                            // exception there, not just a network failure, shows the one-second
                            // no-internet toast.
                            SPRuntime.Google.GoogleTTS.Play(selectedWord, SPRuntime.Google.Language.Bengali);
                        }
                        catch
                        {
                            ToastNotification.WordMeaningLoad("No internet", "No internet connection found", 1000, AppPaths.ToastWnfRenderFile);

                        }

                    }
                    if (FindLangClass.FindLang(selectedWord.Substring(0, 1)) == "English")
                    {
                        //speech
                        try
                        {
                            if (selectedWord.Length < 1)
                            {

                            }
                            else
                            {
                                // The voice name comes from the EngVoice setting, "Male" by
                                // default. Failures in this branch are ignored without a message,
                                // unlike the Bengali branch.
                                MicrosoftTTS.Speak(selectedWord, IniFileHelper.ReadValue("SpeechSys", "EngVoice", AppPaths.ApplicationFile, "Male"));
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {

                }

            }

            if (contextAction == "Search")
            {
                try
                {
                    // A null word becomes an empty query, so the browser still opens.
                    Browser.OpenLink("https://www.google.com/search?site=&source=talvovio&q=" + Uri.EscapeDataString(selectedWord ?? ""));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds the toast body for CapturedWord from the main dictionary and shows it. Any exception,
        /// including a word missing from the database, falls back to the single-language word files
        /// chosen by the first character.
        /// </summary>
        public void ShowToastMeaning()
        {
            try
            {
                // Lookup keys in the dictionary are stored encrypted, so the plain word must be
                // encrypted the same way to match a section name.
                string encryptedWord = SPDICDB_T.SPCET.Encrypt(CapturedWord, true);
                // The hidden htmlPanelToastNotifyH only serves as a text buffer here. Clearing it
                // before each lookup keeps an earlier toast's text out of this one.
                htmlPanelToastNotifyH.Text = "";
                // Each key in the word's section names a word class. The loop writes one
                // underlined lowercase heading per class and then that class's meanings under it.
                string[] wordClasses = IniFileHelper.ReadKeys(encryptedWord, dictionaryFile);
                foreach (string wordClass in wordClasses)
                {
                    string encryptedMeanings = IniFileHelper.ReadValue(encryptedWord, wordClass, dictionaryFile, "");
                    htmlPanelToastNotifyH.Text += "<br></br><b><u>" + wordClass.ToLower() + "</u></b>";
                    // Each class value decrypts to '|'-separated meanings. Empty parts are skipped
                    // below.
                    string[] meanings = SPDICDB_M.SPCEM.Decrypt(encryptedMeanings, true).Split('|');
                    foreach (string meaning in meanings)
                    {
                        if (meaning.Trim() != "")
                        {
                            // "@@" separates a label from its text. For "n@@house" the formatted
                            // string is "n-house" and meaningText is "house".
                            Regex separator = new Regex("@@", RegexOptions.Multiline);
                            string rawMeaning = meaning;
                            string formattedMeaning = separator.Replace(rawMeaning, "-");

                            // When no dash exists, IndexOf returns -1 and the whole string is
                            // kept.
                            string meaningText = formattedMeaning.Substring(formattedMeaning.IndexOf("-") + 1);
                            // The trimmed preview for unlicensed users uses StringExtensions.Truncate
                            // with 15, followed by the upgrade notice.
                            string limitedMeaning = StringExtensions.Truncate(meaningText, 15) + "<b>...upgrade to *PRO*</b>";
                            // The first dash may also be a hyphen that was in the text all along.
                            // For "-x" the index is 0, so the unlabelled branch shows the whole
                            // string.
                            int dashIndex = formattedMeaning.IndexOf('-');
                            // Only meanings with a label before the first dash (index above 0) get
                            // the *PRO* preview. Unlabelled ones show meaningText in full.
                            if (dashIndex > 0)
                            {
                                if (SharedState.Text == "Valid")
                                {
                                    htmlPanelToastNotifyH.Text += "<br></br>" + formattedMeaning + "";
                                }
                                else
                                {
                                    htmlPanelToastNotifyH.Text += "<br></br>*PRO* - " + limitedMeaning + "";
                                }
                            }
                            else
                            {
                                if (SharedState.Text == "Valid")
                                {
                                    htmlPanelToastNotifyH.Text += "<br></br>" + formattedMeaning;
                                }
                                else
                                {
                                    htmlPanelToastNotifyH.Text += "<br></br>" + meaningText;
                                }
                            }
                        }
                    }
                }
                // PopupTimeoutMs is the configured timeout in milliseconds.
                ToastNotification.WordMeaningLoad("<br><u>" + CapturedWord + "</u></br>", htmlPanelToastNotifyH.Text, PopupTimeoutMs, AppPaths.ToastNotificationRenderFile);
            }
            catch (Exception)
            {
                try
                {
                    // The fallback is chosen from the first character. An empty word throws at
                    // Substring and shows the not-found toast, while text in neither language
                    // matches neither test and shows nothing.
                    if (FindLangClass.FindLang(CapturedWord.Substring(0, 1)) == "English")
                    {
                        ToastEnglishFallback();
                    }
                    if (FindLangClass.FindLang(CapturedWord.Substring(0, 1)) == "Bangla")
                    {
                        ToastBanglaFallback();
                    }
                }
                catch
                {
                    // A one-second toast built from the not-found template file.
                    ToastNotification.WordMeaningLoad("Not found !", "Word meaning not found", 1000, AppPaths.ToastWnfRenderFile);
                }
            }
        }

        /// <summary>
        /// Fills the offline tab for CurrentWord. It first builds bilingual extras in two versions:
        /// full (bilingualFull) and trimmed (bilingualLimited). Then it lists the main dictionary meanings. The
        /// extra block matching the licence state is always appended last.
        /// </summary>
        public void LoadOffline()
        {
            try
            {
                // The bilingual section is chosen from the first character: "ENtoBN" for English
                // and "BNtoEN" for Bangla. The key is the plain word, not encrypted as in the main
                // lookup below.
                if (FindLangClass.FindLang(CurrentWord.Substring(0, 1)) == "English")
                {
                    // The path is relative, so it resolves against the current directory, as the
                    // report file does.
                    string encryptedBa = IniFileHelper.ReadValue("ENtoBN", CurrentWord, "db\\bilingual_BA.spdb", "");
                    string baMeaning = SPDICDB_M.SPCEM.Decrypt(encryptedBa, true);
                    bilingualFull = "<b>বাংলা একাডেমি ডিকশনারি-</b>\n" + baMeaning;
                    // The limited form keeps 20 characters of the meaning and adds a red upgrade
                    // paragraph.
                    bilingualLimited = "<b>বাংলা একাডেমি-এর ডিকশনারি-</b>\n" + StringExtensions.Truncate(baMeaning, 20) + ".....<p style='color:red'>Want to read more ? upgrade to *PRO*</p>";
                }
                if (FindLangClass.FindLang(CurrentWord.Substring(0, 1)) == "Bangla")
                {
                    string encryptedBa = IniFileHelper.ReadValue("BNtoEN", CurrentWord, "db\\bilingual_BA.spdb", "");
                    string baMeaning = SPDICDB_M.SPCEM.Decrypt(encryptedBa, true);
                    bilingualFull = "<b>বাংলা একাডেমি ডিকশনারি- </b>\n" + baMeaning;
                    bilingualLimited = "<b>বাংলা একাডেমি ডিকশনারি-</b>\n" + StringExtensions.Truncate(baMeaning, 20) + ".....<p style='color:red'>Want to read more ? upgrade to *PRO*</p>";
                }
            }
            catch
            {
                // Both extras become null on failure, so an empty string is appended at the end
                // instead of stale text from the previous word.
                bilingualFull = null;
                bilingualLimited = null;
            }
            // Same formatting rules as the toast in ShowToastMeaning, but written to the offline panel.
            try
            {
                string encryptedWord = SPDICDB_T.SPCET.Encrypt(CurrentWord, true);
                // Clearing first makes the new word replace the previous result. The class loop
                // then appends to it, as the toast does.
                htmlPanelOfflineResult.Text = "";
                string[] wordClasses = IniFileHelper.ReadKeys(encryptedWord, dictionaryFile);
                foreach (string wordClass in wordClasses)
                {
                    string encryptedMeanings = IniFileHelper.ReadValue(encryptedWord, wordClass, dictionaryFile, "");
                    htmlPanelOfflineResult.Text += "<br></br><b><u>" + wordClass.ToLower() + "</u></b>";
                    string[] meanings = SPDICDB_M.SPCEM.Decrypt(encryptedMeanings, true).Split('|');
                    foreach (string meaning in meanings)
                    {
                        if (meaning.Trim() != "")
                        {
                            Regex separator = new Regex("@@", RegexOptions.Multiline);
                            string rawMeaning = meaning;
                            string formattedMeaning = separator.Replace(rawMeaning, "-");
                            string meaningText = formattedMeaning.Substring(formattedMeaning.IndexOf("-") + 1);
                            string limitedMeaning = StringExtensions.Truncate(meaningText, 15) + "<b>...upgrade to *PRO*</b>";

                            int dashIndex = formattedMeaning.IndexOf('-');
                            if (dashIndex > 0)
                            {
                                if (SharedState.Text == "Valid")
                                {
                                    htmlPanelOfflineResult.Text += "<br></br>" + formattedMeaning;
                                }
                                else
                                {
                                    // Unlike the toast, the offline panel puts the *PRO* marker in
                                    // bold.
                                    htmlPanelOfflineResult.Text += "<br></br><b>*PRO*</b> - " + limitedMeaning;
                                }
                            }
                            else
                            {
                                if (SharedState.Text == "Valid")
                                {
                                    htmlPanelOfflineResult.Text += "<br></br>" + formattedMeaning;
                                }
                                else
                                {
                                    htmlPanelOfflineResult.Text += "<br></br>" + meaningText;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A missing or undecryptable entry lands here. The fallback replaces the panel
                // text and does not append to it.
                try
                {
                    // The fallback is chosen by the first character. A word in neither language
                    // loads nothing here, and only the bilingual block below is added.
                    if (FindLangClass.FindLang(CurrentWord.Substring(0, 1)) == "English")
                    {
                        LoadEnglishOfflineFallback();
                    }
                    if (FindLangClass.FindLang(CurrentWord.Substring(0, 1)) == "Bangla")
                    {
                        LoadBanglaOfflineFallback();
                    }
                }
                catch
                {
                    
                }
            }
            // Runs even after the fallback, so the extra block is added beneath whatever the panel
            // now shows.
            if (SharedState.Text == "Valid")
            {
                htmlPanelOfflineResult.Text += "<br/><br/><br/>" + bilingualFull;
            }
            else
            {
                htmlPanelOfflineResult.Text += "<br/><br/><br/>" + bilingualLimited;
            }
            
        }

        /// <summary>
        /// The classic tab shows a page image named exactly as the typed English word inside
        /// db\e2b-classic. A missing image falls back to the not-found picture. The download button
        /// appears only when the folder is absent.
        /// </summary>
        public void LoadE2BClassic()
        {
            // The folder path is relative, and Directory.Exists is the only test that the classic
            // database is installed.
            string classicDBe2b = "db/e2b-classic/";
            if (Directory.Exists(classicDBe2b))
            {
                //database found
                metroBtnEnBnClassicDBDownload.Visible = false;
                if (FindLangClass.FindLang(metroTextBoxSearch.Text) == "Bangla")
                {
                    // Language is checked on the whole text here, not just the first character as
                    // elsewhere.
                    pictureBoxEn2BnClassic.Image = Image.FromFile("img/e2b-wnfw_460x160.spi");

                }
                // Text in neither language passes both tests and leaves the previous picture on
                // screen.
                if (FindLangClass.FindLang(metroTextBoxSearch.Text) == "English")
                {
                    try
                    {
                        // The typed text becomes a file name with no extension added. No matching
                        // file, or characters a path cannot hold, make FromFile throw, and the
                        // not-found picture appears instead.
                        pictureBoxEn2BnClassic.Image = Image.FromFile("db/e2b-classic/" + metroTextBoxSearch.Text);
                    }
                    catch
                    {
                        pictureBoxEn2BnClassic.Image = Image.FromFile("img/e2b-wnf_460x160.spi");
                    }

                }
            }
            else
            {
                //database not found
                pictureBoxEn2BnClassic.Image = Image.FromFile("img/e2b-dbnf_460x160.spi");
                metroBtnEnBnClassicDBDownload.Visible = true;
            }
        }

        /// <summary>
        /// Sets the shared licence flag from the offline key check. On an invalid key, and when
        /// RegWinStartup is "True", it shows the registration dialog modally before loading
        /// continues. Any exception leaves the flag "InValid" and records an error in the log file.
        /// </summary>
        void CheckOfflineLicense()
        {
            try
            {
                // Only the exact result "Valid" counts. Any other text, including the same word in
                // other casing, is treated as invalid.
                if (SPLicenseCheck.LicenseCheckOffline.Key(AppPaths.ProductKey) == "Valid")
                {
                    SharedState.Text = "Valid";
                }
                else
                {
                    SharedState.Text = "InValid";
                    // A missing RegWinStartup key also shows the dialog, because the default
                    // passed is "True".
                    if (IniFileHelper.ReadValue("Application", "RegWinStartup", AppPaths.ApplicationFile, "True") == "True")
                    {
                        torvorio_214 registrationForm = new torvorio_214();
                        registrationForm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                SharedState.Text = "InValid";
                // The log always gets the same fixed text, whatever the exception was.
                IniFileHelper.WriteValue("Application", "LicenseCheckError", "Unable to generate PC ID", AppPaths.ErrorLogFile);
            }
            // Hides the registration and Free-vs-PRO links only for a valid licence. The invalid
            // branch leaves the designer defaults in place.
            if (SharedState.Text == "Valid")
            {
                metroLinkRegistration.Visible = false;
                metroLinkRegAbSep.Visible = false;

                metroLink1.Visible = false;
                metroLinkFreeVsPROLink.Visible = false;
            }
            else
            {

            }
        }

        //update function
        public void CheckForUpdate()
        {
            // Only updateTimer_Elapsed re-enables the menu item. When the ping fails here or the
            // try below throws, a check started from the menu keeps the item disabled with its
            // waiting text.
            if (IsInternetAvailable())
            {
                try
                {
                    // Deletes any previous download first, so the elapsed handler never reads an
                    // older copy.
                    if (File.Exists(AppPaths.AucFile))
                    {
                        File.Delete(AppPaths.AucFile);
                    }
                    FileDownloader.IFileDownloader downloader = new FileDownloader.FileDownloader();
                    // The file is saved to AppPaths.AucFile, the same path the elapsed handler
                    // reads and then deletes.
                    downloader.DownloadFileAsync(new UriBuilder("https://cyrivex.example/files/apps/updates.txt").Uri, AppPaths.AucFile);
                    // Removing the handler before adding it keeps the same handler from being
                    // attached twice when the check runs again from the menu.
                    updateTimer.Elapsed -= updateTimer_Elapsed;
                    updateTimer.Elapsed += updateTimer_Elapsed;
                    // The timer does not wait for the download to finish. The elapsed handler
                    // reads whatever is on disk after ten seconds; a slow download leaves the
                    // stored values as they were and skips the version comparison.
                    updateTimer.Interval = 10000; // in miliseconds
                    // The handler opens the update dialog, so it runs on this form's thread.
                    updateTimer.SynchronizingObject = this;
                    updateTimer.Enabled = true;
                }
                catch (Exception)
                {
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Same outcome as the offline check, but the decision comes from LicenseManager.CheckLicense.
        /// A throw there counts as "InValid".
        /// </summary>
        private void CheckOnlineLicense()
        {
            try
            {
                // Only a true result sets "Valid".
                if (Licensing.LicenseManager.CheckLicense(296, false))
                {
                    SharedState.Text = "Valid";
                }
                else
                {
                    SharedState.Text = "InValid";
                }
            }
            catch
            {
                SharedState.Text = "InValid";
            }

            // This is the same link hiding as the offline check. Unlike that check, an invalid
            // result here never opens the registration dialog.
            try
            {
                if (SharedState.Text == "Valid")
                {
                    metroLinkRegistration.Visible = false;
                    metroLinkRegAbSep.Visible = false;

                    metroLink1.Visible = false;
                    metroLinkFreeVsPROLink.Visible = false;
                }
                else
                {

                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Decides the licence state at startup. A stored key longer than one character goes
        /// through the trial key check. Otherwise "RT" selects the offline (0) or online (1) check.
        /// Any other RT value is reset to 0 and the app restarts.
        /// </summary>
        private void CheckTrialKey()
        {
            // Key3 in the licence file holds a trial key. An empty or one-character value counts
            // as no key and routes to the RT setting.
            string trialKey = IniFileHelper.ReadValue("ProductKey", "Key3", AppPaths.LicenseFile, "");

            if (trialKey.Length > 1)
            {
                // Keys with two to four characters reach Substring(0, 5) and throw. No catch is
                // present here, so the exception propagates to the Load handler.
                string keyPrefix = trialKey.Substring(0, 5);
                // A key that does not start with "ADICT" ends the method here. Neither licence
                // check runs, and this method never sets the flag.
                if (keyPrefix == "ADICT")
                {
                    string fullKey = trialKey;
                    // Drops the five-character "ADICT" prefix, so "ADICTxyz" passes "xyz" to the
                    // limited serial check.
                    string serialKey = string.Join(string.Empty, fullKey.Skip(5));
                    // LimitedSerialKey is called once to test for "Valid" and again to test for
                    // "Expired". Any other result counts as invalid.
                    if (SPLicense.LimitedLicenseCheck.LimitedSerialKey(serialKey) == "Valid")
                    {
                        SharedState.Text = "Valid";
                        // This hides the same links as the other licence checks and shows the two
                        // trial links that Load hid just before calling this method.
                        metroLinkRegistration.Visible = false;
                        metroLinkRegAbSep.Visible = false;

                        metroLink1.Visible = false;
                        metroLinkFreeVsPROLink.Visible = false;

                        metroLinkTrialLicenseActivated.Visible = true;
                        metroLinkRemoveTrialActivationKey.Visible = true;

                        string defaultLink = "https://cyrivex.example/?utm_source=TrialActivation&utm_medium=DeskSoft&utm_campaign=TrialActivation";
                        // Opens a browser page on every start that has a valid trial key. The
                        // address comes from the downloaded update file when that file holds it,
                        // otherwise from the default given to ReadValue.
                        Browser.OpenLink(IniFileHelper.ReadValue("GoLinks", "AdictPRO", AppPaths.AucFile, defaultLink));


                    }
                    else if (SPLicense.LimitedLicenseCheck.LimitedSerialKey(serialKey) == "Expired")
                    {
                        // Clears the expired key before restarting. On the next start the empty
                        // key routes to the RT-based check instead of looping on the expiry
                        // message.
                        IniFileHelper.WriteValue("ProductKey", "Key3", null, AppPaths.LicenseFile);
                        MetroMessageBox.Show(this, "Trial activation key expired.\nGet again a free trial activation key from our website : https://cyrivex.example", "Expired", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Application.Restart ends this instance, so nothing after this line in
                        // the startup sequence runs meaningfully.
                        Application.Restart();
                    }
                    else
                    {
                        SharedState.Text = "InValid";
                    }
                }
            }
            else
            {
                // The same setting is read twice. A value other than "0" or "1" is overwritten
                // with "0", so the restart below happens at most once for that cause.
                if (IniFileHelper.ReadValue("Application", "RT", AppPaths.ApplicationFile, "0") == "0")
                {
                    CheckOfflineLicense();
                }
                else if (IniFileHelper.ReadValue("Application", "RT", AppPaths.ApplicationFile, "0") == "1")
                {
                    CheckOnlineLicense();
                }
                else
                {
                    IniFileHelper.WriteValue("Application", "RT", "0", AppPaths.ApplicationFile);
                    Application.Restart();
                }
            }
        }

        /// <summary>
        /// The interval comes from the report settings file, in milliseconds, with a default of
        /// 3600000 (one hour). A non-numeric value throws here during Load.
        /// </summary>
        void StartReportTimer()
        {
            reportTimer = new System.Timers.Timer();
            reportTimer.Interval = int.Parse(IniFileHelper.ReadValue("info", "rptInterval", AppPaths.ImportantProgramFile, "3600000")); // in milliseconds
            // No SynchronizingObject is set, unlike updateTimer, so Elapsed runs on a thread-pool
            // thread. The worker is therefore started off the form's thread, and its completion
            // handler runs off it too. That handler and ResetReportLog touch no controls.
            reportTimer.Elapsed += reportTimer_Elapsed;
            reportTimer.Enabled = true;
        }

        /// <summary>
        /// Stamps the submit date, then pauses the timer while the worker sends the report. The
        /// completed handler restarts the timer, so two reports never overlap.
        /// </summary>
        void SubmitReport()
        {
            // LastReportSubmit is written before the send starts, so it records the attempt even
            // when the send fails.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            IniFileHelper.WriteValue("Information", "LastReportSubmit", today, ReportFilePath);
            reportTimer.Enabled = false;
            reportWorker = new BackgroundWorker();
            reportWorker.DoWork += reportWorker_DoWork;
            reportWorker.RunWorkerCompleted += reportWorker_RunWorkerCompleted;
            reportWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Clears the usage file once, on the date the server set as rptReset. The LastSent entry
        /// for today marks that the clear has happened. DataCache.ResetDone was read at load, so the
        /// skip only applies after a restart.
        /// </summary>
        void ResetReportLog()
        {
            if (DataCache.ResetDone == "True")
            {
                //done already
            }
            else
            {
                // An exact string comparison against StartDate's "yyyy/MM/dd" text, so rptReset
                // must be stored in that same form to ever match.
                if (DataCache.ReportResetDate == StartDate)
                {
                    try
                    {
                        // Overwriting with an empty Unicode file also drops the header and the
                        // Information section. CreateUsageFile runs only when the file is missing,
                        // so it does not write them again.
                        System.IO.File.WriteAllText(ReportFilePath, String.Empty, Encoding.Unicode);
                    }
                    catch (Exception)
                    {

                    }
                    // Written even when the clear above failed, so a restart on the same date
                    // reads "True" into DataCache.ResetDone and skips the reset.
                    IniFileHelper.WriteValue("LastSent", StartDate, "True", AppPaths.ImportantProgramFile);
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it must not touch controls.
        /// </summary>
        public void reportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sends the whole usage file under the name user ID plus ".spr". It uses the server,
            // access and token values that LoadReportSettings decrypted at load.
            clsErrorWordReport.SendErrorWordMeaning(ReportFilePath, UserId + ".spr", DataCache.ReportServer, DataCache.ReportAccess, DataCache.ReportToken);
        }
        /// <summary>
        /// Restarts the timer only after the send finishes, whether it succeeded or failed.
        /// </summary>
        private void reportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The reset runs after each send completes, so on the reset date the file is cleared
            // only after its contents have gone out.
            ResetReportLog();
            reportTimer.Enabled = true;
        }

        void reportTimer_Elapsed(object source, System.Timers.ElapsedEventArgs e)
        {
            // The first report is sent one full interval after Load, not at startup.
            SubmitReport();
        }

        /// <summary>
        /// Creates a startup shortcut that launches the app with "-minimized", which ApplyStartupParameter turns
        /// into a minimized window. COM failures are swallowed.
        /// </summary>
        public void CreateStartupShortcut()
        {
            try
            {
                // Uses the Windows Script Host COM library to write a .lnk file into the current
                // user's Startup folder.
                IWshRuntimeLibrary.WshShellClass shell = new IWshRuntimeLibrary.WshShellClass();
                IWshRuntimeLibrary.IWshShortcut shortcut;
                var startupFol = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                //using com object 
                shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(startupFol + "\\GalnoNia.exe.lnk");
                shortcut.Arguments = "-minimized";
                shortcut.TargetPath = Application.ExecutablePath;
                // Setting the working directory to the exe folder makes the relative db and img
                // paths resolve there when the program starts from this shortcut.
                shortcut.WorkingDirectory = Application.StartupPath;
                shortcut.Description = "GalnoNia";
                shortcut.Save();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// FirstTimeRun stays "1" after the first attempt, even if shortcut creation failed
        /// silently.
        /// </summary>
        void CreateStartupShortcutOnFirstRun()
        {
            // The default "0" makes a missing FirstTimeRun key count as a first run.
            if (IniFileHelper.ReadValue("Application", "FirstTimeRun", AppPaths.ApplicationFile, "0") == "0")
            {
                CreateStartupShortcut();
                IniFileHelper.WriteValue("Application", "FirstTimeRun", "1", AppPaths.ApplicationFile);
            }
        }

        /// <summary>
        /// ReadSections returning null throws here. No catch is present, so Load stops at this
        /// step.
        /// </summary>
        void LoadWordLists()
        {
            string[] banglaWords = IniFileHelper.ReadSections(AppPaths.BnwrFile);
            string[] englishWords = IniFileHelper.ReadSections(AppPaths.E2BWrbFile);
            // BnwrFile sections supply the Bangla words and E2BWrbFile sections the English ones.
            // The search box reads the same files again on every keystroke for its suggestion
            // source.
            WordLists.BanglaWords = banglaWords.ToArray<string>();
            WordLists.EnglishWords = englishWords.ToArray<string>();
            // AddRange appends. Calling this more than once would duplicate entries in the
            // combined list.
            WordLists.WordList.AddRange(WordLists.BanglaWords);
            WordLists.WordList.AddRange(WordLists.EnglishWords);
        }

        /// <summary>
        /// Report endpoint values are stored encrypted and decrypted once at load. Values updated
        /// later by the update check apply only after a restart.
        /// </summary>
        void LoadReportSettings()
        {
            try
            {
                // Each value is read and then passed to SPCET.Decrypt. The first failure stops the
                // rest: later DataCache fields stay unset and earlier ones keep what was just
                // read.
                DataCache.ReportServer = SPDICDB_T.SPCET.Decrypt(IniFileHelper.ReadValue("info", "server", AppPaths.ImportantProgramFile, ""), true);
                DataCache.ReportAccess = SPDICDB_T.SPCET.Decrypt(IniFileHelper.ReadValue("info", "access", AppPaths.ImportantProgramFile, ""), true);
                DataCache.ReportToken = SPDICDB_T.SPCET.Decrypt(IniFileHelper.ReadValue("info", "token", AppPaths.ImportantProgramFile, ""), true);
                DataCache.ReportResetDate = IniFileHelper.ReadValue("info", "rptReset", AppPaths.ImportantProgramFile, "");
                // Holds "True" only if today's reset has already been recorded.
                DataCache.ResetDone = IniFileHelper.ReadValue("LastSent", StartDate, AppPaths.ImportantProgramFile, "");
                // Only cached here. StartReportTimer reads its own interval straight from the
                // file.
                DataCache.ReportInterval = IniFileHelper.ReadValue("info", "RptInterval", AppPaths.ImportantProgramFile, "3600000");
                DataCache.GoLinksActive = IniFileHelper.ReadValue("info", "GoLinksActive", AppPaths.ImportantProgramFile, "ON");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Order matters here. Bookmarks and licence come before LoadSettings, because the
        /// show/hide hotkey is only registered for a valid licence. Word lists load before any
        /// search uses ClassDataFiltering. Report settings and the usage file must exist before the
        /// report timer starts.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Starts the update download first so its ten-second timer overlaps the rest of
            // startup.
            CheckForUpdate();
            // Both trial links start hidden. CheckTrialKey shows them only for a valid trial key.
            metroLinkTrialLicenseActivated.Visible = false;
            metroLinkRemoveTrialActivationKey.Visible = false;
            // The rating panel stays hidden until a word is typed or chosen. UpdateReportDesk
            // decides at that point.
            panelReportDesk.Visible = false;
            RefreshBookmarks();
            CheckTrialKey();
            LoadSettings();
            LoadWordLists();
            LoadReportSettings();
            CreateUsageFile();
            StartReportTimer();
            CreateStartupShortcutOnFirstRun();
            try
            {
                metroTabControlOptions.SelectedIndex = 0;
                metroTabControlDictionary.SelectedIndex = 0;
                // The title mixes the runtime product version with the build number and status
                // read from the version file. Failures here are swallowed so the form still shows.
                metroTextBoxSearch.Icon= Image.FromFile("img//search_16.spi");
                metroLabelTitle.Text = "Cyrivex Dictionary *PRO* ver. " + Application.ProductVersion + "(beta) build " + IniFileHelper.ReadValue("Application", "MinorVersion", AppPaths.VersionInfoFile, "") +
                        " (" + IniFileHelper.ReadValue("Status", "Updated", AppPaths.VersionInfoFile, "✔️") + ")";
            }
            catch (Exception)
            {
                
            }
            // Puts the caret in the search box, so typing starts a lookup at once.
            ActiveControl = metroTextBoxSearch;
        }

        private void metroLinkFreeVsPROLink_Click(object sender, EventArgs e)
        {
            Links.OpenFreeVsProPage();
        }

        private void liveChatWithSalesAgentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenLiveChat();
        }
        //show menu

        private void metroLinkRegistration_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the link: x is 0 and y is the link height plus 8 pixels.
            metroCMenuRegistration.Show(metroLinkRegistration, new Point(0, metroLinkRegistration.Height + 8));
        }
        //end show menu
        //registration menu
        private void howToActiveYourCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts Help.chm from the current directory with its associated program. Any
                // failure opens the activation help page in the browser instead.
                Process.Start("Help.chm");
            }
            catch
            {
                Browser.OpenLink("https://cyrivex.example/software-activation-method/");
            }
        }
        private void buyOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenBuyPage();
        }

        private void enterYourActivationKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The main form stays hidden while the key dialog is open. The licence state is not
            // checked again when it closes.
            Visible = false;
            torvorio_214 registrationForm = new torvorio_214();
            registrationForm.ShowDialog();
            Visible = true;
        }

        private void developersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenDeveloperSite();
        }

        private void likeOurFacebookPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenFacebook();
        }

        private void followUsOnTwitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenTwitter();
        }

        private void watchVideosOnYoutubeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenYouTube();
        }

        private void visitOurWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenHomePage();
        }

        private void sendYourOpinionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenContactPage();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is hidden only while the modal About dialog is open.
            Hide();
            frmAbout aboutForm = new frmAbout();
            aboutForm.ShowDialog();
            Show();
        }
        //end registration menu
        //about menu
        private void metroLinkButtonAbout_Click(object sender, EventArgs e)
        {
            metroCMenuAbout.Show(metroLinkButtonAbout, new Point(0, metroLinkButtonAbout.Height + 8));
        }

        private void metroTileSettings_Click(object sender, EventArgs e)
        {
            // Values read once at Load, such as list fonts and registered hotkeys, are not
            // reloaded after this dialog closes. Settings read on each key press, such as the
            // popup type, take effect at once.
            this.Visible = false;
            frmSettings settingsForm = new frmSettings();
            settingsForm.ShowDialog();
            this.Visible = true;
        }

        private void metroLinkVisitCyrivex_Click(object sender, EventArgs e)
        {
            Links.OpenHomePage();
        }
        
        private void metroTileBtnHelp_Click(object sender, EventArgs e)
        {
            // Same placement as the other menus, but with a one-pixel gap below the tile.
            metroCMenuHelp.Show(metroTileBtnHelp, new Point(0, metroTileBtnHelp.Height + 1));
        }

        private void openHelpFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenHelpFile();
        }

        private void readBlogPostsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenHelpPage();
        }

        private void helpOnLiveChatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Links.OpenLiveChat();
        }

        /// <summary>
        /// Hotkeys are active only in "When_I_Press_Hotkey" mode. In that mode, the app sends
        /// Ctrl+C to the foreground app, waits 100 ms for the clipboard to fill, reads the text and
        /// clears the clipboard.
        /// </summary>
        private void hotKeyDictionaryMain_HotKeyPressed(object sender, SPKBHook.HotKeyEventArgs e)
        {
            // Every setting is read from the INI file on each key press, so edits to the file
            // apply without a restart.
            if (IniFileHelper.ReadValue("PopupTransWin", "CallTransWin", AppPaths.ApplicationFile, "When_I_Press_Hotkey") == "When_I_Press_Hotkey")
            {
                // The pressed key's text is compared with the stored Hotkey text, for example
                // "Tab".
                if (e.HotKey.ToString() == IniFileHelper.ReadValue("PopupTransWin", "Hotkey", AppPaths.ApplicationFile, "Tab"))
                {
                    if (IniFileHelper.ReadValue("PopupTransWin", "Type", AppPaths.ApplicationFile, "Toast Notification") == "Popup Window")
                    {
                        // SendKeys.Send sends Ctrl+C to the foreground window, which is the other
                        // program while this form is in the background.
                        SendKeys.Send("^c");
                        // The 100 ms pause lets the target app answer the copy before the
                        // clipboard is read. A slower app leaves the previous clipboard text.
                        Thread.Sleep(100);
                        try
                        {
                            if (IniFileHelper.ReadValue("PopupTransWin", "PhaseCapture", AppPaths.ApplicationFile, "True") == "True")
                            {
                                // The test is on the previous value of CapturedWord, not the new
                                // clipboard text.
                                if (CapturedWord.Contains(" "))
                                {
                                    CapturedWord = Clipboard.GetText().Trim().ToLower();
                                }
                                else
                                {
                                    CapturedWord = Clipboard.GetText().ToLower();
                                }
                            }
                            else
                            {
                                CapturedWord = Clipboard.GetText().ToLower();
                            }
                            // Clearing stops the next press from reusing the same text, and it
                            // also removes whatever the user had copied.
                            Clipboard.Clear();
                        }
                        catch
                        {

                        }
                        try
                        {
                            // Only one popup window is kept. An open one is closed before a new
                            // one is created, so the new window reads the fresh CapturedWord.
                            PopupTransWinForm openPopup = (PopupTransWinForm)Application.OpenForms["frmPopupTransWin"];
                            if (openPopup != null)
                            {
                                openPopup.Close();
                            }
                            // The OpenForms lookups search by the name "frmPopupTransWin", so the
                            // popup form must keep that Name for an open copy to be found and
                            // closed.
                            popupTransWin = new PopupTransWinForm();
                            popupTransWin.Show();
                        }
                        catch (Exception)
                        {
                            // When building or showing the popup throws, any popup open under that
                            // name is closed, so none stays open after the failure.
                            PopupTransWinForm openPopup = (PopupTransWinForm)Application.OpenForms["frmPopupTransWin"];
                            if (openPopup != null)
                            {
                                openPopup.Close();
                            }
                        }
                    }
                    else if (IniFileHelper.ReadValue("PopupTransWin", "Type", AppPaths.ApplicationFile, "Toast Notification") == "Toast Notification")
                    {
                        SendKeys.Send("^c");
                        Thread.Sleep(100);
                        try
                        {
                            if (IniFileHelper.ReadValue("PopupTransWin", "PhaseCapture", AppPaths.ApplicationFile, "True") == "True")
                            {
                                if (CapturedWord.Contains(" "))
                                {
                                    CapturedWord = Clipboard.GetText().Trim().ToLower();
                                }
                                else
                                {
                                    CapturedWord = Clipboard.GetText().ToLower();
                                }
                            }
                            else
                            {
                                CapturedWord = Clipboard.GetText().ToLower();
                            }
                            // The toast path picks the dictionary file here, with or without
                            // phrase capture. The popup path leaves dictionaryFile unchanged.
                            if (FindLangClass.FindLang(CapturedWord) == "Bangla")
                            {
                                dictionaryFile = AppPaths.B2EMegaDatabase;
                            }
                            if (FindLangClass.FindLang(CapturedWord) == "English")
                            {
                                dictionaryFile = AppPaths.E2BMegaDatabase;
                            }
                            Clipboard.Clear();
                        }
                        catch
                        {

                        }
                        // Runs even after a failed clipboard read. In that case it looks up the
                        // previous CapturedWord in the previous dictionaryFile.
                        ShowToastMeaning();
                    }
                    else
                    {
                        // OK opens the site through Links.OpenWebsite. Cancel does nothing.
                        DialogResult result = MessageBox.Show(this, "Go 'Settings' page and then click on 'Popup TransWin' tab and choose a Popup TansWindow Type. \n\nClick 'OK' button to learn how to fix this error.", "No TransWin Type Detect", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                        if (result == DialogResult.OK)
                        {
                            Links.OpenWebsite();
                        }
                        else
                        {
                        }
                    }
                    // Every lookup through the hotkey is recorded in the usage file under the
                    // looked-up text.
                    IniFileHelper.WriteValue("PTransWinSearch", CapturedWord, "PopupTransWin", ReportFilePath);
                }

                //system tray menu
                if (e.HotKey == "Control + Alt + " + IniFileHelper.ReadValue("Application", "ShowHideHotkey", AppPaths.ApplicationFile, ""))
                {
                    if (this.WindowState == FormWindowState.Normal)
                    {
                        // Minimizing raises Resize, where frmMain_Resize hides the form into the
                        // tray.
                        this.WindowState = FormWindowState.Minimized;
                    }
                    else
                    {
                        // Show comes first because the tray step hid the form. Restoring the state
                        // alone would leave it invisible.
                        this.Show();
                        WindowState = FormWindowState.Normal;
                        this.CenterToScreen();
                        this.ShowInTaskbar = true;
                    }
                }


            }
        }

        /// <summary>
        /// Fills the bn2en tab from AppPaths.B2EDatabase, where the meaning is stored under the
        /// plain word in the "Words" section. A missing file shows the download panel instead.
        /// </summary>
        public void LoadBn2En()
        {
            // Only the file's existence is tested. A file that is present but unreadable lands in
            // the empty catch and leaves the panel as it was.
            if (File.Exists(AppPaths.B2EDatabase))
            {
                metroPanelbn2bnDBNotFound.Hide();
                try
                {
                    // Reads every key of the "Words" section on each call and hands them to
                    // ClassDataFiltering. This replaces the source the search box just set, so
                    // with this tab open the suggestions come from this database.
                    string[] words = IniFileHelper.ReadKeys("Words", AppPaths.B2EDatabase);
                    ClassDataFiltering.Words = words.ToArray();
                    string encryptedMeaning = IniFileHelper.ReadValue("Words", CurrentWord, AppPaths.B2EDatabase, "");
                    string meaning = SPDICDB_M.SPCEM.Decrypt (encryptedMeaning, true);
                    // The limited form keeps 50 characters here, against 20 in the other tabs.
                    string limitedMeaning = StringExtensions.Truncate(meaning, 50) + ".....<p style='color:red'>Want to read more ? upgrade to *PRO*</p>";
                    if (SharedState.Text == "Valid")
                    {
                        htmlPanelbn2en.Text = meaning;
                    }
                    // Tested against "InValid" exactly, so a flag holding any other text leaves
                    // the panel unchanged.
                    if (SharedState.Text == "InValid")
                    {
                        htmlPanelbn2en.Text = limitedMeaning;
                    }
                }
                catch
                {

                }
            }
            else
            {
                metroPanelbn2bnDBNotFound.Show();
            }
        }

        /// <summary>
        /// Fills the en2en tab in two steps. The render file maps the word to a key, and the
        /// database holds the meaning under that key.
        /// </summary>
        void LoadEn2En()
        {
            if (File.Exists(AppPaths.E2EDatabase))
            {
                metroPanelEn2EnNODB.Hide();
                try
                {
                    if (metroTextBoxSearch.Text.Length > 0)
                    {
                        // Suggestions for this tab come from the keys of the render file's "Words"
                        // section.
                        string[] words = IniFileHelper.ReadKeys("Words", AppPaths.E2ERenderFile);
                        ClassDataFiltering.Words = words.ToArray();
                        string wordKey = IniFileHelper.ReadValue("Words", CurrentWord, AppPaths.E2ERenderFile, "");
                        var meaning = IniFileHelper.ReadValue("Words", wordKey, AppPaths.E2EDatabase, "");
                        // This database holds the meaning as plain text, so no Decrypt call is
                        // made here, unlike the other tabs.
                        var limitedMeaning = StringExtensions.Truncate(meaning, 20) + ".....<p style='color:red'>Want to read more ? upgrade to *PRO*</p>";
                        if (SharedState.Text == "Valid")
                        {
                            htmlPanelEN2EN.Text = meaning;
                        }
                        if (SharedState.Text == "InValid")
                        {
                            htmlPanelEN2EN.Text = limitedMeaning;
                        }
                    }
                    else
                    {
                        htmlPanelEN2EN.Text = "";
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                metroPanelEn2EnNODB.Show();
            }
        }

        /// <summary>
        /// The fallback files index plain words under "Words". Text after the first "[" is dropped,
        /// for example "ghar [n]" becomes "ghar ". A "[" at index 0 is kept.
        /// </summary>
        private void LoadBanglaOfflineFallback()
        {
            try
            {
                if (metroTextBoxSearch.Text.Length > 0)
                {
                    // Looks up the plain word in AppPaths.B2EM2Database, not its encrypted form as
                    // in the main dictionary.
                    string encryptedMeaning = IniFileHelper.ReadValue("Words", CurrentWord, AppPaths.B2EM2Database, "");
                    string meaning = SPDICDB_M.SPCEM.Decrypt(encryptedMeaning, true);
                    int i = meaning.IndexOf("[");

                    if (i > 0) meaning = meaning.Substring(0, i);

                    string commaMeaning = meaning.Replace("#", ",");
                    if (SharedState.Text == "Valid")
                    {
                        // Both licence branches write the same text, so this fallback shows the
                        // whole meaning for either state.
                        htmlPanelOfflineResult.Text = "<b><u>word</u><b><br></br><br></br>" + meaning;
                    }
                    if (SharedState.Text == "InValid")
                    {
                        htmlPanelOfflineResult.Text = "<b><u>word</u><b><br></br><br></br>" + meaning;
                    }
                }
                else
                {
                    // An empty search box clears the panel to null.
                    htmlPanelOfflineResult.Text = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same trimming as the Bangla fallback. Here "#" is also turned into ", ".
        /// </summary>
        private void LoadEnglishOfflineFallback()
        {
            try
            {
                if (metroTextBoxSearch.Text.Length > 0)
                {
                    string encryptedMeaning = IniFileHelper.ReadValue("Words", CurrentWord, AppPaths.E2BM2Database, "");
                    string meaning = SPDICDB_M.SPCEM.Decrypt(encryptedMeaning, true);
                    int i = meaning.IndexOf("[");

                    if (i > 0) meaning = meaning.Substring(0, i);

                    string commaMeaning = meaning.Replace("#", ",");
                    if (SharedState.Text == "Valid")
                    {
                        htmlPanelOfflineResult.Text = "<b><u>word</u><b><br></br><br></br>" + commaMeaning;
                    }
                    if (SharedState.Text == "InValid")
                    {
                        htmlPanelOfflineResult.Text = "<b><u>word</u><b><br></br><br></br>" + commaMeaning;
                    }
                }
                else
                {
                }

            }
            catch (Exception)
            {
            }
        }

        //ToastNotification
        private void ToastBanglaFallback()
        {
            try
            {
                // Reads the same fallback file as the offline tab, keyed by the captured word.
                if (CapturedWord.Length > 0)
                {
                    string encryptedMeaning = IniFileHelper.ReadValue("Words", CapturedWord, AppPaths.B2EM2Database,"");
                    string meaning = (SPDICDB_M.SPCEM.Decrypt(encryptedMeaning, true));
                    int i = meaning.IndexOf("[");

                    if (i > 0) meaning = meaning.Substring(0, i);

                    string commaMeaning = meaning.Replace("#", ",");

                    if (SharedState.Text == "Valid")
                    {
                        // For a valid licence the buffer is replaced, so only the fallback meaning
                        // is shown.
                        htmlPanelToastNotifyH.Text = "<b><u>word</u><b><br></br><br></br>" + meaning;
                        ToastNotification.WordMeaningLoad("<br><u>" + CapturedWord + "</u></br>", htmlPanelToastNotifyH.Text, PopupTimeoutMs,AppPaths.ToastNotificationRenderFile);
                    }
                    if (SharedState.Text == "InValid")
                    {
                        // The unlicensed branch appends to the panel text left from ShowToastMeaning, so
                        // the toast shows the class headings collected before the failure too.
                        htmlPanelToastNotifyH.Text += "<b><u>word</u><b><br></br><br></br>" + meaning;
                        ToastNotification.WordMeaningLoad("<br><u>" + CapturedWord + "</u></br>", htmlPanelToastNotifyH.Text, PopupTimeoutMs, AppPaths.ToastNotificationRenderFile);
                    }
                }
                else
                {
                    htmlPanelOfflineResult.Text = "";
                }

            }
            catch (Exception)
            {
                // Also reached when decryption or the toast call throws, not only for a missing
                // word.
                ToastNotification.WordMeaningLoad("Not found !", "Word meaning not found", 1000, AppPaths.ToastWnfRenderFile);
            }
        }

        /// <summary>
        /// Toast version of the English fallback. It reads AppPaths.E2BM2Database under the
        /// captured word and shows the trimmed, comma-joined text in a toast.
        /// </summary>
        private void ToastEnglishFallback()
        {
            try
            {
                if (CapturedWord.Length > 0)
                {
                    // Lowercases the word again before the lookup. Both licence branches below
                    // then show the same text.
                    string value = IniFileHelper.ReadValue("Words", CapturedWord.ToLower(), AppPaths.E2BM2Database, "");
                    string meaning = SPDICDB_M.SPCEM.Decrypt(value, true);
                    int i = meaning.IndexOf("[");
                    if (i > 0) meaning = meaning.Substring(0, i);
                    string commaMeaning = meaning.Replace("#", ",");
                    if (SharedState.Text == "Valid")
                    {
                        htmlPanelToastNotifyH.Text = "<b><u>word</u><b><br></br><br></br>" + commaMeaning;
                        ToastNotification.WordMeaningLoad("<br><u>" + CapturedWord + "</u></br>", htmlPanelToastNotifyH.Text, PopupTimeoutMs,AppPaths.ToastNotificationRenderFile);
                    }
                    if (SharedState.Text == "InValid")
                    {
                        htmlPanelToastNotifyH.Text = "<b><u>word</u><b><br></br><br></br>" + commaMeaning;
                        ToastNotification.WordMeaningLoad("<br><u>" + CapturedWord + "</u></br>", htmlPanelToastNotifyH.Text, PopupTimeoutMs,AppPaths.ToastNotificationRenderFile);
                    }
                }
                else
                {
                    htmlPanelToastNotifyH.Text = "";
                }
            }
            catch (Exception)
            {
                ToastNotification.WordMeaningLoad("Not found !", "Word meaning not found", 1000, AppPaths.ToastWnfRenderFile);
            }
        }

        /// <summary>
        /// bn2bn reads two sources from one file, BA and AD. Either source may be missing and then
        /// becomes "". When both exist, the licensed view shows AD before BA, and the limited view
        /// shows BA before AD.
        /// </summary>
        private void LoadBn2Bn()
        {
            // The file is named two ways: "db/bn2bn_adba.spdb" for the existence test and
            // "db\\bn2bn_adba.spdb" for the reads. Windows accepts both separators, so both name
            // the same relative file.
            if (File.Exists("db/bn2bn_adba.spdb"))
            {
                metroPanelBNtoBNDBNotFound.Hide();
                try
                {
                    if (metroTextBoxSearch.Text.Length > 0)
                    {
                        // Suggestions for this tab come from the keys of the "Rendering" section.
                        // An empty box clears the panel instead, but the source lookups below
                        // still run.
                        string[] words = IniFileHelper.ReadKeys("Rendering", "db\\bn2bn_adba.spdb");
                        ClassDataFiltering.Words = words.ToArray();
                    }
                    else
                    {
                        htmlPanelBN2BN.Text = "";
                    }
                }
                catch
                {

                }
                
                try
                {
                    // BA and AD are separate sections keyed by the plain word. Each read has its
                    // own try, so a missing source does not hide the other.
                    string encryptedBa = IniFileHelper.ReadValue("BA", CurrentWord, "db\\bn2bn_adba.spdb", "");
                    string baMeaning = SPDICDB_M.SPCEM.Decrypt(encryptedBa, true);
                    bn2bnBaLimited = "<b>বাংলা একাডেমি-এর ডাটাবেজ হতেঃ</b>\n" + StringExtensions.Truncate(baMeaning, 20) + ".....<p style='color:red'>Want to read more ? upgrade to *PRO*</p>";
                    bn2bnBaFull = "<b>বাংলা একাডেমি-এর ডাটাবেজ হতেঃ</b>\n" + baMeaning;
                }
                catch (Exception)
                {
                    bn2bnBaLimited = "";
                    bn2bnBaFull = "";
                }
                //en
                try
                {
                    string encryptedAd = IniFileHelper.ReadValue("AD", CurrentWord, "db\\bn2bn_adba.spdb", "");
                    string adMeaning = SPDICDB_M.SPCEM.Decrypt(encryptedAd, true);

                    bn2bnAdLimited = "<b>অপরাজেয় ডিকশনারি *প্রো* এর ডাটাবেজ হতেঃ</b>\n" + StringExtensions.Truncate(adMeaning, 20) + ".....<p style='color:red'>Want to read more ? upgrade to *PRO*</p>";
                    bn2bnAdFull = "<b>অপরাজেয় ডিকশনারি *প্রো* এর ডাটাবেজ হতেঃ</b>\n" + adMeaning;
                }
                catch (Exception)
                {
                    bn2bnAdLimited = "";
                    bn2bnAdFull = "";
                }
                // With both sources empty, this first branch shows the empty AD text.
                if (bn2bnBaFull == "")
                {
                    if (SharedState.Text == "Valid")
                    {
                        htmlPanelBN2BN.Text = bn2bnAdFull;
                    }
                    if (SharedState.Text == "InValid")
                    {
                        htmlPanelBN2BN.Text = bn2bnAdLimited;
                    }
                }
                else if (bn2bnAdFull == "")
                {
                    // Reached when BA has text and AD is "", so only the BA source is shown.
                    if (SharedState.Text == "Valid")
                    {
                        htmlPanelBN2BN.Text = bn2bnBaFull;
                    }
                    if (SharedState.Text == "InValid")
                    {
                        htmlPanelBN2BN.Text = bn2bnBaLimited;
                    }
                }
                else
                {
                    if (SharedState.Text == "Valid")
                    {
                        htmlPanelBN2BN.Text = bn2bnAdFull + bn2bnBaFull;
                    }
                    if (SharedState.Text == "InValid")
                    {
                        htmlPanelBN2BN.Text = bn2bnBaLimited + bn2bnAdLimited;
                    }
                }
            }
            else
            {
                metroPanelBNtoBNDBNotFound.Show();
            }

        }
        /// <summary>
        /// Dispatches on the visible tab caption, so renaming a tab's Text in the designer stops
        /// its content from loading.
        /// </summary>
        private void LoadSelectedTab()
        {
            try
            {
                // The gTranslate and ATrans tabs have no case here. They fill only through their
                // own buttons.
                switch (metroTabControlDictionary.SelectedTab.Text)
                {
                    case "offline":
                        LoadOffline();
                        break;

                    case "e2b(classic)":
                        LoadE2BClassic();
                        break;

                    case "bn2en":
                        LoadBn2En();
                        break;

                    case "bn2bn":
                        LoadBn2Bn();
                        break;

                    case "en2en":
                        LoadEn2En();
                        break;
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Runs on every keystroke. It stores the word, picks the word list and dictionary by the
        /// first character, reloads the current tab, then refills the suggestion list. An empty box
        /// throws at Substring, and the catch leaves the list clearing to the block below.
        /// </summary>
        private void metroTextBoxSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Set before anything else, so UpdateReportDesk and the tab loaders below see the
                // new text.
                CurrentWord = metroTextBoxSearch.Text;
                UpdateReportDesk();

                // Switches the left tab control back to the suggestion list on every keystroke.
                metroTabControlOptions.SelectedIndex = 0;

                if (FindLangClass.FindLang(metroTextBoxSearch.Text.Substring(0, 1)) == "Bangla")
                {
                    metroTextBoxSearch.Icon = Image.FromFile("img//bd_flag_16.spi");
                    // Re-reads every section of the word file from disk on each keystroke. The tab
                    // loader called later may replace this suggestion source.
                    string[] words = IniFileHelper.ReadSections(AppPaths.BnwrFile);
                    ClassDataFiltering.Words = words.ToArray();
                    dictionaryFile = AppPaths.B2EMegaDatabase;
                }
                else if (FindLangClass.FindLang(metroTextBoxSearch.Text.Substring(0, 1)) == "English")
                {
                    metroTextBoxSearch.Icon = Image.FromFile("img//us_flag_16.spi");
                    string[] words = IniFileHelper.ReadSections(AppPaths.E2BWrbFile);
                    ClassDataFiltering.Words = words.ToArray();
                    dictionaryFile = AppPaths.E2BMegaDatabase;
                }
                else
                {
                    // For text in neither language only the icon changes. The suggestion source
                    // and dictionaryFile keep their last values.
                    metroTextBoxSearch.Icon = Image.FromFile("img//search_16.spi");
                }

                LoadSelectedTab();
            }
            catch (Exception)
            {

            }
            //view all
            try
            {
                listBoxSearchResults.Items.Clear();
                string searchText = this.metroTextBoxSearch.Text;
                // Returning here also skips the last block. UpdateReportDesk has already cleared
                // the offline panel for empty text.
                if (searchText.Length == 0) return;

                if (SharedState.Text == "Valid")
                {
                    // Licensed users get the configured count (default 10). Others always get 5
                    // plus an upgrade line. That line is selectable, and choosing it looks it up
                    // like a word.
                    int resultCount = int.Parse(IniFileHelper.ReadValue("SearchOptions", "ShowResults", AppPaths.ApplicationFile, "10"));
                    string[] matches;
                    int[] scores;
                    // Matches are listed in the order FindBestMatches returns them.
                    ClassDataFiltering.FindBestMatches(searchText, resultCount, out matches, out scores);

                    for (int index = 0; index < matches.Length; ++index)
                    {
                        listBoxSearchResults.Items.Add(matches[index]);
                    }
                }
                else
                {

                    ClassDataFiltering.FindBestMatches(searchText, 5, out string[] matches, out int[] scores);

                    for (int index = 0; index < matches.Length; ++index)
                    {
                        listBoxSearchResults.Items.Add(matches[index]);
                    }
                    listBoxSearchResults.Items.Add("Upgrade to *PRO* to see more results");
                }
                
            }
            catch
            {

            }
            try
            {
                if (String.IsNullOrEmpty(this.metroTextBoxSearch.Text))
                {
                    htmlPanelOfflineResult.Text = "";
                }
                else
                {
                }
            }
            catch (Exception)
            {

            }
        }
        private void metroBtnEnBnClassicDBDownload_Click(object sender, EventArgs e)
        {
            if (IsInternetAvailable())
            {
                Hide();
                // Sets the static frmDatabaseDownloader.SelectedDatabaseIndex before building the
                // form. Each download button passes its own index. The button stays disabled and
                // the main form hidden only while the modal dialog runs.
                metroBtnEnBnClassicDBDownload.Enabled = false;
                frmDatabaseDownloader.SelectedDatabaseIndex = 2;
                frmDatabaseDownloader downloadForm = new frmDatabaseDownloader();
                downloadForm.ShowDialog();
                metroBtnEnBnClassicDBDownload.Enabled = true;
                Show();
            }
            else
            {
                MetroMessageBox.Show(this, "You are not connected to the internet", "No internet connection found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void metroButtonGtransGetMeaning_Click(object sender, EventArgs e)
        {
            // A fresh worker is built on every click, so IsBusy is always false and overlapping
            // clicks can run several translations at once.
            translateWorker = new BackgroundWorker();
            translateWorker.DoWork += translateWorker_DoWork;
            translateWorker.RunWorkerCompleted += translateWorker_RunWorkerCompleted;
            translateWorker.WorkerReportsProgress = true;
            translateWorker.WorkerSupportsCancellation = true;
            if (translateWorker.IsBusy)
            {
            }
            else
            {
                // The text box is read here on the form's thread and handed over as the worker
                // argument, so DoWork never reads the control.
                translateWorker.RunWorkerAsync(metroTextBoxgTransText.Text);
            }
        }

        private void translateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork writes its results to the panel through Invoke, so this handler has nothing
            // to show.
            if (e.Cancelled == true)
            {

            }
            else if (e.Error != null)
            {
                return;
            }
        }

        /// <summary>
        /// Runs on a worker thread with the text given to RunWorkerAsync, and writes the result on
        /// the form's thread. Language is chosen from the first character, and empty input throws
        /// at Substring into the outer catch.
        /// </summary>
        private void translateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            GoogleTranslateWithoutAPI.Translator translator = new GoogleTranslateWithoutAPI.Translator();
            string text = (string)e.Argument;
            try
            {
                if (FindLangClass.FindLang(text.Substring(0, 1)) == "Bangla")
                {
                    try
                    {
                        // Language names go in as "Bengali" and "English". The result is written
                        // first and then replaced by the error message when the translator
                        // recorded one.
                        string translation = translator.Translate(text, "Bengali", "English");
                        // Invoke blocks the worker until the form's thread has set the panel text.
                        Invoke((MethodInvoker)(() => htmlPanelGTranslate.Text = translation));
                        if (translator.Error != null)
                        {
                            Invoke((MethodInvoker)(() => htmlPanelGTranslate.Text = translator.Error.Message));
                        }
                        return;
                    }
                    catch
                    {

                    }
                    Application.DoEvents();
                }
                if (FindLangClass.FindLang(text.Substring(0, 1)) == "English")
                {
                    
                    try
                    {
                        string translation = translator.Translate(text, "English", "Bengali");
                        Invoke((MethodInvoker)(() => htmlPanelGTranslate.Text = translation));
                        if (translator.Error != null)
                        {
                            Invoke((MethodInvoker)(() => htmlPanelGTranslate.Text = translator.Error.Message + "<br>Why this happened ?</br>*Probably you are not connected to the internet."));
                        }
                        return;
                    }
                    catch
                    {

                    }
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }

        private void htmlPanelGTranslate_TextChanged(object sender, EventArgs e)
        {
            // Shows the search icon as a background placeholder only while the panel is empty.
            // FromFile loads a fresh image on each such change.
            if (htmlPanelGTranslate.Text.Length == 0)
            {
                htmlPanelGTranslate.BackgroundImage = Image.FromFile("img//search_16.spi");
            }
            else
            {
                htmlPanelGTranslate.BackgroundImage = null;
            }
        }

        private void ShowSelectedWord()
        {
            // Reloads the selected tab for CurrentWord without touching the search box or the
            // suggestion list.
            LoadSelectedTab();
        }

        
        /// <summary>
        /// Clearing with the handler detached and then restoring CurrentWord with it attached forces
        /// one TextChanged pass, so the newly selected tab loads the current word.
        /// </summary>
        void metroTabControlDictionary_SelectedIndexChanged(object sender, EventArgs e)
        {
            metroTextBoxSearch.TextChanged -= metroTextBoxSearch_TextChanged;
            metroTextBoxSearch.Text = "";
            metroTextBoxSearch.TextChanged += metroTextBoxSearch_TextChanged;
            metroTextBoxSearch.Text = CurrentWord;
            LoadSelectedTab();
        }
        
        /// <summary>
        /// Selecting a bookmark sets the dictionary by the first character and always shows the
        /// offline lookup, whichever tab is open.
        /// </summary>
        void listBoxBookmarks_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets CurrentWord but not the search box text, so the box and the offline tab can
                // show different words until the next keystroke.
                CurrentWord = listBoxBookmarks.SelectedItem.ToString();
                if (FindLangClass.FindLang(listBoxBookmarks.SelectedItem.ToString().Substring(0, 1)) == "Bangla")
                {
                    dictionaryFile = AppPaths.B2EMegaDatabase;
                    LoadOffline();
                }
                if (FindLangClass.FindLang(listBoxBookmarks.SelectedItem.ToString().Substring(0, 1)) == "English")
                {
                    dictionaryFile = AppPaths.E2BMegaDatabase;
                    LoadOffline();
                }
            }
            catch { }
        }

        private void instantAciveThroughMobileBankingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown without blocking, unlike the key dialog, so the main form stays usable while
            // it is open.
            torvorio_218 mobileBankingForm = new torvorio_218();
            mobileBankingForm.Show();
        }

        //conetext menu
        private void Search_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
            }
            if (e.Button == MouseButtons.Right)
            {
                // A right-click on the search box, the left tab control or either list opens the
                // search menu at the cursor. RunContextAction then takes its word from whichever
                // control has focus.
                metroCMenuSearch.Show(Cursor.Position);
            }
        }
        private void bookmarkThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Must match the "Bookmarked" test in RunContextAction exactly.
            contextAction = "Bookmarked";
            RunContextAction();
        }

        private void pronounciationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            contextAction = "Pronounched";
            RunContextAction();
        }

        private void googleSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            contextAction = "Search";
            RunContextAction();
        }
        
        /// <summary>
        /// Deletes the selected list item's section. The prompt names CurrentWord, which can differ
        /// from the selection. With no selection, ToString throws and the catch shows the message.
        /// </summary>
        private void metroLinkBookmarkRemoved_Click(object sender, EventArgs e)
        {
            try
            {
                switch (MessageBox.Show("Do you like to remove bookmark " + CurrentWord + " ?", "Bookmark", MessageBoxButtons.YesNo))
                {
                    case DialogResult.Yes:
                        {
                            // Deleting the section removes the word together with its date and
                            // time entries.
                            IniFileHelper.DeleteSection(listBoxBookmarks.SelectedItem.ToString(), AppPaths.BookmarkFile);
                            RefreshBookmarks();
                            MessageBox.Show(this, "Bookmark removed sucessfull !", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    case DialogResult.Cancel:
                        {
                            break;
                        }
                }
            }
            catch
            {
                MessageBox.Show(this, "No bookmark item selected", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //end context menu

        void UpdateReportDesk()
        {
            // Shows the rating panel only for words not yet rated. A rating stores the word under
            // "SearchMissing" in the usage file, and any stored value keeps the panel hidden for
            // that word.
            if (String.IsNullOrEmpty(CurrentWord))
            {
                panelReportDesk.Visible = false;
                htmlPanelOfflineResult.Text = null;
            }
            else
            {
                if (String.IsNullOrEmpty(IniFileHelper.ReadValue("SearchMissing", CurrentWord,ReportFilePath,"")))
                {
                    panelReportDesk.Visible = true;
                }
                else
                {
                    panelReportDesk.Visible = false;
                }
            }
        }

        private void listBoxSearchResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Leaves the search box unchanged, so the suggestion list is not refilled by this
                // selection.
                CurrentWord = listBoxSearchResults.SelectedItem.ToString();
                ShowSelectedWord();
                UpdateReportDesk();
                
            }
            catch
            {

            }
        }

        private void ExitMenu_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing with CloseReason.ApplicationExitCall, which
            // frmMain_FormClosing lets through.
            Application.Exit();
        }

        private void AboutMenu_Click(object sender, EventArgs e)
        {
            // Opened from the tray menu while the main form may be hidden, so it is shown without
            // an owner and without blocking.
            frmAbout aboutForm = new frmAbout();
            aboutForm.Show();
        }

        /// <summary>
        /// On minimize, the tray menu is rebuilt with freshly loaded icons and the form is hidden.
        /// Restoring is done by double-click or by the show/hide hotkey.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            try
            {
                notifyIconSysTray.BalloonTipIcon = ToolTipIcon.Info;
                notifyIconSysTray.BalloonTipTitle = "Cyrivex Dictionary *PRO* Running in background.";
                // The balloon text is rebuilt on every resize with the current show/hide key from
                // the settings.
                notifyIconSysTray.BalloonTipText = "Double click on the icon to restore the application.Or press Ctrl + Alt +" + IniFileHelper.ReadValue("Application", "ShowHideHotkey", AppPaths.ApplicationFile, "") + " !";

                if (FormWindowState.Minimized == this.WindowState)
                {
                    // A new menu replaces the old one on each minimize, so items never pile up
                    // across minimizes.
                    notifyIconSysTray.ContextMenuStrip = new ContextMenuStrip();
                    notifyIconSysTray.ContextMenuStrip.Items.Add("About 😃", Image.FromFile(Application.StartupPath + "/img/info_16.spi"), AboutMenu_Click);
                    notifyIconSysTray.ContextMenuStrip.Items.Add("Exit Application 😢", Image.FromFile(Application.StartupPath + "/img/close_16.spi"), ExitMenu_Click);
                    notifyIconSysTray.Visible = true;
                    notifyIconSysTray.ShowBalloonTip(500);
                    Hide();
                }
                else if (this.WindowState == FormWindowState.Normal)
                {
                    // Restoring to Normal hides the tray icon again.
                    notifyIconSysTray.Visible = false;
                }
            }
            catch (Exception)
            {

            }
        }
        
        

        /// <summary>
        /// One ping to google.com with a one-second timeout. Networks that block ICMP count as
        /// offline. Any exception returns false.
        /// </summary>
        private bool IsInternetAvailable()
        {
            try
            {
                Ping ping = new Ping();
                string host = "google.com";
                byte[] buffer = new byte[32];
                int timeout = 1000;
                PingOptions options = new PingOptions();
                // Ping.Send blocks the calling thread, here the form's thread, for up to the
                // one-second timeout.
                PingReply reply = ping.Send(host, timeout, buffer, options);
                return reply.Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void metroButtonEntoEnDBDownload_Click(object sender, EventArgs e)
        {
            if (IsInternetAvailable())
            {
                Hide();
                metroButtonEntoEnDBDownload.Enabled = false;
                frmDatabaseDownloader.SelectedDatabaseIndex = 5;
                frmDatabaseDownloader downloadForm = new frmDatabaseDownloader();
                downloadForm.ShowDialog();
                metroButtonEntoEnDBDownload.Enabled = true;
                Show();
            }
            else
            {
                MessageBox.Show("You are not connected to the internet", "No internet connection found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void metroButtonDownloadDBbn2enD_Click(object sender, EventArgs e)
        {
            if (IsInternetAvailable())
            {
                Hide();
                metroButtonDownloadDBbn2enD.Enabled = false;
                frmDatabaseDownloader.SelectedDatabaseIndex = 3;
                frmDatabaseDownloader downloadForm = new frmDatabaseDownloader();
                downloadForm.ShowDialog();
                metroButtonDownloadDBbn2enD.Enabled = true;
                Show();
            }
            else
            {
                MessageBox.Show("You are not connected to the internet", "No internet connection found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void metroButtonBN2BNDBDonwload_Click(object sender, EventArgs e)
        {
            if(IsInternetAvailable())
            {
                Hide();
                metroButtonBN2BNDBDonwload.Enabled = false;
                frmDatabaseDownloader.SelectedDatabaseIndex = 4;
                frmDatabaseDownloader downloadForm = new frmDatabaseDownloader();
                downloadForm.ShowDialog();
                metroButtonBN2BNDBDonwload.Enabled = true;
                Show();
            }
            else
            {
                MessageBox.Show("You are not connected to the internet", "No internet connection found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the form's thread about ten seconds after the update download starts. The first
        /// step stops the timer so the handler runs once per check. The last steps delete the
        /// downloaded file and re-enable the menu item, so a later manual check starts clean.
        /// </summary>
        private void updateTimer_Elapsed(object source, System.Timers.ElapsedEventArgs e)
        {
            updateTimer.Stop();
            // Copies report settings from the downloaded update file into the report settings
            // file. Missing keys become empty, except the interval (3600000) and the GoLinks flag
            // ("ON"), which keep their defaults. A download not yet on disk leaves them as they were.
            if (File.Exists(AppPaths.AucFile))
            {
                // Values are copied as text without decryption. LoadReportSettings decrypts them
                // on the next start.
                IniFileHelper.WriteValue("info", "server", IniFileHelper.ReadValue("GalnoNia", "server", AppPaths.AucFile, ""), AppPaths.ImportantProgramFile);
                IniFileHelper.WriteValue("info", "access", IniFileHelper.ReadValue("GalnoNia", "access", AppPaths.AucFile, ""), AppPaths.ImportantProgramFile);
                IniFileHelper.WriteValue("info", "token", IniFileHelper.ReadValue("GalnoNia", "token", AppPaths.AucFile, ""), AppPaths.ImportantProgramFile);
                IniFileHelper.WriteValue("info", "rptReset", IniFileHelper.ReadValue("GalnoNia", "rptReset", AppPaths.AucFile, ""), AppPaths.ImportantProgramFile);
                IniFileHelper.WriteValue("info", "rptInterval", IniFileHelper.ReadValue("GalnoNia", "rptInterval", AppPaths.AucFile, "3600000"), AppPaths.ImportantProgramFile);
                IniFileHelper.WriteValue("info", "GoLinksActive", IniFileHelper.ReadValue("GalnoNia", "GoLinksActive", AppPaths.AucFile, "ON"), AppPaths.ImportantProgramFile);
            }
            try
            {
                // Both values are parsed as plain integers. Any non-numeric build number or a
                // missing downloaded file throws, and the catch below skips the version comparison
                // without a message.
                int currentVersion = int.Parse(MinorVersion);
                int latestVersion = int.Parse(IniFileHelper.ReadValue("GalnoNia", "MinorVersion", AppPaths.AucFile, ""));
                // A positive result means the downloaded build number is higher than the running
                // one, for example 42 against 41. Equal numbers show a message only when the check
                // was started from the menu.
                int comparison = latestVersion.CompareTo(currentVersion);
                if (comparison > 0)
                {
                    // The main form hides while the update dialog is open, as it does for the
                    // other modal dialogs here.
                    Hide();
                    frmUpdateCheck updateForm = new frmUpdateCheck();
                    updateForm.ShowDialog();
                    Show();
                }
                else if (comparison == 0)
                {
                    // Set to "True" only by the menu's update check. Startup checks leave it
                    // unset, so equal versions stay silent.
                    if(ManualUpdateCheck == "True")
                    {
                        MessageBox.Show("You are already using latest version !", "No need to update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception)
            {
                
            }


            try
            {
                // For an unlicensed copy, opens the link on every completed update check when the
                // downloaded GoLinks flag is "ON".
                if (SharedState.Text == "InValid" && DataCache.GoLinksActive == "ON")
                {
                    string defaultLink = "https://cyrivex.example/?utm_source=TrialVersion&utm_medium=DeskSoft&utm_campaign=TrialVersion";
                    Browser.OpenLink(IniFileHelper.ReadValue("GoLinks", "AdictPRO", AppPaths.AucFile, defaultLink));
                }
            }
            catch
            {

            }

            // The file is removed after its values are copied, so a stale file is never read by
            // the next check.
            if (File.Exists(AppPaths.AucFile))
            {
                File.Delete(AppPaths.AucFile);
            }
            // Restores the menu item that checkForUpdateToolStripMenuItem_Click disabled. This
            // also runs after startup checks, where the item was never changed.
            checkForUpdateToolStripMenuItem.Enabled = true;
            checkForUpdateToolStripMenuItem.Text = "Check for update";
        }

        private void listBoxSearchResults_MouseMove(object sender, MouseEventArgs e)
        {
            //tooltip 

            try
            {
                // IndexFromPoint returns ListBox.NoMatches, which is -1, below the last item.
                // Indexing with it throws, and the empty catch keeps the old tooltip.
                var index = listBoxSearchResults.IndexFromPoint(e.Location);
                string itemText = listBoxSearchResults.Items[index].ToString();

                // Setting the tooltip only when its text changes avoids resetting it on every
                // mouse move.
                if (metroToolTip.GetToolTip(listBoxSearchResults) != itemText)
                    metroToolTip.SetToolTip(listBoxSearchResults, itemText);
            }
            catch
            { }

        }

        private void metroLinkReportForm_Click(object sender, EventArgs e)
        {
            if(IsInternetAvailable())
            {
                // Tests the box text, not CurrentWord, so a word chosen from a list while the box
                // is empty still counts as no word.
                if(metroTextBoxSearch.Text.Length==0)
                {
                    MessageBox.Show("No word selected to report", "No word", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    frmSubmitReport reportForm = new frmSubmitReport();
                    reportForm.Show();
                }
            }
            else
            {
                MessageBox.Show("You are not connected to the internet", "No internet connection found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void notifyIconSysTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Repeats the restore steps of the show/hide hotkey.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.CenterToScreen();
            this.ShowInTaskbar = true;
        }

        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(IsInternetAvailable())
            {
                // The item stays disabled and relabelled until updateTimer_Elapsed restores both.
                checkForUpdateToolStripMenuItem.Enabled = false;
                ManualUpdateCheck = "True";
                checkForUpdateToolStripMenuItem.Text = "Checking for update...";
                CheckForUpdate();
            }
            else
            {
                MetroMessageBox.Show(this,"You are not connected to the internet", "No internet connection found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Active only in "When_I_Copy_A_Text" mode. The clipboard is cleared after reading, which
        /// also empties it for other programs.
        /// </summary>
        private void sharpClipboard_ClipboardChanged(object sender, WK.Libraries.SharpClipboardNS.SharpClipboard.ClipboardChangedEventArgs e)
        {
            try
            {
                if (IniFileHelper.ReadValue("PopupTransWin", "CallTransWin", AppPaths.ApplicationFile, "When_I_Press_Hotkey") == "When_I_Copy_A_Text")
                {
                    try
                    {
                        // Copies made by the hotkey path also reach this handler, but it acts only
                        // in the copy-a-text mode, and the hotkey path only in the hotkey mode.
                        // Only one capture path is ever active at a time.
                        CapturedWord = sharpClipboard.ClipboardText.ToLower();
                        Clipboard.Clear();
                        PopupTransWinForm openPopup = (PopupTransWinForm)Application.OpenForms["frmPopupTransWin"];
                        if (openPopup != null)
                        {
                            openPopup.Close();
                        }
                        popupTransWin = new PopupTransWinForm();
                        popupTransWin.Show();
                    }
                    catch { }
                }
            }
            catch { }

        }

        private void metroLinkDictCyrivex_Click(object sender, EventArgs e)
        {
            // Tests the box for emptiness but sends CurrentWord, escaped, as the query. The two
            // differ after a selection from either list.
            if (metroTextBoxSearch.Text == "")
            {
                Browser.OpenLink("https://dict.cyrivex.example/?utm_source=BetaDict&utm_medium=DeskSoft&utm_campaign=BetaDict");
            }
            else
            {
                Browser.OpenLink("https://dict.cyrivex.example/?s=" + Uri.EscapeDataString(CurrentWord ?? ""));
            }
        }

        /// <summary>
        /// With "Minimize", only a user close is cancelled and turned into a minimize. Shutdown or
        /// Application.Exit still close the form. Any unknown value exits.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Under Mono, the Exit called below raises FormClosing again without end (.NET's Exit
            // ignores being entered again), and a tray icon still shown hangs the program's end.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                notifyIconSysTray.Visible = false;
                return;
            }

            try
            {
                if (IniFileHelper.ReadValue("Application", "CloseButtonAction", AppPaths.ApplicationFile, "Minimize") == "Exit")
                {
                    // Application.Exit re-enters this handler with ApplicationExitCall, which the
                    // first test handles.
                    Application.Exit();
                }
                else if (IniFileHelper.ReadValue("Application", "CloseButtonAction", AppPaths.ApplicationFile, "Minimize") == "Minimize")
                {
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        e.Cancel = true;
                        // Minimizing raises Resize, and that handler moves the form to the tray.
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
                else
                {
                    Application.Exit();
                }
            }
            catch
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Blanking the key and restarting sends the next start through the RT-based licence check.
        /// </summary>
        private void metroLinkRemoveTrialActivationKey_Click(object sender, EventArgs e)
        {
            // A YesNoCancel box, where only Yes acts. No and Cancel both keep the key.
            DialogResult result = MetroMessageBox.Show(this,"Do you want to remove trial activation key ?", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                IniFileHelper.WriteValue("ProductKey", "Key3", "", AppPaths.LicenseFile);
                Application.Restart();
            }
            else if (result == DialogResult.No)
            {

            }
        }

        private void metroTileDBInstallTOP_Click(object sender, EventArgs e)
        {
            if (IsInternetAvailable())
            {
                Visible = false;
                frmDatabaseDownloader.SelectedDatabaseIndex = 0;
                frmDatabaseDownloader downloadForm = new frmDatabaseDownloader();
                downloadForm.ShowDialog();
                Visible = true;
            }
            else
            {
                MessageBox.Show("You are not connected to the internet", "No internet connection found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void metroLinkBookmarkThis_Click(object sender, EventArgs e)
        {
            try
            {
                switch (MessageBox.Show("Do you like to bookmark " + metroTextBoxSearch.Text + " ?", "Bookmark", MessageBoxButtons.YesNo))
                {
                    case DialogResult.Yes:
                        {
                            string fulltime = DateTime.Now.ToShortTimeString();
                            string date = DateTime.Now.ToShortDateString();
                            // Same writes as the context-menu bookmark, but the word is always the
                            // search box text, whatever has focus.
                            IniFileHelper.WriteValue(metroTextBoxSearch.Text, "Date", date, AppPaths.BookmarkFile);
                            IniFileHelper.WriteValue(metroTextBoxSearch.Text, "Time", fulltime, AppPaths.BookmarkFile);
                            MessageBox.Show(this, "Bookmark sucessfull !", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    case DialogResult.Cancel:
                        {
                            break;
                        }
                }
                RefreshBookmarks();
            }
            catch
            {
                
            }
        }

        private void metroTileMessages_Click(object sender, EventArgs e)
        {
            // Shows the decrypted report server, access and token values joined by spaces. The
            // tile that runs this starts hidden.
            MessageBox.Show(DataCache.ReportServer + " " + DataCache.ReportAccess + " " + DataCache.ReportToken);
        }

        /// <summary>
        /// Created only when missing. The header text is written first with Unicode encoding, and
        /// the INI entries are appended after it.
        /// </summary>
        void CreateUsageFile()
        {
            if(!File.Exists(ReportFilePath))
            {
                File.WriteAllText(ReportFilePath, "don't edit this file manually.this is a auto generated file created by GalnoNia. Read privacy policy here : https://cyrivex.example/blog/532/ ", Encoding.Unicode);

                // Stores the Windows account name, OS version, install date and product version in
                // the Information section. These become part of the file the report worker sends.
                var UserName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                var OSVersion = Environment.OSVersion.ToString();
                string dateCurrent = DateTime.Today.ToString("yyyy-MM-dd");
                string ProductVersion = Application.ProductVersion;

                IniFileHelper.WriteValue("Information", "Username", UserName, ReportFilePath);
                IniFileHelper.WriteValue("Information", "OSVersion", OSVersion, ReportFilePath);
                IniFileHelper.WriteValue("Information", "InstalledDate", dateCurrent, ReportFilePath);
                IniFileHelper.WriteValue("Information", "ProductVersion", ProductVersion, ReportFilePath);
            }
        }
        
        private void metroLinkSendUsReportYes_Click(object sender, EventArgs e)
        {
            // Stores the selected tab's ToString text plus "@Satisfied" under the word. The other
            // two links store "@NotAtAll" and "@NotBad". After this, UpdateReportDesk keeps the
            // panel hidden for the word.
            IniFileHelper.WriteValue("SearchMissing", CurrentWord, metroTabControlDictionary.SelectedTab.ToString() + "@Satisfied", ReportFilePath);
            panelReportDesk.Visible = false;
            // The rating is only written to the local usage file here. It leaves with the next
            // timed report.
            ToastNotification.WordMeaningLoad("সফল", "রিপোর্ট সফলভাবে পাঠানো হয়েছে", 1000, AppPaths.ToastReportSendFile);

        }

        private void metroLinkSendUsReportNo_Click(object sender, EventArgs e)
        {
            IniFileHelper.WriteValue("SearchMissing", CurrentWord, metroTabControlDictionary.SelectedTab.ToString() + "@NotAtAll", ReportFilePath);
            panelReportDesk.Visible = false;
            ToastNotification.WordMeaningLoad("সফল", "রিপোর্ট সফলভাবে পাঠানো হয়েছে", 1000, AppPaths.ToastReportSendFile);
        }

        private void metroLinkSendUsReportMedium_Click(object sender, EventArgs e)
        {
            IniFileHelper.WriteValue("SearchMissing", CurrentWord, metroTabControlDictionary.SelectedTab.ToString()+"@NotBad", ReportFilePath);
            panelReportDesk.Visible = false;
            ToastNotification.WordMeaningLoad("সফল", "রিপোর্ট সফলভাবে পাঠানো হয়েছে", 1000, AppPaths.ToastReportSendFile);
        }

        //BookmarksOptionMenu
        private void metroLinkRefreshBookmark_Click(object sender, EventArgs e)
        {
            RefreshBookmarks();
        }

        /// <summary>
        /// Word-by-word lookup. The dictionary is chosen from the first character of the whole
        /// text. A word whose lookup fails shows empty brackets, because the meaning is reset to
        /// null.
        /// </summary>
        private void metroButtonATransDO_Click(object sender, EventArgs e)
        {
            htmlPanelATrans.Text = null;

            try
            {
                // An empty box throws at Substring, and the catch keeps the previous
                // dictionaryFile. Text in neither language keeps it as well.
                if (FindLangClass.FindLang(metroTextBoxAtrans.Text.Substring(0, 1)) == "English")
                {
                    dictionaryFile = AppPaths.E2BMegaDatabase;
                }
                else if (FindLangClass.FindLang(metroTextBoxAtrans.Text.Substring(0, 1)) == "Bangla")
                {
                    dictionaryFile = AppPaths.B2EMegaDatabase;
                }
            }
            catch
            {

            }

            string sentence = metroTextBoxAtrans.Text;
            // Splitting on single spaces yields empty items for repeated spaces. The filter skips
            // them.
            string[] words = sentence.Split(' ');
            foreach (string word in words.Where(candidate => !string.IsNullOrEmpty(candidate)))
            {
                try
                {
                    // Each word is looked up by its encrypted form under the single key "Word",
                    // not by word-class keys as in the offline tab.
                    string encryptedWord = SPDICDB_T.SPCET.Encrypt(word, true);

                    string encryptedMeaning = IniFileHelper.ReadValue(encryptedWord, "Word", dictionaryFile, "");

                    atransMeaning = SPDICDB_M.SPCEM.Decrypt(encryptedMeaning, true);

                }
                catch
                {
                    atransMeaning = null;
                }
                // Words are neither lowercased nor stripped of punctuation, so "House," is looked
                // up exactly as written. The meaning sits in a label element, which the panel's
                // stylesheet colours red.
                htmlPanelATrans.Text += " " + word + "[ <label>" + atransMeaning + "</label >]";

            }
        }
        
        private void htmlPanelATrans_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.ActiveControl.GetType() == typeof(TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel))
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the context menus, the tray icon and the clipboard watcher, all
            // built with this.components. Disposing the container disposes them too.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.metroTileTitleBarTop = new MetroFramework.Controls.MetroTile();
            this.metroLabelTitle = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxSearch = new MetroFramework.Controls.MetroTextBox();
            this.metroTabControlOptions = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage3 = new MetroFramework.Controls.MetroTabPage();
            this.listBoxSearchResults = new System.Windows.Forms.ListBox();
            this.metroCMenuSearch = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.pronounciationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookmarkThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.googleSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroTabPage7 = new MetroFramework.Controls.MetroTabPage();
            this.metroPanelBookmarkOptions = new MetroFramework.Controls.MetroPanel();
            this.metroLinkRefreshBookmark = new MetroFramework.Controls.MetroLink();
            this.metroLinkBookmarkThis = new MetroFramework.Controls.MetroLink();
            this.metroLinkBookmarkRemoved = new MetroFramework.Controls.MetroLink();
            this.listBoxBookmarks = new System.Windows.Forms.ListBox();
            this.metroTabControlDictionary = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.htmlPanelOfflineResult = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.metroTextBoxgTransText = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonGtransGetMeaning = new MetroFramework.Controls.MetroButton();
            this.htmlPanelGTranslate = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.metroCMenuAbout = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendYourOpinionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.developersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.likeOurFacebookPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.followUsOnTwitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.watchVideosOnYoutubeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.visitOurWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroTabPage5 = new MetroFramework.Controls.MetroTabPage();
            this.panelE2BClassic = new System.Windows.Forms.Panel();
            this.metroBtnEnBnClassicDBDownload = new MetroFramework.Controls.MetroButton();
            this.pictureBoxEn2BnClassic = new System.Windows.Forms.PictureBox();
            this.metroTabPage6 = new MetroFramework.Controls.MetroTabPage();
            this.metroPanelbn2bnDBNotFound = new MetroFramework.Controls.MetroPanel();
            this.metroButtonDownloadDBbn2enD = new MetroFramework.Controls.MetroButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.htmlPanelbn2en = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.metroTabPage4 = new MetroFramework.Controls.MetroTabPage();
            this.htmlPanelBN2BN = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.metroPanelBNtoBNDBNotFound = new MetroFramework.Controls.MetroPanel();
            this.metroButtonBN2BNDBDonwload = new MetroFramework.Controls.MetroButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.metroTabPage8 = new MetroFramework.Controls.MetroTabPage();
            this.htmlPanelEN2EN = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.metroPanelEn2EnNODB = new MetroFramework.Controls.MetroPanel();
            this.metroButtonEntoEnDBDownload = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.metroTabPage9 = new MetroFramework.Controls.MetroTabPage();
            this.htmlPanelATrans = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.metroTextBoxAtrans = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonATransDO = new MetroFramework.Controls.MetroButton();
            this.metroTileBtnHelp = new MetroFramework.Controls.MetroTile();
            this.metroPanelStatusStrip = new MetroFramework.Controls.MetroPanel();
            this.metroLinkRemoveTrialActivationKey = new MetroFramework.Controls.MetroLink();
            this.metroLinkTrialLicenseActivated = new MetroFramework.Controls.MetroLink();
            this.metroLink1 = new MetroFramework.Controls.MetroLink();
            this.metroLinkFreeVsPROLink = new MetroFramework.Controls.MetroLink();
            this.metroLinkButtonAbout = new MetroFramework.Controls.MetroLink();
            this.metroLink4 = new MetroFramework.Controls.MetroLink();
            this.metroLinkRegistration = new MetroFramework.Controls.MetroLink();
            this.metroLinkVisitCyrivex = new MetroFramework.Controls.MetroLink();
            this.metroLinkRegAbSep = new MetroFramework.Controls.MetroLink();
            this.metroLinkDictCyrivex = new MetroFramework.Controls.MetroLink();
            this.metroLinkReportForm = new MetroFramework.Controls.MetroLink();
            this.metroTileSettings = new MetroFramework.Controls.MetroTile();
            this.metroCMenuRegistration = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.howToActiveYourCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveChatWithSalesAgentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instantAciveThroughMobileBankingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.enterYourActivationKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroToolTip = new MetroFramework.Components.MetroToolTip();
            this.metroTileDBInstallTOP = new MetroFramework.Controls.MetroTile();
            this.metroTileMessages = new MetroFramework.Controls.MetroTile();
            this.metroLinkSendUsReportNo = new MetroFramework.Controls.MetroLink();
            this.metroCMenuHelp = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.openHelpFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.readBlogPostsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpOnLiveChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hotKeyDictionaryMain = new SPKBHook.HotKey();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.htmlPanelToastNotifyH = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.htmlToolTip = new MetroFramework.Drawing.Html.HtmlToolTip();
            this.notifyIconSysTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.sharpClipboard = new WK.Libraries.SharpClipboardNS.SharpClipboard(this.components);
            this.metroLink3 = new MetroFramework.Controls.MetroLink();
            this.metroLink5 = new MetroFramework.Controls.MetroLink();
            this.panelReportDesk = new System.Windows.Forms.Panel();
            this.metroLinkSendUsReportMedium = new MetroFramework.Controls.MetroLink();
            this.metroLinkSendUsReportYes = new MetroFramework.Controls.MetroLink();
            this.metroTileTitleBarTop.SuspendLayout();
            this.metroTabControlOptions.SuspendLayout();
            this.metroTabPage3.SuspendLayout();
            this.metroCMenuSearch.SuspendLayout();
            this.metroTabPage7.SuspendLayout();
            this.metroPanelBookmarkOptions.SuspendLayout();
            this.metroTabControlDictionary.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.metroCMenuAbout.SuspendLayout();
            this.metroTabPage5.SuspendLayout();
            this.panelE2BClassic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEn2BnClassic)).BeginInit();
            this.metroTabPage6.SuspendLayout();
            this.metroPanelbn2bnDBNotFound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.metroTabPage4.SuspendLayout();
            this.htmlPanelBN2BN.SuspendLayout();
            this.metroPanelBNtoBNDBNotFound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.metroTabPage8.SuspendLayout();
            this.htmlPanelEN2EN.SuspendLayout();
            this.metroPanelEn2EnNODB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.metroTabPage9.SuspendLayout();
            this.metroPanelStatusStrip.SuspendLayout();
            this.metroCMenuRegistration.SuspendLayout();
            this.metroCMenuHelp.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelReportDesk.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTileTitleBarTop
            // 
            this.metroTileTitleBarTop.ActiveControl = null;
            this.metroTileTitleBarTop.Controls.Add(this.metroLabelTitle);
            this.metroTileTitleBarTop.DisplayFocusBorder = false;
            this.metroTileTitleBarTop.Enabled = false;
            this.metroTileTitleBarTop.Location = new System.Drawing.Point(1, 6);
            this.metroTileTitleBarTop.Name = "metroTileTitleBarTop";
            this.metroTileTitleBarTop.Size = new System.Drawing.Size(681, 19);
            this.metroTileTitleBarTop.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileTitleBarTop.TabIndex = 0;
            this.metroTileTitleBarTop.Text = "metroTile1";
            this.metroTileTitleBarTop.UseSelectable = true;
            this.metroTileTitleBarTop.UseStyleColors = true;
            // 
            // metroLabelTitle
            // 
            this.metroLabelTitle.AutoSize = true;
            this.metroLabelTitle.Enabled = false;
            this.metroLabelTitle.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabelTitle.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabelTitle.Location = new System.Drawing.Point(4, 2);
            this.metroLabelTitle.Name = "metroLabelTitle";
            this.metroLabelTitle.Size = new System.Drawing.Size(195, 15);
            this.metroLabelTitle.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroLabelTitle.TabIndex = 9;
            this.metroLabelTitle.Text = "Cyrivex Dictionary ⭐PRO⭐ ver.";
            this.metroLabelTitle.UseStyleColors = true;
            // 
            // metroTextBoxSearch
            // 
            this.metroTextBoxSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            // 
            // 
            // 
            this.metroTextBoxSearch.CustomButton.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.metroTextBoxSearch.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.metroTextBoxSearch.CustomButton.Location = new System.Drawing.Point(174, 2);
            this.metroTextBoxSearch.CustomButton.Name = "";
            this.metroTextBoxSearch.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.metroTextBoxSearch.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTextBoxSearch.CustomButton.TabIndex = 1;
            this.metroTextBoxSearch.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxSearch.CustomButton.UseSelectable = true;
            this.metroTextBoxSearch.CustomButton.Visible = false;
            this.metroTextBoxSearch.DisplayIcon = true;
            this.metroTextBoxSearch.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxSearch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.metroTextBoxSearch.Lines = new string[0];
            this.metroTextBoxSearch.Location = new System.Drawing.Point(7, 14);
            this.metroTextBoxSearch.MaxLength = 32767;
            this.metroTextBoxSearch.Name = "metroTextBoxSearch";
            this.metroTextBoxSearch.PasswordChar = '\0';
            this.metroTextBoxSearch.PromptText = "Search here";
            this.metroTextBoxSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxSearch.SelectedText = "";
            this.metroTextBoxSearch.SelectionLength = 0;
            this.metroTextBoxSearch.SelectionStart = 0;
            this.metroTextBoxSearch.ShortcutsEnabled = true;
            this.metroTextBoxSearch.ShowClearButton = true;
            this.metroTextBoxSearch.Size = new System.Drawing.Size(200, 28);
            this.metroTextBoxSearch.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTextBoxSearch.TabIndex = 2;
            this.metroTextBoxSearch.UseSelectable = true;
            this.metroTextBoxSearch.UseStyleColors = true;
            this.metroTextBoxSearch.WaterMark = "Search here";
            this.metroTextBoxSearch.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxSearch.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBoxSearch.TextChanged += new System.EventHandler(this.metroTextBoxSearch_TextChanged);
            this.metroTextBoxSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Search_MouseDown);
            // 
            // metroTabControlOptions
            // 
            this.metroTabControlOptions.Controls.Add(this.metroTabPage3);
            this.metroTabControlOptions.Controls.Add(this.metroTabPage7);
            this.metroTabControlOptions.FontSize = MetroFramework.MetroTabControlSize.Small;
            this.metroTabControlOptions.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.metroTabControlOptions.Location = new System.Drawing.Point(7, 36);
            this.metroTabControlOptions.Name = "metroTabControlOptions";
            this.metroTabControlOptions.SelectedIndex = 0;
            this.metroTabControlOptions.Size = new System.Drawing.Size(200, 276);
            this.metroTabControlOptions.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTabControlOptions.TabIndex = 1;
            this.metroTabControlOptions.UseSelectable = true;
            this.metroTabControlOptions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Search_MouseDown);
            // 
            // metroTabPage3
            // 
            this.metroTabPage3.Controls.Add(this.listBoxSearchResults);
            this.metroTabPage3.HorizontalScrollbarBarColor = true;
            this.metroTabPage3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.HorizontalScrollbarSize = 10;
            this.metroTabPage3.Location = new System.Drawing.Point(4, 34);
            this.metroTabPage3.Name = "metroTabPage3";
            this.metroTabPage3.Size = new System.Drawing.Size(192, 238);
            this.metroTabPage3.TabIndex = 0;
            this.metroTabPage3.Text = "Search";
            this.metroTabPage3.VerticalScrollbarBarColor = true;
            this.metroTabPage3.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.VerticalScrollbarSize = 10;
            // 
            // listBoxSearchResults
            // 
            this.listBoxSearchResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxSearchResults.ContextMenuStrip = this.metroCMenuSearch;
            this.listBoxSearchResults.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxSearchResults.FormattingEnabled = true;
            this.listBoxSearchResults.Location = new System.Drawing.Point(3, 4);
            this.listBoxSearchResults.Name = "listBoxSearchResults";
            this.listBoxSearchResults.Size = new System.Drawing.Size(189, 238);
            this.listBoxSearchResults.TabIndex = 2;
            this.listBoxSearchResults.SelectedIndexChanged += new System.EventHandler(this.listBoxSearchResults_SelectedIndexChanged);
            this.listBoxSearchResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Search_MouseDown);
            this.listBoxSearchResults.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxSearchResults_MouseMove);
            // 
            // metroCMenuSearch
            // 
            this.metroCMenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pronounciationToolStripMenuItem,
            this.bookmarkThisToolStripMenuItem,
            this.googleSearchToolStripMenuItem});
            this.metroCMenuSearch.Name = "metroCMenuSearch";
            this.metroCMenuSearch.Size = new System.Drawing.Size(181, 70);
            // 
            // pronounciationToolStripMenuItem
            // 
            this.pronounciationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pronounciationToolStripMenuItem.Image")));
            this.pronounciationToolStripMenuItem.Name = "pronounciationToolStripMenuItem";
            this.pronounciationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pronounciationToolStripMenuItem.Text = "Pronounciation";
            this.pronounciationToolStripMenuItem.Click += new System.EventHandler(this.pronounciationToolStripMenuItem_Click);
            // 
            // bookmarkThisToolStripMenuItem
            // 
            this.bookmarkThisToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bookmarkThisToolStripMenuItem.Image")));
            this.bookmarkThisToolStripMenuItem.Name = "bookmarkThisToolStripMenuItem";
            this.bookmarkThisToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.bookmarkThisToolStripMenuItem.Text = "Bookmark this word";
            this.bookmarkThisToolStripMenuItem.Click += new System.EventHandler(this.bookmarkThisToolStripMenuItem_Click);
            // 
            // googleSearchToolStripMenuItem
            // 
            this.googleSearchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("googleSearchToolStripMenuItem.Image")));
            this.googleSearchToolStripMenuItem.Name = "googleSearchToolStripMenuItem";
            this.googleSearchToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.googleSearchToolStripMenuItem.Text = "Google search";
            this.googleSearchToolStripMenuItem.Click += new System.EventHandler(this.googleSearchToolStripMenuItem_Click);
            // 
            // metroTabPage7
            // 
            this.metroTabPage7.Controls.Add(this.metroPanelBookmarkOptions);
            this.metroTabPage7.Controls.Add(this.listBoxBookmarks);
            this.metroTabPage7.HorizontalScrollbarBarColor = true;
            this.metroTabPage7.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage7.HorizontalScrollbarSize = 10;
            this.metroTabPage7.Location = new System.Drawing.Point(4, 34);
            this.metroTabPage7.Name = "metroTabPage7";
            this.metroTabPage7.Size = new System.Drawing.Size(192, 238);
            this.metroTabPage7.TabIndex = 2;
            this.metroTabPage7.Text = "Bookmarks";
            this.metroTabPage7.VerticalScrollbarBarColor = true;
            this.metroTabPage7.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage7.VerticalScrollbarSize = 10;
            // 
            // metroPanelBookmarkOptions
            // 
            this.metroPanelBookmarkOptions.BackColor = System.Drawing.Color.OldLace;
            this.metroPanelBookmarkOptions.Controls.Add(this.metroLinkRefreshBookmark);
            this.metroPanelBookmarkOptions.Controls.Add(this.metroLinkBookmarkThis);
            this.metroPanelBookmarkOptions.Controls.Add(this.metroLinkBookmarkRemoved);
            this.metroPanelBookmarkOptions.HorizontalScrollbarBarColor = true;
            this.metroPanelBookmarkOptions.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanelBookmarkOptions.HorizontalScrollbarSize = 10;
            this.metroPanelBookmarkOptions.Location = new System.Drawing.Point(0, 219);
            this.metroPanelBookmarkOptions.Name = "metroPanelBookmarkOptions";
            this.metroPanelBookmarkOptions.Size = new System.Drawing.Size(192, 17);
            this.metroPanelBookmarkOptions.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroPanelBookmarkOptions.TabIndex = 0;
            this.metroPanelBookmarkOptions.UseCustomBackColor = true;
            this.metroPanelBookmarkOptions.UseStyleColors = true;
            this.metroPanelBookmarkOptions.VerticalScrollbarBarColor = true;
            this.metroPanelBookmarkOptions.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanelBookmarkOptions.VerticalScrollbarSize = 10;
            // 
            // metroLinkRefreshBookmark
            // 
            this.metroLinkRefreshBookmark.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkRefreshBookmark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkRefreshBookmark.Location = new System.Drawing.Point(21, 1);
            this.metroLinkRefreshBookmark.Name = "metroLinkRefreshBookmark";
            this.metroLinkRefreshBookmark.Size = new System.Drawing.Size(49, 12);
            this.metroLinkRefreshBookmark.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLinkRefreshBookmark.TabIndex = 12;
            this.metroLinkRefreshBookmark.Text = "Refresh";
            this.metroToolTip.SetToolTip(this.metroLinkRefreshBookmark, "Delete selected bookmarked word");
            this.metroLinkRefreshBookmark.UseCustomBackColor = true;
            this.metroLinkRefreshBookmark.UseSelectable = true;
            this.metroLinkRefreshBookmark.UseStyleColors = true;
            this.metroLinkRefreshBookmark.Click += new System.EventHandler(this.metroLinkRefreshBookmark_Click);
            // 
            // metroLinkBookmarkThis
            // 
            this.metroLinkBookmarkThis.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkBookmarkThis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkBookmarkThis.Location = new System.Drawing.Point(73, 1);
            this.metroLinkBookmarkThis.Name = "metroLinkBookmarkThis";
            this.metroLinkBookmarkThis.Size = new System.Drawing.Size(67, 12);
            this.metroLinkBookmarkThis.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLinkBookmarkThis.TabIndex = 11;
            this.metroLinkBookmarkThis.Text = "Bookmark";
            this.metroToolTip.SetToolTip(this.metroLinkBookmarkThis, "Delete selected bookmarked word");
            this.metroLinkBookmarkThis.UseCustomBackColor = true;
            this.metroLinkBookmarkThis.UseSelectable = true;
            this.metroLinkBookmarkThis.UseStyleColors = true;
            this.metroLinkBookmarkThis.Click += new System.EventHandler(this.metroLinkBookmarkThis_Click);
            // 
            // metroLinkBookmarkRemoved
            // 
            this.metroLinkBookmarkRemoved.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkBookmarkRemoved.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkBookmarkRemoved.Location = new System.Drawing.Point(140, 1);
            this.metroLinkBookmarkRemoved.Name = "metroLinkBookmarkRemoved";
            this.metroLinkBookmarkRemoved.Size = new System.Drawing.Size(47, 12);
            this.metroLinkBookmarkRemoved.Style = MetroFramework.MetroColorStyle.Red;
            this.metroLinkBookmarkRemoved.TabIndex = 10;
            this.metroLinkBookmarkRemoved.Text = "Delete";
            this.metroToolTip.SetToolTip(this.metroLinkBookmarkRemoved, "Delete selected bookmarked word");
            this.metroLinkBookmarkRemoved.UseCustomBackColor = true;
            this.metroLinkBookmarkRemoved.UseSelectable = true;
            this.metroLinkBookmarkRemoved.UseStyleColors = true;
            this.metroLinkBookmarkRemoved.Click += new System.EventHandler(this.metroLinkBookmarkRemoved_Click);
            // 
            // listBoxBookmarks
            // 
            this.listBoxBookmarks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxBookmarks.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxBookmarks.FormattingEnabled = true;
            this.listBoxBookmarks.Location = new System.Drawing.Point(3, 4);
            this.listBoxBookmarks.Name = "listBoxBookmarks";
            this.listBoxBookmarks.Size = new System.Drawing.Size(186, 204);
            this.listBoxBookmarks.TabIndex = 3;
            this.listBoxBookmarks.SelectedIndexChanged += new System.EventHandler(this.listBoxBookmarks_SelectedIndexChanged);
            this.listBoxBookmarks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Search_MouseDown);
            // 
            // metroTabControlDictionary
            // 
            this.metroTabControlDictionary.Controls.Add(this.metroTabPage1);
            this.metroTabControlDictionary.Controls.Add(this.metroTabPage2);
            this.metroTabControlDictionary.Controls.Add(this.metroTabPage5);
            this.metroTabControlDictionary.Controls.Add(this.metroTabPage6);
            this.metroTabControlDictionary.Controls.Add(this.metroTabPage4);
            this.metroTabControlDictionary.Controls.Add(this.metroTabPage8);
            this.metroTabControlDictionary.Controls.Add(this.metroTabPage9);
            this.metroTabControlDictionary.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.metroTabControlDictionary.Location = new System.Drawing.Point(227, 60);
            this.metroTabControlDictionary.Name = "metroTabControlDictionary";
            this.metroTabControlDictionary.SelectedIndex = 0;
            this.metroTabControlDictionary.Size = new System.Drawing.Size(500, 265);
            this.metroTabControlDictionary.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTabControlDictionary.TabIndex = 1;
            this.metroTabControlDictionary.TabStop = false;
            this.metroTabControlDictionary.UseSelectable = true;
            this.metroTabControlDictionary.SelectedIndexChanged += new System.EventHandler(this.metroTabControlDictionary_SelectedIndexChanged);
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.htmlPanelOfflineResult);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 10;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(492, 223);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "offline";
            this.metroTabPage1.ToolTipText = "Cyrivex Dictionary Offline";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 10;
            // 
            // htmlPanelOfflineResult
            // 
            this.htmlPanelOfflineResult.AutoScroll = true;
            this.htmlPanelOfflineResult.BackColor = System.Drawing.SystemColors.Window;
            this.htmlPanelOfflineResult.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htmlPanelOfflineResult.BackgroundImage")));
            this.htmlPanelOfflineResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.htmlPanelOfflineResult.BaseStylesheet = "";
            this.htmlPanelOfflineResult.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.htmlPanelOfflineResult.Location = new System.Drawing.Point(3, 3);
            this.htmlPanelOfflineResult.Name = "htmlPanelOfflineResult";
            this.htmlPanelOfflineResult.Size = new System.Drawing.Size(483, 223);
            this.htmlPanelOfflineResult.TabIndex = 5;
            this.htmlPanelOfflineResult.Text = null;
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.Controls.Add(this.metroTextBoxgTransText);
            this.metroTabPage2.Controls.Add(this.metroButtonGtransGetMeaning);
            this.metroTabPage2.Controls.Add(this.htmlPanelGTranslate);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 10;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(492, 223);
            this.metroTabPage2.TabIndex = 1;
            this.metroTabPage2.Text = "gTranslate";
            this.metroTabPage2.ToolTipText = "Google Translate";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 10;
            // 
            // metroTextBoxgTransText
            // 
            // 
            // 
            // 
            this.metroTextBoxgTransText.CustomButton.Image = null;
            this.metroTextBoxgTransText.CustomButton.Location = new System.Drawing.Point(402, 1);
            this.metroTextBoxgTransText.CustomButton.Name = "";
            this.metroTextBoxgTransText.CustomButton.Size = new System.Drawing.Size(83, 83);
            this.metroTextBoxgTransText.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxgTransText.CustomButton.TabIndex = 1;
            this.metroTextBoxgTransText.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxgTransText.CustomButton.UseSelectable = true;
            this.metroTextBoxgTransText.CustomButton.Visible = false;
            this.metroTextBoxgTransText.Lines = new string[0];
            this.metroTextBoxgTransText.Location = new System.Drawing.Point(5, 5);
            this.metroTextBoxgTransText.MaxLength = 32767;
            this.metroTextBoxgTransText.Multiline = true;
            this.metroTextBoxgTransText.Name = "metroTextBoxgTransText";
            this.metroTextBoxgTransText.PasswordChar = '\0';
            this.metroTextBoxgTransText.PromptText = "শব্দ বা বাক্য লিখে Do Translate বোতামে চাপুন (Bangla Or English)";
            this.metroTextBoxgTransText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxgTransText.SelectedText = "";
            this.metroTextBoxgTransText.SelectionLength = 0;
            this.metroTextBoxgTransText.SelectionStart = 0;
            this.metroTextBoxgTransText.ShortcutsEnabled = true;
            this.metroTextBoxgTransText.Size = new System.Drawing.Size(486, 85);
            this.metroTextBoxgTransText.TabIndex = 9;
            this.metroTextBoxgTransText.UseSelectable = true;
            this.metroTextBoxgTransText.WaterMark = "শব্দ বা বাক্য লিখে Do Translate বোতামে চাপুন (Bangla Or English)";
            this.metroTextBoxgTransText.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxgTransText.WaterMarkFont = new System.Drawing.Font("Segoe UI Semilight", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // metroButtonGtransGetMeaning
            // 
            this.metroButtonGtransGetMeaning.Highlight = true;
            this.metroButtonGtransGetMeaning.Location = new System.Drawing.Point(5, 95);
            this.metroButtonGtransGetMeaning.Name = "metroButtonGtransGetMeaning";
            this.metroButtonGtransGetMeaning.Size = new System.Drawing.Size(486, 24);
            this.metroButtonGtransGetMeaning.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroButtonGtransGetMeaning.TabIndex = 8;
            this.metroButtonGtransGetMeaning.Text = "Do Translate >";
            this.metroButtonGtransGetMeaning.UseSelectable = true;
            this.metroButtonGtransGetMeaning.Click += new System.EventHandler(this.metroButtonGtransGetMeaning_Click);
            // 
            // htmlPanelGTranslate
            // 
            this.htmlPanelGTranslate.AutoScroll = true;
            this.htmlPanelGTranslate.BackColor = System.Drawing.SystemColors.Window;
            this.htmlPanelGTranslate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htmlPanelGTranslate.BackgroundImage")));
            this.htmlPanelGTranslate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.htmlPanelGTranslate.BaseStylesheet = null;
            this.htmlPanelGTranslate.ContextMenuStrip = this.metroCMenuAbout;
            this.htmlPanelGTranslate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.htmlPanelGTranslate.Location = new System.Drawing.Point(5, 125);
            this.htmlPanelGTranslate.Name = "htmlPanelGTranslate";
            this.htmlPanelGTranslate.Size = new System.Drawing.Size(484, 100);
            this.htmlPanelGTranslate.TabIndex = 3;
            this.htmlPanelGTranslate.Text = null;
            this.htmlPanelGTranslate.TextChanged += new System.EventHandler(this.htmlPanelGTranslate_TextChanged);
            // 
            // metroCMenuAbout
            // 
            this.metroCMenuAbout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.sendYourOpinionToolStripMenuItem,
            this.toolStripSeparator4,
            this.developersToolStripMenuItem,
            this.toolStripSeparator3,
            this.likeOurFacebookPageToolStripMenuItem,
            this.followUsOnTwitterToolStripMenuItem,
            this.watchVideosOnYoutubeToolStripMenuItem,
            this.toolStripSeparator2,
            this.visitOurWebsiteToolStripMenuItem});
            this.metroCMenuAbout.Name = "metroCMenuAbout";
            this.metroCMenuAbout.Size = new System.Drawing.Size(210, 176);
            this.metroCMenuAbout.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroCMenuAbout.Text = "About";
            this.metroCMenuAbout.UseStyleColors = true;
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // sendYourOpinionToolStripMenuItem
            // 
            this.sendYourOpinionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendYourOpinionToolStripMenuItem.Image")));
            this.sendYourOpinionToolStripMenuItem.Name = "sendYourOpinionToolStripMenuItem";
            this.sendYourOpinionToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.sendYourOpinionToolStripMenuItem.Text = "Send your opinion";
            this.sendYourOpinionToolStripMenuItem.Click += new System.EventHandler(this.sendYourOpinionToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(206, 6);
            // 
            // developersToolStripMenuItem
            // 
            this.developersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("developersToolStripMenuItem.Image")));
            this.developersToolStripMenuItem.Name = "developersToolStripMenuItem";
            this.developersToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.developersToolStripMenuItem.Text = "Developers";
            this.developersToolStripMenuItem.Click += new System.EventHandler(this.developersToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(206, 6);
            // 
            // likeOurFacebookPageToolStripMenuItem
            // 
            this.likeOurFacebookPageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("likeOurFacebookPageToolStripMenuItem.Image")));
            this.likeOurFacebookPageToolStripMenuItem.Name = "likeOurFacebookPageToolStripMenuItem";
            this.likeOurFacebookPageToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.likeOurFacebookPageToolStripMenuItem.Text = "Like our Facebook Page";
            this.likeOurFacebookPageToolStripMenuItem.Click += new System.EventHandler(this.likeOurFacebookPageToolStripMenuItem_Click);
            // 
            // followUsOnTwitterToolStripMenuItem
            // 
            this.followUsOnTwitterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("followUsOnTwitterToolStripMenuItem.Image")));
            this.followUsOnTwitterToolStripMenuItem.Name = "followUsOnTwitterToolStripMenuItem";
            this.followUsOnTwitterToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.followUsOnTwitterToolStripMenuItem.Text = "Follow us on Twitter";
            this.followUsOnTwitterToolStripMenuItem.Click += new System.EventHandler(this.followUsOnTwitterToolStripMenuItem_Click);
            // 
            // watchVideosOnYoutubeToolStripMenuItem
            // 
            this.watchVideosOnYoutubeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("watchVideosOnYoutubeToolStripMenuItem.Image")));
            this.watchVideosOnYoutubeToolStripMenuItem.Name = "watchVideosOnYoutubeToolStripMenuItem";
            this.watchVideosOnYoutubeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.watchVideosOnYoutubeToolStripMenuItem.Text = "Watch videos on Youtube";
            this.watchVideosOnYoutubeToolStripMenuItem.Click += new System.EventHandler(this.watchVideosOnYoutubeToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(206, 6);
            // 
            // visitOurWebsiteToolStripMenuItem
            // 
            this.visitOurWebsiteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("visitOurWebsiteToolStripMenuItem.Image")));
            this.visitOurWebsiteToolStripMenuItem.Name = "visitOurWebsiteToolStripMenuItem";
            this.visitOurWebsiteToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.visitOurWebsiteToolStripMenuItem.Text = "Visit our website";
            this.visitOurWebsiteToolStripMenuItem.Click += new System.EventHandler(this.visitOurWebsiteToolStripMenuItem_Click);
            // 
            // metroTabPage5
            // 
            this.metroTabPage5.Controls.Add(this.panelE2BClassic);
            this.metroTabPage5.HorizontalScrollbarBarColor = true;
            this.metroTabPage5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage5.HorizontalScrollbarSize = 10;
            this.metroTabPage5.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage5.Name = "metroTabPage5";
            this.metroTabPage5.Size = new System.Drawing.Size(492, 223);
            this.metroTabPage5.TabIndex = 2;
            this.metroTabPage5.Text = "e2b(classic)";
            this.metroTabPage5.ToolTipText = "English To Bangla Classic Format (Bangla Academy Dictionary Scanned Format)";
            this.metroTabPage5.VerticalScrollbarBarColor = true;
            this.metroTabPage5.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage5.VerticalScrollbarSize = 10;
            // 
            // panelE2BClassic
            // 
            this.panelE2BClassic.AutoScroll = true;
            this.panelE2BClassic.BackColor = System.Drawing.Color.Transparent;
            this.panelE2BClassic.Controls.Add(this.metroBtnEnBnClassicDBDownload);
            this.panelE2BClassic.Controls.Add(this.pictureBoxEn2BnClassic);
            this.panelE2BClassic.Location = new System.Drawing.Point(3, 6);
            this.panelE2BClassic.Name = "panelE2BClassic";
            this.panelE2BClassic.Size = new System.Drawing.Size(482, 217);
            this.panelE2BClassic.TabIndex = 2;
            // 
            // metroBtnEnBnClassicDBDownload
            // 
            this.metroBtnEnBnClassicDBDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroBtnEnBnClassicDBDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroBtnEnBnClassicDBDownload.Highlight = true;
            this.metroBtnEnBnClassicDBDownload.Location = new System.Drawing.Point(4, 173);
            this.metroBtnEnBnClassicDBDownload.Name = "metroBtnEnBnClassicDBDownload";
            this.metroBtnEnBnClassicDBDownload.Size = new System.Drawing.Size(465, 27);
            this.metroBtnEnBnClassicDBDownload.Style = MetroFramework.MetroColorStyle.Black;
            this.metroBtnEnBnClassicDBDownload.TabIndex = 7;
            this.metroBtnEnBnClassicDBDownload.Text = "ডাটাবেজ ডাউনলোড করুন (Instant Install)";
            this.metroBtnEnBnClassicDBDownload.UseSelectable = true;
            this.metroBtnEnBnClassicDBDownload.UseStyleColors = true;
            this.metroBtnEnBnClassicDBDownload.Click += new System.EventHandler(this.metroBtnEnBnClassicDBDownload_Click);
            // 
            // pictureBoxEn2BnClassic
            // 
            this.pictureBoxEn2BnClassic.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxEn2BnClassic.Name = "pictureBoxEn2BnClassic";
            this.pictureBoxEn2BnClassic.Size = new System.Drawing.Size(465, 160);
            this.pictureBoxEn2BnClassic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxEn2BnClassic.TabIndex = 0;
            this.pictureBoxEn2BnClassic.TabStop = false;
            // 
            // metroTabPage6
            // 
            this.metroTabPage6.Controls.Add(this.metroPanelbn2bnDBNotFound);
            this.metroTabPage6.Controls.Add(this.htmlPanelbn2en);
            this.metroTabPage6.HorizontalScrollbarBarColor = true;
            this.metroTabPage6.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage6.HorizontalScrollbarSize = 10;
            this.metroTabPage6.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage6.Name = "metroTabPage6";
            this.metroTabPage6.Size = new System.Drawing.Size(492, 223);
            this.metroTabPage6.TabIndex = 3;
            this.metroTabPage6.Text = "bn2en";
            this.metroTabPage6.VerticalScrollbarBarColor = true;
            this.metroTabPage6.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage6.VerticalScrollbarSize = 10;
            // 
            // metroPanelbn2bnDBNotFound
            // 
            this.metroPanelbn2bnDBNotFound.Controls.Add(this.metroButtonDownloadDBbn2enD);
            this.metroPanelbn2bnDBNotFound.Controls.Add(this.pictureBox2);
            this.metroPanelbn2bnDBNotFound.HorizontalScrollbarBarColor = true;
            this.metroPanelbn2bnDBNotFound.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanelbn2bnDBNotFound.HorizontalScrollbarSize = 10;
            this.metroPanelbn2bnDBNotFound.Location = new System.Drawing.Point(3, 10);
            this.metroPanelbn2bnDBNotFound.Name = "metroPanelbn2bnDBNotFound";
            this.metroPanelbn2bnDBNotFound.Size = new System.Drawing.Size(483, 164);
            this.metroPanelbn2bnDBNotFound.TabIndex = 10;
            this.metroPanelbn2bnDBNotFound.VerticalScrollbarBarColor = true;
            this.metroPanelbn2bnDBNotFound.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanelbn2bnDBNotFound.VerticalScrollbarSize = 10;
            // 
            // metroButtonDownloadDBbn2enD
            // 
            this.metroButtonDownloadDBbn2enD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButtonDownloadDBbn2enD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroButtonDownloadDBbn2enD.Highlight = true;
            this.metroButtonDownloadDBbn2enD.Location = new System.Drawing.Point(14, 101);
            this.metroButtonDownloadDBbn2enD.Name = "metroButtonDownloadDBbn2enD";
            this.metroButtonDownloadDBbn2enD.Size = new System.Drawing.Size(460, 27);
            this.metroButtonDownloadDBbn2enD.Style = MetroFramework.MetroColorStyle.Black;
            this.metroButtonDownloadDBbn2enD.TabIndex = 19;
            this.metroButtonDownloadDBbn2enD.Text = "ডাটাবেজ ডাউনলোড করুন  (Instant Install)";
            this.metroButtonDownloadDBbn2enD.UseSelectable = true;
            this.metroButtonDownloadDBbn2enD.UseStyleColors = true;
            this.metroButtonDownloadDBbn2enD.Click += new System.EventHandler(this.metroButtonDownloadDBbn2enD_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(14, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(460, 90);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // htmlPanelbn2en
            // 
            this.htmlPanelbn2en.AutoScroll = true;
            this.htmlPanelbn2en.BackColor = System.Drawing.SystemColors.Window;
            this.htmlPanelbn2en.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htmlPanelbn2en.BackgroundImage")));
            this.htmlPanelbn2en.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.htmlPanelbn2en.BaseStylesheet = null;
            this.htmlPanelbn2en.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.htmlPanelbn2en.Location = new System.Drawing.Point(3, 10);
            this.htmlPanelbn2en.Name = "htmlPanelbn2en";
            this.htmlPanelbn2en.Size = new System.Drawing.Size(486, 197);
            this.htmlPanelbn2en.TabIndex = 16;
            this.htmlPanelbn2en.Text = null;
            // 
            // metroTabPage4
            // 
            this.metroTabPage4.Controls.Add(this.htmlPanelBN2BN);
            this.metroTabPage4.HorizontalScrollbarBarColor = true;
            this.metroTabPage4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage4.HorizontalScrollbarSize = 10;
            this.metroTabPage4.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage4.Name = "metroTabPage4";
            this.metroTabPage4.Size = new System.Drawing.Size(492, 223);
            this.metroTabPage4.TabIndex = 5;
            this.metroTabPage4.Text = "bn2bn";
            this.metroTabPage4.VerticalScrollbarBarColor = true;
            this.metroTabPage4.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage4.VerticalScrollbarSize = 10;
            // 
            // htmlPanelBN2BN
            // 
            this.htmlPanelBN2BN.AutoScroll = true;
            this.htmlPanelBN2BN.BackColor = System.Drawing.SystemColors.Window;
            this.htmlPanelBN2BN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htmlPanelBN2BN.BackgroundImage")));
            this.htmlPanelBN2BN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.htmlPanelBN2BN.BaseStylesheet = "b{\r\n    color: \r\n    #5368f3;\r\n}";
            this.htmlPanelBN2BN.Controls.Add(this.metroPanelBNtoBNDBNotFound);
            this.htmlPanelBN2BN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.htmlPanelBN2BN.Location = new System.Drawing.Point(3, 4);
            this.htmlPanelBN2BN.Name = "htmlPanelBN2BN";
            this.htmlPanelBN2BN.Size = new System.Drawing.Size(486, 215);
            this.htmlPanelBN2BN.TabIndex = 17;
            this.htmlPanelBN2BN.Text = null;
            // 
            // metroPanelBNtoBNDBNotFound
            // 
            this.metroPanelBNtoBNDBNotFound.Controls.Add(this.metroButtonBN2BNDBDonwload);
            this.metroPanelBNtoBNDBNotFound.Controls.Add(this.pictureBox3);
            this.metroPanelBNtoBNDBNotFound.HorizontalScrollbarBarColor = true;
            this.metroPanelBNtoBNDBNotFound.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanelBNtoBNDBNotFound.HorizontalScrollbarSize = 10;
            this.metroPanelBNtoBNDBNotFound.Location = new System.Drawing.Point(0, 6);
            this.metroPanelBNtoBNDBNotFound.Name = "metroPanelBNtoBNDBNotFound";
            this.metroPanelBNtoBNDBNotFound.Size = new System.Drawing.Size(483, 164);
            this.metroPanelBNtoBNDBNotFound.TabIndex = 11;
            this.metroPanelBNtoBNDBNotFound.VerticalScrollbarBarColor = true;
            this.metroPanelBNtoBNDBNotFound.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanelBNtoBNDBNotFound.VerticalScrollbarSize = 10;
            // 
            // metroButtonBN2BNDBDonwload
            // 
            this.metroButtonBN2BNDBDonwload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButtonBN2BNDBDonwload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroButtonBN2BNDBDonwload.Highlight = true;
            this.metroButtonBN2BNDBDonwload.Location = new System.Drawing.Point(14, 101);
            this.metroButtonBN2BNDBDonwload.Name = "metroButtonBN2BNDBDonwload";
            this.metroButtonBN2BNDBDonwload.Size = new System.Drawing.Size(460, 27);
            this.metroButtonBN2BNDBDonwload.Style = MetroFramework.MetroColorStyle.Black;
            this.metroButtonBN2BNDBDonwload.TabIndex = 19;
            this.metroButtonBN2BNDBDonwload.Text = "ডাটাবেজ ডাউনলোড করুন  (Instant Install)";
            this.metroButtonBN2BNDBDonwload.UseSelectable = true;
            this.metroButtonBN2BNDBDonwload.UseStyleColors = true;
            this.metroButtonBN2BNDBDonwload.Click += new System.EventHandler(this.metroButtonBN2BNDBDonwload_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(14, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(460, 90);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 18;
            this.pictureBox3.TabStop = false;
            // 
            // metroTabPage8
            // 
            this.metroTabPage8.Controls.Add(this.htmlPanelEN2EN);
            this.metroTabPage8.HorizontalScrollbarBarColor = true;
            this.metroTabPage8.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage8.HorizontalScrollbarSize = 10;
            this.metroTabPage8.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage8.Name = "metroTabPage8";
            this.metroTabPage8.Size = new System.Drawing.Size(492, 223);
            this.metroTabPage8.TabIndex = 4;
            this.metroTabPage8.Text = "en2en";
            this.metroTabPage8.VerticalScrollbarBarColor = true;
            this.metroTabPage8.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage8.VerticalScrollbarSize = 10;
            // 
            // htmlPanelEN2EN
            // 
            this.htmlPanelEN2EN.AutoScroll = true;
            this.htmlPanelEN2EN.BackColor = System.Drawing.SystemColors.Window;
            this.htmlPanelEN2EN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htmlPanelEN2EN.BackgroundImage")));
            this.htmlPanelEN2EN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.htmlPanelEN2EN.BaseStylesheet = resources.GetString("htmlPanelEN2EN.BaseStylesheet");
            this.htmlPanelEN2EN.Controls.Add(this.metroPanelEn2EnNODB);
            this.htmlPanelEN2EN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.htmlPanelEN2EN.Location = new System.Drawing.Point(3, 10);
            this.htmlPanelEN2EN.Name = "htmlPanelEN2EN";
            this.htmlPanelEN2EN.Size = new System.Drawing.Size(486, 210);
            this.htmlPanelEN2EN.TabIndex = 17;
            this.htmlPanelEN2EN.Text = null;
            // 
            // metroPanelEn2EnNODB
            // 
            this.metroPanelEn2EnNODB.Controls.Add(this.metroButtonEntoEnDBDownload);
            this.metroPanelEn2EnNODB.Controls.Add(this.pictureBox1);
            this.metroPanelEn2EnNODB.HorizontalScrollbarBarColor = true;
            this.metroPanelEn2EnNODB.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanelEn2EnNODB.HorizontalScrollbarSize = 10;
            this.metroPanelEn2EnNODB.Location = new System.Drawing.Point(0, 0);
            this.metroPanelEn2EnNODB.Name = "metroPanelEn2EnNODB";
            this.metroPanelEn2EnNODB.Size = new System.Drawing.Size(483, 164);
            this.metroPanelEn2EnNODB.TabIndex = 0;
            this.metroPanelEn2EnNODB.VerticalScrollbarBarColor = true;
            this.metroPanelEn2EnNODB.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanelEn2EnNODB.VerticalScrollbarSize = 10;
            // 
            // metroButtonEntoEnDBDownload
            // 
            this.metroButtonEntoEnDBDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButtonEntoEnDBDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroButtonEntoEnDBDownload.Highlight = true;
            this.metroButtonEntoEnDBDownload.Location = new System.Drawing.Point(14, 101);
            this.metroButtonEntoEnDBDownload.Name = "metroButtonEntoEnDBDownload";
            this.metroButtonEntoEnDBDownload.Size = new System.Drawing.Size(460, 27);
            this.metroButtonEntoEnDBDownload.Style = MetroFramework.MetroColorStyle.Black;
            this.metroButtonEntoEnDBDownload.TabIndex = 8;
            this.metroButtonEntoEnDBDownload.Text = "ডাটাবেজ ডাউনলোড করুন  (Instant Install)";
            this.metroButtonEntoEnDBDownload.UseSelectable = true;
            this.metroButtonEntoEnDBDownload.UseStyleColors = true;
            this.metroButtonEntoEnDBDownload.Click += new System.EventHandler(this.metroButtonEntoEnDBDownload_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(14, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(460, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // metroTabPage9
            // 
            this.metroTabPage9.Controls.Add(this.htmlPanelATrans);
            this.metroTabPage9.Controls.Add(this.metroTextBoxAtrans);
            this.metroTabPage9.Controls.Add(this.metroButtonATransDO);
            this.metroTabPage9.HorizontalScrollbarBarColor = true;
            this.metroTabPage9.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage9.HorizontalScrollbarSize = 10;
            this.metroTabPage9.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage9.Name = "metroTabPage9";
            this.metroTabPage9.Size = new System.Drawing.Size(492, 223);
            this.metroTabPage9.TabIndex = 6;
            this.metroTabPage9.Text = "ATrans";
            this.metroTabPage9.VerticalScrollbarBarColor = true;
            this.metroTabPage9.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage9.VerticalScrollbarSize = 10;
            // 
            // htmlPanelATrans
            // 
            this.htmlPanelATrans.AutoScroll = true;
            this.htmlPanelATrans.BackColor = System.Drawing.SystemColors.Window;
            this.htmlPanelATrans.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.htmlPanelATrans.BaseStylesheet = "label {\r\n    color: #FF0000\t;}";
            this.htmlPanelATrans.ContextMenuStrip = this.metroCMenuAbout;
            this.htmlPanelATrans.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.htmlPanelATrans.Location = new System.Drawing.Point(5, 120);
            this.htmlPanelATrans.Name = "htmlPanelATrans";
            this.htmlPanelATrans.Size = new System.Drawing.Size(484, 100);
            this.htmlPanelATrans.TabIndex = 12;
            this.htmlPanelATrans.Text = null;
            this.htmlPanelATrans.MouseMove += new System.Windows.Forms.MouseEventHandler(this.htmlPanelATrans_MouseMove);
            // 
            // metroTextBoxAtrans
            // 
            // 
            // 
            // 
            this.metroTextBoxAtrans.CustomButton.Image = null;
            this.metroTextBoxAtrans.CustomButton.Location = new System.Drawing.Point(402, 1);
            this.metroTextBoxAtrans.CustomButton.Name = "";
            this.metroTextBoxAtrans.CustomButton.Size = new System.Drawing.Size(83, 83);
            this.metroTextBoxAtrans.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxAtrans.CustomButton.TabIndex = 1;
            this.metroTextBoxAtrans.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxAtrans.CustomButton.UseSelectable = true;
            this.metroTextBoxAtrans.CustomButton.Visible = false;
            this.metroTextBoxAtrans.Lines = new string[0];
            this.metroTextBoxAtrans.Location = new System.Drawing.Point(3, 3);
            this.metroTextBoxAtrans.MaxLength = 32767;
            this.metroTextBoxAtrans.Multiline = true;
            this.metroTextBoxAtrans.Name = "metroTextBoxAtrans";
            this.metroTextBoxAtrans.PasswordChar = '\0';
            this.metroTextBoxAtrans.PromptText = "ইংরেজি কিংবা বাংলা লাইন কপি করে পেস্ট করুন (অফলাইন) (বেটা)";
            this.metroTextBoxAtrans.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxAtrans.SelectedText = "";
            this.metroTextBoxAtrans.SelectionLength = 0;
            this.metroTextBoxAtrans.SelectionStart = 0;
            this.metroTextBoxAtrans.ShortcutsEnabled = true;
            this.metroTextBoxAtrans.Size = new System.Drawing.Size(486, 85);
            this.metroTextBoxAtrans.TabIndex = 11;
            this.metroTextBoxAtrans.UseSelectable = true;
            this.metroTextBoxAtrans.WaterMark = "ইংরেজি কিংবা বাংলা লাইন কপি করে পেস্ট করুন (অফলাইন) (বেটা)";
            this.metroTextBoxAtrans.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxAtrans.WaterMarkFont = new System.Drawing.Font("Segoe UI Semilight", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // metroButtonATransDO
            // 
            this.metroButtonATransDO.Highlight = true;
            this.metroButtonATransDO.Location = new System.Drawing.Point(3, 91);
            this.metroButtonATransDO.Name = "metroButtonATransDO";
            this.metroButtonATransDO.Size = new System.Drawing.Size(486, 24);
            this.metroButtonATransDO.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroButtonATransDO.TabIndex = 10;
            this.metroButtonATransDO.Text = "Get word meaning";
            this.metroButtonATransDO.UseSelectable = true;
            this.metroButtonATransDO.Click += new System.EventHandler(this.metroButtonATransDO_Click);
            // 
            // metroTileBtnHelp
            // 
            this.metroTileBtnHelp.ActiveControl = null;
            this.metroTileBtnHelp.DisplayFocusBorder = false;
            this.metroTileBtnHelp.Location = new System.Drawing.Point(621, 21);
            this.metroTileBtnHelp.Name = "metroTileBtnHelp";
            this.metroTileBtnHelp.Size = new System.Drawing.Size(61, 40);
            this.metroTileBtnHelp.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTileBtnHelp.TabIndex = 4;
            this.metroTileBtnHelp.Text = "Help";
            this.metroTileBtnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroTileBtnHelp.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileBtnHelp.TileImage")));
            this.metroTileBtnHelp.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroTileBtnHelp.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.metroToolTip.SetToolTip(this.metroTileBtnHelp, "Required help ? Click here");
            this.metroTileBtnHelp.UseSelectable = true;
            this.metroTileBtnHelp.UseTileImage = true;
            this.metroTileBtnHelp.Click += new System.EventHandler(this.metroTileBtnHelp_Click);
            // 
            // metroPanelStatusStrip
            // 
            this.metroPanelStatusStrip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.metroPanelStatusStrip.Controls.Add(this.metroLinkRemoveTrialActivationKey);
            this.metroPanelStatusStrip.Controls.Add(this.metroLinkTrialLicenseActivated);
            this.metroPanelStatusStrip.Controls.Add(this.metroLink1);
            this.metroPanelStatusStrip.Controls.Add(this.metroLinkFreeVsPROLink);
            this.metroPanelStatusStrip.Controls.Add(this.metroLinkButtonAbout);
            this.metroPanelStatusStrip.Controls.Add(this.metroLink4);
            this.metroPanelStatusStrip.Controls.Add(this.metroLinkRegistration);
            this.metroPanelStatusStrip.Controls.Add(this.metroLinkVisitCyrivex);
            this.metroPanelStatusStrip.Controls.Add(this.metroLinkRegAbSep);
            this.metroPanelStatusStrip.HorizontalScrollbarBarColor = true;
            this.metroPanelStatusStrip.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanelStatusStrip.HorizontalScrollbarSize = 10;
            this.metroPanelStatusStrip.Location = new System.Drawing.Point(7, 350);
            this.metroPanelStatusStrip.Name = "metroPanelStatusStrip";
            this.metroPanelStatusStrip.Size = new System.Drawing.Size(720, 22);
            this.metroPanelStatusStrip.TabIndex = 5;
            this.metroPanelStatusStrip.UseCustomBackColor = true;
            this.metroPanelStatusStrip.VerticalScrollbarBarColor = true;
            this.metroPanelStatusStrip.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanelStatusStrip.VerticalScrollbarSize = 10;
            // 
            // metroLinkRemoveTrialActivationKey
            // 
            this.metroLinkRemoveTrialActivationKey.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkRemoveTrialActivationKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkRemoveTrialActivationKey.Location = new System.Drawing.Point(120, 3);
            this.metroLinkRemoveTrialActivationKey.Name = "metroLinkRemoveTrialActivationKey";
            this.metroLinkRemoveTrialActivationKey.Size = new System.Drawing.Size(53, 16);
            this.metroLinkRemoveTrialActivationKey.Style = MetroFramework.MetroColorStyle.Red;
            this.metroLinkRemoveTrialActivationKey.TabIndex = 15;
            this.metroLinkRemoveTrialActivationKey.Text = "Remove";
            this.metroToolTip.SetToolTip(this.metroLinkRemoveTrialActivationKey, "Click here to remove TRIAL license.");
            this.metroLinkRemoveTrialActivationKey.UseCustomBackColor = true;
            this.metroLinkRemoveTrialActivationKey.UseSelectable = true;
            this.metroLinkRemoveTrialActivationKey.UseStyleColors = true;
            this.metroLinkRemoveTrialActivationKey.Click += new System.EventHandler(this.metroLinkRemoveTrialActivationKey_Click);
            // 
            // metroLinkTrialLicenseActivated
            // 
            this.metroLinkTrialLicenseActivated.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkTrialLicenseActivated.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.metroLinkTrialLicenseActivated.Enabled = false;
            this.metroLinkTrialLicenseActivated.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.metroLinkTrialLicenseActivated.Location = new System.Drawing.Point(1, 3);
            this.metroLinkTrialLicenseActivated.Name = "metroLinkTrialLicenseActivated";
            this.metroLinkTrialLicenseActivated.Size = new System.Drawing.Size(124, 13);
            this.metroLinkTrialLicenseActivated.Style = MetroFramework.MetroColorStyle.Black;
            this.metroLinkTrialLicenseActivated.TabIndex = 14;
            this.metroLinkTrialLicenseActivated.Text = "Trial License Activated :";
            this.metroToolTip.SetToolTip(this.metroLinkTrialLicenseActivated, "Trial Licesne Activation Status");
            this.metroLinkTrialLicenseActivated.UseCustomBackColor = true;
            this.metroLinkTrialLicenseActivated.UseSelectable = true;
            this.metroLinkTrialLicenseActivated.UseStyleColors = true;
            // 
            // metroLink1
            // 
            this.metroLink1.BackColor = System.Drawing.Color.Transparent;
            this.metroLink1.Location = new System.Drawing.Point(485, 2);
            this.metroLink1.Name = "metroLink1";
            this.metroLink1.Size = new System.Drawing.Size(13, 16);
            this.metroLink1.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLink1.TabIndex = 9;
            this.metroLink1.Text = "|";
            this.metroLink1.UseCustomBackColor = true;
            this.metroLink1.UseSelectable = true;
            this.metroLink1.UseStyleColors = true;
            this.metroLink1.Visible = false;
            // 
            // metroLinkFreeVsPROLink
            // 
            this.metroLinkFreeVsPROLink.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkFreeVsPROLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkFreeVsPROLink.Location = new System.Drawing.Point(401, 3);
            this.metroLinkFreeVsPROLink.Name = "metroLinkFreeVsPROLink";
            this.metroLinkFreeVsPROLink.Size = new System.Drawing.Size(88, 16);
            this.metroLinkFreeVsPROLink.Style = MetroFramework.MetroColorStyle.Red;
            this.metroLinkFreeVsPROLink.TabIndex = 8;
            this.metroLinkFreeVsPROLink.Text = "Free vs  *PRO*";
            this.metroToolTip.SetToolTip(this.metroLinkFreeVsPROLink, "See differences between FREE vs PRO");
            this.metroLinkFreeVsPROLink.UseCustomBackColor = true;
            this.metroLinkFreeVsPROLink.UseSelectable = true;
            this.metroLinkFreeVsPROLink.UseStyleColors = true;
            this.metroLinkFreeVsPROLink.Visible = false;
            this.metroLinkFreeVsPROLink.Click += new System.EventHandler(this.metroLinkFreeVsPROLink_Click);
            // 
            // metroLinkButtonAbout
            // 
            this.metroLinkButtonAbout.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkButtonAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkButtonAbout.Location = new System.Drawing.Point(578, 3);
            this.metroLinkButtonAbout.Name = "metroLinkButtonAbout";
            this.metroLinkButtonAbout.Size = new System.Drawing.Size(44, 16);
            this.metroLinkButtonAbout.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLinkButtonAbout.TabIndex = 6;
            this.metroLinkButtonAbout.Text = "About";
            this.metroToolTip.SetToolTip(this.metroLinkButtonAbout, "Learn more about Cyrivex Dictionary *PRO*");
            this.metroLinkButtonAbout.UseCustomBackColor = true;
            this.metroLinkButtonAbout.UseSelectable = true;
            this.metroLinkButtonAbout.UseStyleColors = true;
            this.metroLinkButtonAbout.Click += new System.EventHandler(this.metroLinkButtonAbout_Click);
            // 
            // metroLink4
            // 
            this.metroLink4.BackColor = System.Drawing.Color.Transparent;
            this.metroLink4.Location = new System.Drawing.Point(618, 2);
            this.metroLink4.Name = "metroLink4";
            this.metroLink4.Size = new System.Drawing.Size(13, 16);
            this.metroLink4.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLink4.TabIndex = 5;
            this.metroLink4.Text = "|";
            this.metroLink4.UseCustomBackColor = true;
            this.metroLink4.UseSelectable = true;
            this.metroLink4.UseStyleColors = true;
            // 
            // metroLinkRegistration
            // 
            this.metroLinkRegistration.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkRegistration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkRegistration.Location = new System.Drawing.Point(496, 3);
            this.metroLinkRegistration.Name = "metroLinkRegistration";
            this.metroLinkRegistration.Size = new System.Drawing.Size(78, 16);
            this.metroLinkRegistration.Style = MetroFramework.MetroColorStyle.Red;
            this.metroLinkRegistration.TabIndex = 4;
            this.metroLinkRegistration.Text = "Registration";
            this.metroToolTip.SetToolTip(this.metroLinkRegistration, "To active your copy click here");
            this.metroLinkRegistration.UseCustomBackColor = true;
            this.metroLinkRegistration.UseSelectable = true;
            this.metroLinkRegistration.UseStyleColors = true;
            this.metroLinkRegistration.Click += new System.EventHandler(this.metroLinkRegistration_Click);
            // 
            // metroLinkVisitCyrivex
            // 
            this.metroLinkVisitCyrivex.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkVisitCyrivex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkVisitCyrivex.Location = new System.Drawing.Point(628, 2);
            this.metroLinkVisitCyrivex.Name = "metroLinkVisitCyrivex";
            this.metroLinkVisitCyrivex.Size = new System.Drawing.Size(88, 16);
            this.metroLinkVisitCyrivex.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLinkVisitCyrivex.TabIndex = 3;
            this.metroLinkVisitCyrivex.Text = "cyrivex.example";
            this.metroToolTip.SetToolTip(this.metroLinkVisitCyrivex, "Visit Cyrivex.example");
            this.metroLinkVisitCyrivex.UseCustomBackColor = true;
            this.metroLinkVisitCyrivex.UseSelectable = true;
            this.metroLinkVisitCyrivex.UseStyleColors = true;
            this.metroLinkVisitCyrivex.Click += new System.EventHandler(this.metroLinkVisitCyrivex_Click);
            // 
            // metroLinkRegAbSep
            // 
            this.metroLinkRegAbSep.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkRegAbSep.Location = new System.Drawing.Point(570, 2);
            this.metroLinkRegAbSep.Name = "metroLinkRegAbSep";
            this.metroLinkRegAbSep.Size = new System.Drawing.Size(13, 16);
            this.metroLinkRegAbSep.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLinkRegAbSep.TabIndex = 7;
            this.metroLinkRegAbSep.Text = "|";
            this.metroLinkRegAbSep.UseCustomBackColor = true;
            this.metroLinkRegAbSep.UseSelectable = true;
            this.metroLinkRegAbSep.UseStyleColors = true;
            // 
            // metroLinkDictCyrivex
            // 
            this.metroLinkDictCyrivex.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkDictCyrivex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkDictCyrivex.Location = new System.Drawing.Point(559, 331);
            this.metroLinkDictCyrivex.Name = "metroLinkDictCyrivex";
            this.metroLinkDictCyrivex.Size = new System.Drawing.Size(110, 16);
            this.metroLinkDictCyrivex.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLinkDictCyrivex.TabIndex = 12;
            this.metroLinkDictCyrivex.Text = "dict.cyrivex.example";
            this.metroToolTip.SetToolTip(this.metroLinkDictCyrivex, "Cyrivex Dictionary Online");
            this.metroLinkDictCyrivex.UseCustomBackColor = true;
            this.metroLinkDictCyrivex.UseSelectable = true;
            this.metroLinkDictCyrivex.UseStyleColors = true;
            this.metroLinkDictCyrivex.Click += new System.EventHandler(this.metroLinkDictCyrivex_Click);
            // 
            // metroLinkReportForm
            // 
            this.metroLinkReportForm.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkReportForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkReportForm.Location = new System.Drawing.Point(670, 331);
            this.metroLinkReportForm.Name = "metroLinkReportForm";
            this.metroLinkReportForm.Size = new System.Drawing.Size(57, 16);
            this.metroLinkReportForm.Style = MetroFramework.MetroColorStyle.Red;
            this.metroLinkReportForm.TabIndex = 10;
            this.metroLinkReportForm.Text = "Report";
            this.metroToolTip.SetToolTip(this.metroLinkReportForm, "Report for wrong word meaning/information");
            this.metroLinkReportForm.UseCustomBackColor = true;
            this.metroLinkReportForm.UseSelectable = true;
            this.metroLinkReportForm.UseStyleColors = true;
            this.metroLinkReportForm.Click += new System.EventHandler(this.metroLinkReportForm_Click);
            // 
            // metroTileSettings
            // 
            this.metroTileSettings.ActiveControl = null;
            this.metroTileSettings.DisplayFocusBorder = false;
            this.metroTileSettings.Location = new System.Drawing.Point(539, 21);
            this.metroTileSettings.Name = "metroTileSettings";
            this.metroTileSettings.Size = new System.Drawing.Size(81, 40);
            this.metroTileSettings.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroTileSettings.TabIndex = 6;
            this.metroTileSettings.Text = "Settings";
            this.metroTileSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroTileSettings.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileSettings.TileImage")));
            this.metroTileSettings.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroTileSettings.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.metroToolTip.SetToolTip(this.metroTileSettings, "Customize your Cyrivex Dictionary *PRO*");
            this.metroTileSettings.UseSelectable = true;
            this.metroTileSettings.UseTileImage = true;
            this.metroTileSettings.Click += new System.EventHandler(this.metroTileSettings_Click);
            // 
            // metroCMenuRegistration
            // 
            this.metroCMenuRegistration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howToActiveYourCopyToolStripMenuItem,
            this.buyOnlineToolStripMenuItem,
            this.liveChatWithSalesAgentToolStripMenuItem,
            this.instantAciveThroughMobileBankingToolStripMenuItem,
            this.toolStripSeparator1,
            this.enterYourActivationKeyToolStripMenuItem});
            this.metroCMenuRegistration.Name = "metroCMenuRegistration";
            this.metroCMenuRegistration.Size = new System.Drawing.Size(299, 120);
            this.metroCMenuRegistration.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCMenuRegistration.UseCustomBackColor = true;
            this.metroCMenuRegistration.UseCustomForeColor = true;
            this.metroCMenuRegistration.UseStyleColors = true;
            // 
            // howToActiveYourCopyToolStripMenuItem
            // 
            this.howToActiveYourCopyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("howToActiveYourCopyToolStripMenuItem.Image")));
            this.howToActiveYourCopyToolStripMenuItem.Name = "howToActiveYourCopyToolStripMenuItem";
            this.howToActiveYourCopyToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.howToActiveYourCopyToolStripMenuItem.Text = "How to active your copy ?";
            this.howToActiveYourCopyToolStripMenuItem.Click += new System.EventHandler(this.howToActiveYourCopyToolStripMenuItem_Click);
            // 
            // buyOnlineToolStripMenuItem
            // 
            this.buyOnlineToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buyOnlineToolStripMenuItem.Image")));
            this.buyOnlineToolStripMenuItem.Name = "buyOnlineToolStripMenuItem";
            this.buyOnlineToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.buyOnlineToolStripMenuItem.Text = "Buy online";
            this.buyOnlineToolStripMenuItem.Click += new System.EventHandler(this.buyOnlineToolStripMenuItem_Click);
            // 
            // liveChatWithSalesAgentToolStripMenuItem
            // 
            this.liveChatWithSalesAgentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("liveChatWithSalesAgentToolStripMenuItem.Image")));
            this.liveChatWithSalesAgentToolStripMenuItem.Name = "liveChatWithSalesAgentToolStripMenuItem";
            this.liveChatWithSalesAgentToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.liveChatWithSalesAgentToolStripMenuItem.Text = "Live chat with us";
            this.liveChatWithSalesAgentToolStripMenuItem.Click += new System.EventHandler(this.liveChatWithSalesAgentToolStripMenuItem_Click);
            // 
            // instantAciveThroughMobileBankingToolStripMenuItem
            // 
            this.instantAciveThroughMobileBankingToolStripMenuItem.Name = "instantAciveThroughMobileBankingToolStripMenuItem";
            this.instantAciveThroughMobileBankingToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.instantAciveThroughMobileBankingToolStripMenuItem.Text = "Instant acive through mobile banking (BD)";
            this.instantAciveThroughMobileBankingToolStripMenuItem.Visible = false;
            this.instantAciveThroughMobileBankingToolStripMenuItem.Click += new System.EventHandler(this.instantAciveThroughMobileBankingToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(295, 6);
            // 
            // enterYourActivationKeyToolStripMenuItem
            // 
            this.enterYourActivationKeyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enterYourActivationKeyToolStripMenuItem.Image")));
            this.enterYourActivationKeyToolStripMenuItem.Name = "enterYourActivationKeyToolStripMenuItem";
            this.enterYourActivationKeyToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.enterYourActivationKeyToolStripMenuItem.Text = "Enter your activation key";
            this.enterYourActivationKeyToolStripMenuItem.Click += new System.EventHandler(this.enterYourActivationKeyToolStripMenuItem_Click);
            // 
            // metroToolTip
            // 
            this.metroToolTip.Style = MetroFramework.MetroColorStyle.Green;
            this.metroToolTip.StyleManager = null;
            this.metroToolTip.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroTileDBInstallTOP
            // 
            this.metroTileDBInstallTOP.ActiveControl = null;
            this.metroTileDBInstallTOP.DisplayFocusBorder = false;
            this.metroTileDBInstallTOP.Location = new System.Drawing.Point(440, 21);
            this.metroTileDBInstallTOP.Name = "metroTileDBInstallTOP";
            this.metroTileDBInstallTOP.Size = new System.Drawing.Size(98, 40);
            this.metroTileDBInstallTOP.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroTileDBInstallTOP.TabIndex = 11;
            this.metroTileDBInstallTOP.Text = "Databases";
            this.metroTileDBInstallTOP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroTileDBInstallTOP.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileDBInstallTOP.TileImage")));
            this.metroTileDBInstallTOP.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroTileDBInstallTOP.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.metroToolTip.SetToolTip(this.metroTileDBInstallTOP, "Install all databases in one click !");
            this.metroTileDBInstallTOP.UseSelectable = true;
            this.metroTileDBInstallTOP.UseTileImage = true;
            this.metroTileDBInstallTOP.Click += new System.EventHandler(this.metroTileDBInstallTOP_Click);
            // 
            // metroTileMessages
            // 
            this.metroTileMessages.ActiveControl = null;
            this.metroTileMessages.DisplayFocusBorder = false;
            this.metroTileMessages.Location = new System.Drawing.Point(341, 21);
            this.metroTileMessages.Name = "metroTileMessages";
            this.metroTileMessages.Size = new System.Drawing.Size(98, 40);
            this.metroTileMessages.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileMessages.TabIndex = 15;
            this.metroTileMessages.Text = "Messages";
            this.metroTileMessages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroTileMessages.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileMessages.TileImage")));
            this.metroTileMessages.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroTileMessages.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.metroToolTip.SetToolTip(this.metroTileMessages, "Read Messages and Notifications.");
            this.metroTileMessages.UseSelectable = true;
            this.metroTileMessages.UseTileImage = true;
            this.metroTileMessages.Visible = false;
            this.metroTileMessages.Click += new System.EventHandler(this.metroTileMessages_Click);
            // 
            // metroLinkSendUsReportNo
            // 
            this.metroLinkSendUsReportNo.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkSendUsReportNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkSendUsReportNo.Location = new System.Drawing.Point(193, 2);
            this.metroLinkSendUsReportNo.Name = "metroLinkSendUsReportNo";
            this.metroLinkSendUsReportNo.Size = new System.Drawing.Size(27, 13);
            this.metroLinkSendUsReportNo.Style = MetroFramework.MetroColorStyle.Red;
            this.metroLinkSendUsReportNo.TabIndex = 21;
            this.metroLinkSendUsReportNo.Text = "না";
            this.metroLinkSendUsReportNo.UseCustomBackColor = true;
            this.metroLinkSendUsReportNo.UseSelectable = true;
            this.metroLinkSendUsReportNo.UseStyleColors = true;
            this.metroLinkSendUsReportNo.Click += new System.EventHandler(this.metroLinkSendUsReportNo_Click);
            // 
            // metroCMenuHelp
            // 
            this.metroCMenuHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openHelpFileToolStripMenuItem,
            this.toolStripSeparator5,
            this.readBlogPostsToolStripMenuItem,
            this.helpOnLiveChatToolStripMenuItem,
            this.checkForUpdateToolStripMenuItem});
            this.metroCMenuHelp.Name = "metroCMenuHelp";
            this.metroCMenuHelp.Size = new System.Drawing.Size(166, 98);
            // 
            // openHelpFileToolStripMenuItem
            // 
            this.openHelpFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openHelpFileToolStripMenuItem.Image")));
            this.openHelpFileToolStripMenuItem.Name = "openHelpFileToolStripMenuItem";
            this.openHelpFileToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.openHelpFileToolStripMenuItem.Text = "Open help file";
            this.openHelpFileToolStripMenuItem.Click += new System.EventHandler(this.openHelpFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(162, 6);
            // 
            // readBlogPostsToolStripMenuItem
            // 
            this.readBlogPostsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("readBlogPostsToolStripMenuItem.Image")));
            this.readBlogPostsToolStripMenuItem.Name = "readBlogPostsToolStripMenuItem";
            this.readBlogPostsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.readBlogPostsToolStripMenuItem.Text = "Read blog posts";
            this.readBlogPostsToolStripMenuItem.Click += new System.EventHandler(this.readBlogPostsToolStripMenuItem_Click);
            // 
            // helpOnLiveChatToolStripMenuItem
            // 
            this.helpOnLiveChatToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpOnLiveChatToolStripMenuItem.Image")));
            this.helpOnLiveChatToolStripMenuItem.Name = "helpOnLiveChatToolStripMenuItem";
            this.helpOnLiveChatToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.helpOnLiveChatToolStripMenuItem.Text = "Help on live chat";
            this.helpOnLiveChatToolStripMenuItem.Click += new System.EventHandler(this.helpOnLiveChatToolStripMenuItem_Click);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("checkForUpdateToolStripMenuItem.Image")));
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // hotKeyDictionaryMain
            // 
            this.hotKeyDictionaryMain.Location = new System.Drawing.Point(712, 6);
            this.hotKeyDictionaryMain.Name = "hotKeyDictionaryMain";
            this.hotKeyDictionaryMain.Size = new System.Drawing.Size(24, 19);
            this.hotKeyDictionaryMain.TabIndex = 7;
            this.hotKeyDictionaryMain.Text = "SP Hotkey";
            this.hotKeyDictionaryMain.Visible = false;
            this.hotKeyDictionaryMain.HotKeyPressed += new SPKBHook.HotKey.HotKeyEventHandler(this.hotKeyDictionaryMain_HotKeyPressed);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroTextBoxSearch);
            this.groupBox1.Controls.Add(this.metroTabControlOptions);
            this.groupBox1.Location = new System.Drawing.Point(7, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 318);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // htmlPanelToastNotifyH
            // 
            this.htmlPanelToastNotifyH.AutoScroll = true;
            this.htmlPanelToastNotifyH.BackColor = System.Drawing.SystemColors.Window;
            this.htmlPanelToastNotifyH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.htmlPanelToastNotifyH.BaseStylesheet = "";
            this.htmlPanelToastNotifyH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.htmlPanelToastNotifyH.Location = new System.Drawing.Point(688, 8);
            this.htmlPanelToastNotifyH.Name = "htmlPanelToastNotifyH";
            this.htmlPanelToastNotifyH.Size = new System.Drawing.Size(28, 17);
            this.htmlPanelToastNotifyH.TabIndex = 9;
            this.htmlPanelToastNotifyH.Text = null;
            this.htmlPanelToastNotifyH.Visible = false;
            // 
            // htmlToolTip
            // 
            this.htmlToolTip.OwnerDraw = true;
            // 
            // notifyIconSysTray
            // 
            this.notifyIconSysTray.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIconSysTray.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconSysTray.Icon")));
            this.notifyIconSysTray.Text = "Cyrivex Dictionary *PRO*";
            this.notifyIconSysTray.Visible = true;
            this.notifyIconSysTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconSysTray_MouseDoubleClick);
            // 
            // sharpClipboard
            // 
            this.sharpClipboard.MonitorClipboard = true;
            this.sharpClipboard.ObservableFormats.All = true;
            this.sharpClipboard.ObservableFormats.Files = false;
            this.sharpClipboard.ObservableFormats.Images = false;
            this.sharpClipboard.ObservableFormats.Others = false;
            this.sharpClipboard.ObservableFormats.Texts = true;
            this.sharpClipboard.ObserveLastEntry = false;
            this.sharpClipboard.Tag = null;
            this.sharpClipboard.ClipboardChanged += new System.EventHandler<WK.Libraries.SharpClipboardNS.SharpClipboard.ClipboardChangedEventArgs>(this.sharpClipboard_ClipboardChanged);
            // 
            // metroLink3
            // 
            this.metroLink3.BackColor = System.Drawing.Color.Transparent;
            this.metroLink3.Location = new System.Drawing.Point(668, 330);
            this.metroLink3.Name = "metroLink3";
            this.metroLink3.Size = new System.Drawing.Size(10, 16);
            this.metroLink3.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLink3.TabIndex = 14;
            this.metroLink3.Text = "|";
            this.metroLink3.UseCustomBackColor = true;
            this.metroLink3.UseSelectable = true;
            this.metroLink3.UseStyleColors = true;
            // 
            // metroLink5
            // 
            this.metroLink5.BackColor = System.Drawing.Color.Transparent;
            this.metroLink5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.metroLink5.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.metroLink5.Location = new System.Drawing.Point(1, 1);
            this.metroLink5.Name = "metroLink5";
            this.metroLink5.Size = new System.Drawing.Size(169, 16);
            this.metroLink5.Style = MetroFramework.MetroColorStyle.Black;
            this.metroLink5.TabIndex = 20;
            this.metroLink5.Text = "এই ফলাফলে আপনি কি সন্তুষ্ট ?";
            this.metroLink5.UseCustomBackColor = true;
            this.metroLink5.UseSelectable = true;
            this.metroLink5.UseStyleColors = true;
            // 
            // panelReportDesk
            // 
            this.panelReportDesk.Controls.Add(this.metroLinkSendUsReportMedium);
            this.panelReportDesk.Controls.Add(this.metroLinkSendUsReportNo);
            this.panelReportDesk.Controls.Add(this.metroLinkSendUsReportYes);
            this.panelReportDesk.Controls.Add(this.metroLink5);
            this.panelReportDesk.Location = new System.Drawing.Point(227, 329);
            this.panelReportDesk.Name = "panelReportDesk";
            this.panelReportDesk.Size = new System.Drawing.Size(287, 18);
            this.panelReportDesk.TabIndex = 20;
            // 
            // metroLinkSendUsReportMedium
            // 
            this.metroLinkSendUsReportMedium.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkSendUsReportMedium.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkSendUsReportMedium.Location = new System.Drawing.Point(221, 2);
            this.metroLinkSendUsReportMedium.Name = "metroLinkSendUsReportMedium";
            this.metroLinkSendUsReportMedium.Size = new System.Drawing.Size(57, 13);
            this.metroLinkSendUsReportMedium.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLinkSendUsReportMedium.TabIndex = 23;
            this.metroLinkSendUsReportMedium.Text = "কোনরকম";
            this.metroLinkSendUsReportMedium.UseCustomBackColor = true;
            this.metroLinkSendUsReportMedium.UseSelectable = true;
            this.metroLinkSendUsReportMedium.UseStyleColors = true;
            this.metroLinkSendUsReportMedium.Click += new System.EventHandler(this.metroLinkSendUsReportMedium_Click);
            // 
            // metroLinkSendUsReportYes
            // 
            this.metroLinkSendUsReportYes.BackColor = System.Drawing.Color.Transparent;
            this.metroLinkSendUsReportYes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLinkSendUsReportYes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLinkSendUsReportYes.Location = new System.Drawing.Point(170, 2);
            this.metroLinkSendUsReportYes.Name = "metroLinkSendUsReportYes";
            this.metroLinkSendUsReportYes.Size = new System.Drawing.Size(29, 13);
            this.metroLinkSendUsReportYes.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLinkSendUsReportYes.TabIndex = 22;
            this.metroLinkSendUsReportYes.Text = "হ্যা ";
            this.metroLinkSendUsReportYes.UseCustomBackColor = true;
            this.metroLinkSendUsReportYes.UseSelectable = true;
            this.metroLinkSendUsReportYes.UseStyleColors = true;
            this.metroLinkSendUsReportYes.Click += new System.EventHandler(this.metroLinkSendUsReportYes_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 375);
            this.Controls.Add(this.panelReportDesk);
            this.Controls.Add(this.metroLinkDictCyrivex);
            this.Controls.Add(this.metroLink3);
            this.Controls.Add(this.metroLinkReportForm);
            this.Controls.Add(this.htmlPanelToastNotifyH);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.hotKeyDictionaryMain);
            this.Controls.Add(this.metroTileTitleBarTop);
            this.Controls.Add(this.metroPanelStatusStrip);
            this.Controls.Add(this.metroTabControlDictionary);
            this.Controls.Add(this.metroTileBtnHelp);
            this.Controls.Add(this.metroTileSettings);
            this.Controls.Add(this.metroTileDBInstallTOP);
            this.Controls.Add(this.metroTileMessages);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "GalnoNia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.metroTileTitleBarTop.ResumeLayout(false);
            this.metroTileTitleBarTop.PerformLayout();
            this.metroTabControlOptions.ResumeLayout(false);
            this.metroTabPage3.ResumeLayout(false);
            this.metroCMenuSearch.ResumeLayout(false);
            this.metroTabPage7.ResumeLayout(false);
            this.metroPanelBookmarkOptions.ResumeLayout(false);
            this.metroTabControlDictionary.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.metroTabPage2.ResumeLayout(false);
            this.metroCMenuAbout.ResumeLayout(false);
            this.metroTabPage5.ResumeLayout(false);
            this.panelE2BClassic.ResumeLayout(false);
            this.panelE2BClassic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEn2BnClassic)).EndInit();
            this.metroTabPage6.ResumeLayout(false);
            this.metroPanelbn2bnDBNotFound.ResumeLayout(false);
            this.metroPanelbn2bnDBNotFound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.metroTabPage4.ResumeLayout(false);
            this.htmlPanelBN2BN.ResumeLayout(false);
            this.metroPanelBNtoBNDBNotFound.ResumeLayout(false);
            this.metroPanelBNtoBNDBNotFound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.metroTabPage8.ResumeLayout(false);
            this.htmlPanelEN2EN.ResumeLayout(false);
            this.metroPanelEn2EnNODB.ResumeLayout(false);
            this.metroPanelEn2EnNODB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.metroTabPage9.ResumeLayout(false);
            this.metroPanelStatusStrip.ResumeLayout(false);
            this.metroCMenuRegistration.ResumeLayout(false);
            this.metroCMenuHelp.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelReportDesk.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The container handed to the context menus, tray icon and clipboard watcher when they are
        /// built. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroTile metroTileTitleBarTop;
        private MetroFramework.Controls.MetroTextBox metroTextBoxSearch;
        private MetroFramework.Controls.MetroTabControl metroTabControlDictionary;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private MetroFramework.Controls.MetroTabControl metroTabControlOptions;
        private MetroFramework.Controls.MetroTabPage metroTabPage3;
        private MetroFramework.Controls.MetroTabPage metroTabPage5;
        /// <summary>
        /// Suggestion list. Its items are plain strings, including the upgrade line shown to
        /// unlicensed users.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxSearchResults;
        private MetroFramework.Controls.MetroTile metroTileBtnHelp;
        private MetroFramework.Controls.MetroPanel metroPanelStatusStrip;
        private MetroFramework.Controls.MetroTile metroTileSettings;
        private MetroFramework.Controls.MetroLink metroLinkVisitCyrivex;
        private MetroFramework.Controls.MetroLink metroLink4;
        private MetroFramework.Controls.MetroLink metroLinkButtonAbout;
        private MetroFramework.Controls.MetroLink metroLinkRegAbSep;
        private MetroFramework.Controls.MetroContextMenu metroCMenuRegistration;
        private System.Windows.Forms.ToolStripMenuItem buyOnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem enterYourActivationKeyToolStripMenuItem;
        private MetroFramework.Controls.MetroContextMenu metroCMenuAbout;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendYourOpinionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem developersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem likeOurFacebookPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem followUsOnTwitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem visitOurWebsiteToolStripMenuItem;
        private MetroFramework.Components.MetroToolTip metroToolTip;
        private MetroFramework.Controls.MetroTabPage metroTabPage7;
        private MetroFramework.Controls.MetroLabel metroLabelTitle;
        private MetroFramework.Controls.MetroContextMenu metroCMenuSearch;
        private System.Windows.Forms.ToolStripMenuItem watchVideosOnYoutubeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToActiveYourCopyToolStripMenuItem;
        private MetroFramework.Controls.MetroContextMenu metroCMenuHelp;
        private System.Windows.Forms.ToolStripMenuItem openHelpFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem readBlogPostsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpOnLiveChatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pronounciationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookmarkThisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem googleSearchToolStripMenuItem;
        /// <summary>
        /// Global hotkey component. LoadSettings registers the keys, and each press reaches
        /// hotKeyDictionaryMain_HotKeyPressed, which compares it as text.
        /// </summary>
        private SPKBHook.HotKey hotKeyDictionaryMain;
        private System.Windows.Forms.Panel panelE2BClassic;
        private System.Windows.Forms.PictureBox pictureBoxEn2BnClassic;
        private MetroFramework.Controls.MetroButton metroBtnEnBnClassicDBDownload;
        private MetroFramework.Controls.MetroButton metroButtonGtransGetMeaning;
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanelGTranslate;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroTabPage metroTabPage6;
        private MetroFramework.Controls.MetroTabPage metroTabPage8;
        /// <summary>
        /// Offline tab result panel, written by LoadOffline and by both offline fallbacks.
        /// </summary>
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanelOfflineResult;
        /// <summary>
        /// A tiny hidden panel used only as a text buffer for building toast bodies.
        /// </summary>
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanelToastNotifyH;
        private System.Windows.Forms.ToolStripMenuItem instantAciveThroughMobileBankingToolStripMenuItem;
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanelbn2en;
        private System.Windows.Forms.ListBox listBoxBookmarks;
        private MetroFramework.Controls.MetroLink metroLinkBookmarkRemoved;
        private System.Windows.Forms.ToolStripMenuItem liveChatWithSalesAgentToolStripMenuItem;
        private MetroFramework.Controls.MetroLink metroLinkRegistration;
        private MetroFramework.Controls.MetroPanel metroPanelBookmarkOptions;
        private MetroFramework.Controls.MetroTextBox metroTextBoxgTransText;
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanelEN2EN;
        private MetroFramework.Controls.MetroLink metroLinkFreeVsPROLink;
        private MetroFramework.Controls.MetroLink metroLink1;
        private MetroFramework.Controls.MetroPanel metroPanelEn2EnNODB;
        private MetroFramework.Controls.MetroButton metroButtonEntoEnDBDownload;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroPanel metroPanelbn2bnDBNotFound;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MetroFramework.Controls.MetroButton metroButtonDownloadDBbn2enD;
        private MetroFramework.Controls.MetroTabPage metroTabPage4;
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanelBN2BN;
        private MetroFramework.Controls.MetroPanel metroPanelBNtoBNDBNotFound;
        private MetroFramework.Controls.MetroButton metroButtonBN2BNDBDonwload;
        private System.Windows.Forms.PictureBox pictureBox3;
        private MetroFramework.Controls.MetroLink metroLinkReportForm;
        private MetroFramework.Drawing.Html.HtmlToolTip htmlToolTip;
        /// <summary>
        /// Tray icon. It starts visible, frmMain_Resize shows it on minimize and hides it again on
        /// restore.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIconSysTray;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        /// <summary>
        /// Watches text formats only. Its handler acts only in the copy-a-text mode.
        /// </summary>
        private WK.Libraries.SharpClipboardNS.SharpClipboard sharpClipboard;
        private MetroFramework.Controls.MetroTile metroTileDBInstallTOP;
        private MetroFramework.Controls.MetroLink metroLinkDictCyrivex;
        private MetroFramework.Controls.MetroLink metroLink3;
        private MetroFramework.Controls.MetroLink metroLinkTrialLicenseActivated;
        private MetroFramework.Controls.MetroLink metroLinkRemoveTrialActivationKey;
        private MetroFramework.Controls.MetroLink metroLinkBookmarkThis;
        private MetroFramework.Controls.MetroTile metroTileMessages;
        private MetroFramework.Controls.MetroLink metroLink5;
        /// <summary>
        /// Rating panel under the dictionary tabs. Load hides it, and UpdateReportDesk and the
        /// three rating links toggle it.
        /// </summary>
        private System.Windows.Forms.Panel panelReportDesk;
        private MetroFramework.Controls.MetroLink metroLinkSendUsReportYes;
        private MetroFramework.Controls.MetroLink metroLinkSendUsReportNo;
        private MetroFramework.Controls.MetroLink metroLinkSendUsReportMedium;
        private MetroFramework.Controls.MetroLink metroLinkRefreshBookmark;
        private MetroFramework.Controls.MetroTabPage metroTabPage9;
        /// <summary>
        /// Word-by-word output panel. Its base stylesheet colours the label elements that hold the
        /// meanings.
        /// </summary>
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanelATrans;
        private MetroFramework.Controls.MetroTextBox metroTextBoxAtrans;
        private MetroFramework.Controls.MetroButton metroButtonATransDO;
    }
}
