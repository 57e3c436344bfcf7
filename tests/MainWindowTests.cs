/*
 * Runs the program through App.Run or wraps a window in MainWindow, then drives it with typed
 * searches, direct handler calls and menu clicks. The tests check what it shows, what it launches
 * as seen in App.StubCalls, and what it writes to its INI files. Dialogs are answered through
 * App.Answering; each text it returns begins with the dialog's type name followed by a colon. Many
 * settings and database files changed by a test are restored in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DictionaryApp.Tools;
using SPRuntime.IO;
using vallalin;
using vallalin.torvorio_36;
using Xunit;

namespace GalnoNia.Tests
{
    /// <summary>
    /// Jobs of the main window: start, search, dictionary tabs, translation, bookmarks, menus,
    /// window handling, rating, first run and the messages tile.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartChecksTheLicenceAndShowsRegistrationFirstThenMinimizes()
        {
            // With RegWinStartup True, every start in this test is expected to show a torvorio_214
            // box.
            App.Setting("Application", "RegWinStartup", "True");
            // Called before the program's handler: from another thread, where that handler would
            // freeze the program, it stops it (the timer takes in what its handlers throw).
            int thread = System.Threading.Thread.CurrentThread.ManagedThreadId;
            System.Timers.ElapsedEventHandler sameThread = (sender, e) => Assert.Equal(thread, System.Threading.Thread.CurrentThread.ManagedThreadId);
            frmMain.updateTimer.Elapsed += sameThread;
            try
            {
                string[] suggestions = null;
                var shown = App.Answering(dialog =>
                {
                    // Left open until the startup update check has found the new build and its
                    // dialog has been answered.
                    if (dialog is torvorio_214)
                    {
                        // Keeps torvorio_214 open for up to 15 s until frmUpdateCheck appears,
                        // then until that dialog has gone.
                        App.Pump(() => Application.OpenForms.OfType<frmUpdateCheck>().Any(), 15000);
                        App.Pump(() => !Application.OpenForms.OfType<frmUpdateCheck>().Any());
                    }
                    return DialogResult.Cancel;
                }, () => App.Run("", main =>
                {
                    App.Field<TextBox>(main, "metroTextBoxSearch").Text = "hello";
                    // Suggestions are read inside the run, before ExitMenu ends the program.
                    suggestions = App.Field<ListBox>(main, "listBoxSearchResults").Items.Cast<string>().ToArray();
                    App.Click(main, "ExitMenu_Click");
                }));
                // Split(':')[0] keeps each text's type name, so the order asserted is torvorio_214
                // and then frmUpdateCheck, with nothing else.
                Assert.Equal(new[] { "torvorio_214", "frmUpdateCheck" }, shown.Select(text => text.Split(':')[0]));
                Assert.Equal("InValid", SharedState.Text);
                Assert.Contains("hello", suggestions);

                bool minimized = false, onScreen = true, trayAfterExit = true;
                shown = App.Answering(dialog => DialogResult.Cancel, () => App.Run("-minimized", main =>
                {
                    NotifyIcon tray = App.Field<NotifyIcon>(main, "notifyIconSysTray");
                    // Given the time to reach the window manager, the start leaves only the tray icon.
                    App.Pump(() => false, 1000);
                    App.Pump(() => tray.Visible && !App.OnScreen(main), 3000);
                    minimized = main.WindowState == FormWindowState.Minimized && tray.Visible;
                    onScreen = App.OnScreen(main);
                    App.Click(main, "ExitMenu_Click");
                    // Read after ExitMenu, so exiting must have hidden the tray icon.
                    trayAfterExit = tray.Visible;
                }));
                Assert.StartsWith("torvorio_214", shown.Single());
                Assert.True(minimized);
                Assert.False(onScreen);
                Assert.False(trayAfterExit);

                // RT=1: the online check asks for a key for this volume's serial and refuses the typed one.
                App.Setting("Application", "RT", "1");
                frmMain form = new frmMain("");
                // The torvorio_214 box gets "1234567" typed into its key box and is answered OK.
                shown = App.Answering(dialog => { if (dialog is torvorio_214) App.Field<TextBox>(dialog, "metroTextBoxYourLicKey").Text = "1234567"; return DialogResult.OK; }, () => form.Show(), form);
                MainWindow.Close(form);
                string id = IniFileHelper.ReadValue("Application", "ID", AppPaths.ApplicationFile, "");
                // The id must be W7S followed only by digits, such as W7S12345, and the refusal
                // box must show that same id.
                Assert.Matches("^W7S[0-9]+$", id);
                Assert.Contains(shown, text => text.StartsWith("torvorio_214") && text.Contains(id));
                Assert.Contains(shown, text => text.Contains("Incorrect product key."));
                Assert.Equal("InValid", SharedState.Text);
            }
            finally
            {
                // Detaches the handler from the static timer so it does not carry over into later
                // tests.
                frmMain.updateTimer.Elapsed -= sameThread;
                App.Setting("Application", "RegWinStartup", "False");
                App.Setting("Application", "RT", "0");
            }
        }

        [Fact]
        public void ARefusedTrialKeyLeavesTheCopyUnlicensedWithoutTheRegistrationDialog()
        {
            // Writes the trial key into Key3 of the licence file in the test folder; the finally
            // block clears it again.
            IniFileHelper.WriteValue("ProductKey", "Key3", "ADICT12345", App.File("lic.spflic"));
            App.Setting("Application", "RegWinStartup", "True");
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    // An empty Shown list means no dialog appeared at start, even with
                    // RegWinStartup True.
                    Assert.Empty(main.Shown);
                    Assert.Equal("InValid", SharedState.Text);
                    Assert.False(main.Get<Control>("metroLinkTrialLicenseActivated").Visible);
                }
            }
            finally
            {
                IniFileHelper.WriteValue("ProductKey", "Key3", "", App.File("lic.spflic"));
                App.Setting("Application", "RegWinStartup", "False");
            }
        }

        [Fact]
        public void SearchShowsSuggestionsAndShortenedMeaningsFallsBackAndClears()
        {
            using (MainWindow main = new MainWindow())
            {
                ListBox suggestions = main.Get<ListBox>("listBoxSearchResults");
                main.Type("hello");
                // Five words are listed, followed by an upgrade row in place of further results.
                Assert.Equal(new[] { "hello", "house", "book", "water", "good", "Upgrade to *PRO* to see more results" }, suggestions.Items.Cast<string>());
                string offline = main.Html("htmlPanelOfflineResult");
                Assert.Contains("<b><u>noun</u></b><br></br><b>*PRO*</b> - অভিবাদন<b>...upgrade to *PRO*</b><br></br>সম্ভাষণ", offline);
                Assert.Contains("<b><u>word</u></b><br></br>হ্যালো", offline);
                Assert.Contains("বাংলা একাডেমি-এর ডিকশনারি-</b>\nহ্যালো, অভিবাদনসূচক .....<p style='color:red'>Want to read more", offline);

                main.Type("বই");
                Assert.Equal("বই", suggestions.Items[0]);
                // "n-volume".Substring(2) is "volume", which must appear in the Bangla word's
                // meaning.
                Assert.Contains("n-volume".Substring(2), main.Html("htmlPanelOfflineResult"));

                main.Type("river");
                Assert.StartsWith("<b><u>word</u><b><br></br><br></br>নদী,তটিনী <br/><br/><br/>", main.Html("htmlPanelOfflineResult"));

                // Clearing the search must empty both the suggestion list and the meaning panel.
                main.Type("");
                Assert.Empty(suggestions.Items);
                Assert.Equal("", main.Html("htmlPanelOfflineResult"));

                main.Type("wat");
                // Selecting the first suggestion for "wat", which is "water", makes it the current
                // word and shows its meaning.
                suggestions.SelectedIndex = 0;
                Assert.Equal("water", frmMain.CurrentWord);
                Assert.Contains("পানি", main.Html("htmlPanelOfflineResult"));
            }
        }

        [Fact]
        public void DictionaryTabsShowTheirDatabasesOrTheDownloadPanel()
        {
            using (MainWindow main = new MainWindow())
            {
                TabControl tabs = main.Get<TabControl>("metroTabControlDictionary");
                // FindIndex gives -1 for a title no page has.
                Func<string, int> tab = text => tabs.TabPages.Cast<TabPage>().ToList().FindIndex(tabPage => tabPage.Text == text);

                main.Type("hello");
                tabs.SelectedIndex = tab("e2b(classic)");
                Bitmap page = (Bitmap)main.Get<PictureBox>("pictureBoxEn2BnClassic").Image;
                // Some pixel on row 80 with red under 128 shows that the page image has content.
                Assert.Contains(Enumerable.Range(0, page.Width), x => page.GetPixel(x, 80).R < 128);
                Assert.False(main.Get<Control>("metroBtnEnBnClassicDBDownload").Visible);

                tabs.SelectedIndex = tab("en2en");
                Assert.Equal("used as a greeting o.....<p style='color:red'>Want to read more ? upgrade to *PRO*</p>", main.Html("htmlPanelEN2EN"));

                main.Type("বই");
                tabs.SelectedIndex = tab("bn2en");
                // Only the first 20 UTF-16 characters of the expected text are compared.
                Assert.StartsWith("book; e.g. আমি একটি বই পড়ি - I read a book".Substring(0, 20), main.Html("htmlPanelbn2en"));
                tabs.SelectedIndex = tab("bn2bn");
                Assert.StartsWith("<b>বাংলা একাডেমি-এর ডাটাবেজ হতেঃ</b>\nগ্রন্থ, পুস্তক", main.Html("htmlPanelBN2BN"));
                Assert.Contains("অপরাজেয় ডিকশনারি", main.Html("htmlPanelBN2BN"));

                // Each entry gives a tab title, a database path under the test folder, and the
                // control that must show while that database is away.
                foreach (string[] missing in new[] { new[] { "e2b(classic)", "db/e2b-classic", "metroBtnEnBnClassicDBDownload" }, new[] { "bn2en", "db/b2ed.spdb", "metroPanelbn2bnDBNotFound" }, new[] { "bn2bn", "db/bn2bn_adba.spdb", "metroPanelBNtoBNDBNotFound" }, new[] { "en2en", "db/e2e_db.spdb", "metroPanelEn2EnNODB" } })
                {
                    string path = App.File(missing[1]);
                    Directory.Move(path, path + ".away");
                    try
                    {
                        // Selecting page 0 first makes the next selection a real change, so the
                        // tab loads again even if it was already selected.
                        tabs.SelectedIndex = 0;
                        tabs.SelectedIndex = tab(missing[0]);
                        Assert.True(main.Get<Control>(missing[2]).Visible, missing[0]);
                    }
                    finally
                    {
                        // Moved back in finally so a failed assert does not leave the database
                        // missing for later tests.
                        Directory.Move(path + ".away", path);
                    }
                }
            }
        }

        [Fact]
        public void WordByWordTranslationBracketsEachWordsMeaning()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Get<TextBox>("metroTextBoxAtrans").Text = "hello  book zzz";
                App.Click(main.Form, "metroButtonATransDO_Click");
                // The double space yields no extra entry. Each word is followed by its meaning in
                // brackets, and "zzz" gets an empty label.
                Assert.Equal(" hello[ <label>হ্যালো</label >] book[ <label>বই</label >] zzz[ <label></label >]", main.Html("htmlPanelATrans"));
            }
        }

        [Fact]
        public void OnlineTranslationShowsTheServicesTranslation()
        {
            using (MainWindow main = new MainWindow())
            {
                // Translated on a worker, shown on the window's thread.
                System.Threading.Thread shownOn = null;
                main.Get<Control>("htmlPanelGTranslate").TextChanged += (sender, e) => shownOn = System.Threading.Thread.CurrentThread;
                main.Get<TextBox>("metroTextBoxgTransText").Text = "hello book";
                App.Click(main.Form, "metroButtonGtransGetMeaning_Click");
                App.Pump(() => shownOn != null);
                Assert.Equal("হ্যালো বই", main.Html("htmlPanelGTranslate"));
                Assert.Same(System.Threading.Thread.CurrentThread, shownOn);
            }
        }

        [Fact]
        public void BookmarksAreAddedShownAndRemoved()
        {
            using (MainWindow main = new MainWindow())
            {
                ListBox bookmarks = main.Get<ListBox>("listBoxBookmarks");
                main.Get<TabControl>("metroTabControlOptions").SelectedIndex = 1;
                main.Form.Activate();
                main.Get<Control>("metroTextBoxSearch").Focus();
                // SendKeys goes to the active window, so the test pumps until the main form is
                // active with the search box focused.
                App.Pump(() => Form.ActiveForm == main.Form);
                foreach (char key in "book")
                {
                    // Sent one key at a time with SendWait, so each is handled before the next.
                    SendKeys.SendWait(key.ToString());
                }
                Assert.Equal("book", main.Get<TextBox>("metroTextBoxSearch").Text);
                App.Answering(box => DialogResult.Yes, () => App.Click(main.Form, "metroLinkBookmarkThis_Click"));
                Assert.Equal(new[] { "book" }, bookmarks.Items.Cast<string>());

                // The search is cleared so that the meaning shown comes from the bookmark
                // selection.
                main.Type("");
                bookmarks.SelectedIndex = 0;
                Assert.Contains("বই", main.Html("htmlPanelOfflineResult"));

                var shown = App.Answering(box => DialogResult.Yes, () => App.Click(main.Form, "metroLinkBookmarkRemoved_Click"));
                Assert.Contains(shown, text => text.Contains("Bookmark removed sucessfull !"));
                // Removal must not raise a "load failed" box along the way.
                Assert.DoesNotContain(shown, text => text.Contains("load failed"));
                Assert.Empty(bookmarks.Items);
            }
        }

        [Fact]
        public void SearchContextMenuActsOnTheFocusedBox()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Type("water");
                main.Form.Activate();
                main.Get<Control>("metroTextBoxSearch").Focus();
                App.Pump(() => Form.ActiveForm == main.Form);

                // The search uses the focused box's text, "water", as its query.
                App.Click(main.Form, "googleSearchToolStripMenuItem_Click");
                App.Pump(() => App.StubCalls().Contains("q=water"));
                Assert.Contains("chrome.exe https://www.google.com/search?site=&source=talvovio&q=water", App.StubCalls());

                App.Answering(box => DialogResult.Yes, () => App.Click(main.Form, "bookmarkThisToolStripMenuItem_Click"));
                Assert.Contains("water", main.Get<ListBox>("listBoxBookmarks").Items.Cast<string>());
                // Deletes the bookmark so that other tests start with an empty bookmark list.
                IniFileHelper.DeleteSection("water", AppPaths.BookmarkFile);

                // Deleted first, so its existence afterwards shows this click wrote it.
                File.Delete(App.File("temp/speech.wav"));
                App.Click(main.Form, "pronounciationToolStripMenuItem_Click");
                App.Pump(() => File.Exists(App.File("temp/speech.wav")));
                Assert.True(File.Exists(App.File("temp/speech.wav")));
            }
        }

        [Fact]
        public void CloseButtonMinimizesToTheTrayOrEndsTheProgramAndTheShowHideHotkeyMinimizes()
        {
            using (MainWindow main = new MainWindow())
            {
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                App.Call(main.Form, "frmMain_FormClosing", null, closing);
                App.Pump(() => !main.Form.Visible);
                // The handler cancels the close: the window is minimized and hidden, and the tray
                // icon is shown.
                Assert.True(closing.Cancel);
                Assert.Equal(FormWindowState.Minimized, main.Form.WindowState);
                NotifyIcon tray = main.Get<NotifyIcon>("notifyIconSysTray");
                Assert.True(tray.Visible);
                Assert.False(main.Form.Visible);
                // The tray icon's menu holds two items.
                Assert.Equal(2, tray.ContextMenuStrip.Items.Count);
            }
            using (MainWindow main = new MainWindow())
            {
                // The show/hide hotkey minimizes a shown window.
                App.Call(main.Form, "hotKeyDictionaryMain_HotKeyPressed", null, new SPKBHook.HotKeyEventArgs("Control + Alt + D"));
                App.Pump(() => main.Form.WindowState == FormWindowState.Minimized);
                Assert.Equal(FormWindowState.Minimized, main.Form.WindowState);
            }
            App.Setting("Application", "CloseButtonAction", "Exit");
            try
            {
                // Counts Closing events while the close button is set to exit the program.
                int closings = 0;
                App.Run("", main =>
                {
                    // A second Closing is Application.Exit entered again from the handler, which
                    // then can't overflow the stack: it is detached.
                    main.Closing += (sender, e) =>
                    {
                        if (++closings > 1)
                        {
                            // CreateDelegate builds a delegate for the same method on the same
                            // form. It equals the subscribed handler, so -= removes it.
                            main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "frmMain_FormClosing");
                        }
                    };
                    App.Call(main, "frmMain_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
                });
                // A single close must end the program without entering Closing again.
                Assert.Equal(1, closings);
            }
            finally
            {
                App.Setting("Application", "CloseButtonAction", "Minimize");
            }
        }

        [Fact]
        public void DoubleClickingTheTrayIconBringsTheWindowBackEachTime()
        {
            bool[] restored = new bool[2];
            App.Answering(dialog => DialogResult.Cancel, () => App.Run("", main =>
            {
                NotifyIcon tray = App.Field<NotifyIcon>(main, "notifyIconSysTray");
                for (int i = 0; i < restored.Length; i++)
                {
                    // Each round sends the window to the tray and waits until it is hidden.
                    App.Call(main, "frmMain_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    App.Pump(() => tray.Visible && !App.OnScreen(main));
                    App.Call(main, "notifyIconSysTray_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                    // Given the time to be activated by the window manager.
                    App.Pump(() => false, 1000);
                    // A round counts only if the window is shown, Normal, on screen and the tray
                    // icon is hidden.
                    restored[i] = main.Visible && main.WindowState == FormWindowState.Normal && App.OnScreen(main) && !tray.Visible;
                }
                App.Click(main, "ExitMenu_Click");
            }));
            Assert.Equal(new[] { true, true }, restored);
        }

        [Fact]
        public void RatingAMeaningRecordsItInTheUsageFile()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Type("good");
                // The report panel is shown for "good" before it is rated.
                Assert.True(main.Get<Control>("panelReportDesk").Visible);
                var shown = App.Answering(toast => DialogResult.None, () =>
                {
                    App.Click(main.Form, "metroLinkSendUsReportMedium_Click");
                    App.Pump(() => false, 300);
                });
                string usageFile = App.Field<string>(main.Form, "ReportFilePath");
                // The rating is stored under SearchMissing for the word, with a value ending in
                // "@NotBad".
                Assert.EndsWith("@NotBad", IniFileHelper.ReadValue("SearchMissing", "good", usageFile, ""));
                Assert.Contains(shown, text => text.Contains("রিপোর্ট সফলভাবে পাঠানো হয়েছে"));
                main.Type("good");
                // After rating, the same search must no longer show the panel.
                Assert.False(main.Get<Control>("panelReportDesk").Visible);
            }
        }

        [Fact]
        public void LinksAndMenusOpenTheirPages()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Type("book");
                App.Click(main.Form, "metroLinkDictCyrivex_Click");
                App.Click(main.Form, "likeOurFacebookPageToolStripMenuItem_Click");
                App.Click(main.Form, "openHelpFileToolStripMenuItem_Click");
                // Waits for the help file, the last of the three launches, before reading the
                // calls.
                App.Pump(() => App.StubCalls().Contains("Help.chm"));
                string calls = App.StubCalls();
                Assert.Contains("chrome.exe https://dict.cyrivex.example/?s=book", calls);
                Assert.Contains("chrome.exe https://facebook.com/VendorPage/", calls);
                Assert.Contains("Help.chm opened", calls);
            }
        }

        [Fact]
        public void FirstRunCreatesTheStartupShortcutOnce()
        {
            // Points XDG_CONFIG_HOME at the test folder, so the shortcut is expected in
            // config/autostart there.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", App.File("config"));
            string shortcut = App.File("config/autostart/GalnoNia.exe.lnk");
            // FirstTimeRun 0 marks a first start; the window must create the shortcut and set the
            // value to 1.
            App.Setting("Application", "FirstTimeRun", "0");
            using (MainWindow main = new MainWindow())
            {
                Assert.True(File.Exists(shortcut));
                Assert.Equal("1", IniFileHelper.ReadValue("Application", "FirstTimeRun", AppPaths.ApplicationFile, ""));
                // The shortcut must start the program with -minimized.
                Assert.Contains("-minimized", File.ReadAllText(shortcut));
                // The shortcut is removed, and FirstTimeRun is left at 1.
                File.Delete(shortcut);
            }
        }

        [Fact]
        public void MessagesTileShowsTheReportServerSettings()
        {
            using (MainWindow main = new MainWindow())
            {
                var shown = App.Answering(box => DialogResult.OK, () => App.Click(main.Form, "metroTileMessages_Click"));
                // The box must show the report server's address followed by its user and token.
                Assert.Contains(shown, text => text.Contains("https://cyrivex.example/reports/ galnonia report-token"));
            }
        }
    }
}
