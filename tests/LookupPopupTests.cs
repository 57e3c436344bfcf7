/*
 * Exercises the ways a word reaches the popup and the toast. One way calls the hotkey handler
 * directly after the word is put on the clipboard. The other lets the clipboard watch, switched on
 * by the CallTransWin setting, notice a copy. Popup settings are written through App.Setting
 * before the window or form is created. The popup's own timer and size handling are checked by
 * opening PopupTransWinForm directly.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DictionaryApp.Tools;
using GalnoNia.Forms;
using SPRuntime.IO;
using vallalin;
using Xunit;

namespace GalnoNia.Tests
{
    /// <summary>
    /// The hotkey and clipboard lookups, the popup window and the toast.
    /// </summary>
    public class LookupPopupTests
    {
        /// <summary>
        /// The word goes in through the clipboard, and the handler is then called with
        /// HotKeyEventArgs built from "Tab".
        /// </summary>
        static void PressHotkey(MainWindow main, string copied)
        {
            Clipboard.SetText(copied);
            App.Call(main.Form, "hotKeyDictionaryMain_HotKeyPressed", null, new SPKBHook.HotKeyEventArgs("Tab"));
        }

        [Fact]
        public void HotkeyShowsTheCopiedWordInThePopupAndRecordsIt()
        {
            // Popup Window is chosen so the hotkey opens frmPopupTransWin instead of a toast.
            App.Setting("PopupTransWin", "Type", "Popup Window");
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    PressHotkey(main, "Water");
                    // The popup is found by its form name. The copied "Water" must be searched
                    // lower-cased, as "water".
                    PopupTransWinForm popup = (PopupTransWinForm)Application.OpenForms["frmPopupTransWin"];
                    Assert.Equal("water", popup.metroTextBoxSearch.Text);
                    string meaning = App.Field<TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel>(popup, "htmlPanelPopTransWinResult").Text;
                    Assert.Contains("<br></br><b><u>word</u></b><br></br>পানি", meaning);
                    Assert.Contains("<b>*PRO*</b> - জল<b>...upgrade to *PRO*</b>", meaning);
                    // The popup lookup is recorded in the main form's usage file, under section
                    // PTransWinSearch, with PopupTransWin as the value.
                    Assert.Equal("PopupTransWin", IniFileHelper.ReadValue("PTransWinSearch", "water", App.Field<string>(main.Form, "ReportFilePath"), ""));

                    // Answering Yes adds a water section to the bookmark file. It is deleted right
                    // after so the bookmark list starts empty in other tests.
                    var shown = App.Answering(box => DialogResult.Yes, () => App.Click(popup, "metroLinkBookmarkThisWord_Click"), popup);
                    Assert.Contains("water", IniFileHelper.ReadSections(AppPaths.BookmarkFile));
                    IniFileHelper.DeleteSection("water", AppPaths.BookmarkFile);
                    popup.Close();
                }
            }
            finally
            {
                App.Setting("PopupTransWin", "Type", "Toast Notification");
            }
        }

        [Fact]
        public void HotkeyShowsAToastOrNotFound()
        {
            using (MainWindow main = new MainWindow())
            {
                // Toasts are answered with None. All presses happen inside one call so every toast
                // shown is collected.
                var shown = App.Answering(toast => DialogResult.None, () =>
                {
                    PressHotkey(main, "house");
                    // "qqqq" has no entry and must give the not-found toast.
                    PressHotkey(main, "qqqq");
                    // Without phrase capture, after a Bangla search, the English dictionary is still picked.
                    App.Setting("PopupTransWin", "PhaseCapture", "False");
                    // A Bangla search comes first, then house again with phrase capture off. The
                    // second house toast shows the English dictionary was still chosen.
                    main.Type("বই");
                    PressHotkey(main, "house");
                    App.Pump(() => false, 300);
                });
                App.Setting("PopupTransWin", "PhaseCapture", "True");
                // Exactly two house toasts are expected: one from the first press and one from the
                // last.
                Assert.Equal(2, shown.Count(text => text.Contains("<u>house</u>") && text.Contains("বাড়ি")));
                Assert.Contains(shown, text => text.Contains("Not found !") && text.Contains("Word meaning not found"));
            }
        }

        [Fact]
        public void CopyingATextOpensThePopupInClipboardMode()
        {
            // Switches the popup to open on copy. The finally block sets the hotkey mode back for
            // the other tests.
            App.Setting("PopupTransWin", "CallTransWin", "When_I_Copy_A_Text");
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    // The copy is made 700 ms after the window opens.
                    App.Pump(() => false, 700);
                    Clipboard.SetText("Book");
                    // Pumps until the popup exists, because the copy is noticed by the watch and
                    // not at once.
                    App.Pump(() => Application.OpenForms["frmPopupTransWin"] != null);
                    PopupTransWinForm popup = (PopupTransWinForm)Application.OpenForms["frmPopupTransWin"];
                    // The copied "Book" must be searched lower-cased.
                    Assert.Equal("book", popup.metroTextBoxSearch.Text);
                    popup.Close();
                }
            }
            finally
            {
                App.Setting("PopupTransWin", "CallTransWin", "When_I_Press_Hotkey");
            }
        }

        [Fact]
        public void PopupOpensAtItsRememberedSize()
        {
            App.Setting("PopupTransWin", "Width", "500");
            App.Setting("PopupTransWin", "Height", "420");
            // Opened twice, so the second opening must still be 500 by 420. Whatever the first
            // popup stores on closing must not change the size the next one reads.
            for (int open = 0; open < 2; open++)
            {
                PopupTransWinForm popup = new PopupTransWinForm();
                popup.Show();
                Assert.Equal(new System.Drawing.Size(500, 420), popup.ClientSize);
                popup.Close();
            }
        }

        [Fact]
        public void PopupClosesItselfAfterTheTimeoutUnlessStopped()
        {
            App.Setting("PopupTransWin", "Timeout", "1");
            App.Setting("PopupTransWin", "TimerStatus", "Enabled");
            try
            {
                PopupTransWinForm popup = new PopupTransWinForm();
                popup.Show();
                // Timeout 1 gives a 100 ms interval, and the popup must dispose itself within 3
                // seconds.
                Assert.Equal(100, App.Field<Timer>(popup, "autoCloseTimer").Interval);
                App.Pump(() => popup.IsDisposed, 3000);
                Assert.True(popup.IsDisposed);

                popup = new PopupTransWinForm();
                popup.Show();
                CheckBox stop = App.Field<CheckBox>(popup, "metroCheckBoxPopupStopAutoClose");
                // Checking the box and calling its click handler stops the countdown. The popup
                // must survive 1.5 s, far past the 100 ms interval, and TimerStatus must become
                // Disabled.
                stop.Checked = true;
                App.Click(popup, "metroCheckBoxPopupStopAutoClose_Click");
                App.Pump(() => popup.IsDisposed, 1500);
                Assert.False(popup.IsDisposed);
                Assert.Equal("Disabled", IniFileHelper.ReadValue("PopupTransWin", "TimerStatus", AppPaths.ApplicationFile, ""));
                // The stored Width is the popup's outer Size.Width, not its ClientSize width.
                Assert.Equal(popup.Size.Width.ToString(), IniFileHelper.ReadValue("PopupTransWin", "Width", AppPaths.ApplicationFile, ""));
                popup.Close();
            }
            finally
            {
                // Sets Timeout and TimerStatus back to the values the other tests start from.
                App.Setting("PopupTransWin", "Timeout", "5");
                App.Setting("PopupTransWin", "TimerStatus", "Enabled");
            }
        }
    }
}
