/*
 * Drives the report, torvorio_214, about and settings forms directly. Private fields are read
 * through App.Field and click handlers are invoked through App.Click. Message boxes raised during
 * a click are answered through App.Answering, and the texts it returns are what the asserts
 * search. INI values are read back with IniFileHelper to check what each action wrote. Tests that
 * change shared settings such as RT or the popup type set them back in finally blocks, because
 * later tests read the same files.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DictionaryApp.Tools;
using GalnoNia.Forms;
using MetroFramework.Controls;
using SPDictionaryPRO;
using SPDictionaryPRO.Views;
using SPLicenseCheck.Classes;
using SPRuntime.IO;
using vallalin;
using vallalin.torvorio_36;
using Xunit;

namespace GalnoNia.Tests
{
    /// <summary>
    /// The report, registration, about and settings dialogs.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Whether the box shows something darker than its background across its middle (its
        /// prompt, when it is empty and has no caret).
        /// </summary>
        static bool ShowsText(Control box)
        {
            // Pumps for 300 ms first so the box has been painted before its pixels are copied. The
            // capture reads the real screen, so the form must be shown and not covered by another
            // window.
            App.Pump(() => false, 300);
            System.Drawing.Rectangle area = box.RectangleToScreen(box.ClientRectangle);
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(area.Width, area.Height))
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(shot))
                {
                    graphics.CopyFromScreen(area.Location, System.Drawing.Point.Empty, area.Size);
                }
                // Samples the middle row from x = 3 to Width - 4, skipping 3 pixels at each edge.
                // For a 100-pixel box that is x 3 through 96. Any pixel with brightness under 0.7
                // counts as drawn text. A box narrower than 6 pixels gives Range a negative count,
                // which throws.
                return Enumerable.Range(3, area.Width - 6).Any(x => shot.GetPixel(x, area.Height / 2).GetBrightness() < 0.7);
            }
        }

        [Fact]
        public void ReportFormRefusesAWrongSumAndWritesTheReport()
        {
            // The word to report comes from the static frmMain.CurrentWord, so it is set before
            // the form is created and shown; the metroTextBoxWordName assert depends on it.
            frmMain.CurrentWord = "hello";
            frmSubmitReport report = new frmSubmitReport();
            report.Show();
            // The send button must lie wholly inside the client area, so it can be reached at the
            // form's default size.
            Assert.True(report.ClientRectangle.Contains(App.Field<Control>(report, "metroBtnSendErrorReport").Bounds));
            // The path is taken from the form itself so the INI reads below look at the very file
            // this form writes.
            string reportFile = App.Field<string>(report, "ReportFilePath");
            Assert.Equal("hello", App.Field<TextBox>(report, "metroTextBoxWordName").Text);
            App.Field<TextBox>(report, "metroTextBoxCorrection").Text = "greeting";
            ComboBox sum = App.Field<ComboBox>(report, "metroComboBoxResult");
            // Without an error type nothing is written or sent, right sum or not.
            sum.SelectedItem = frmSubmitReport.CaptchaAnswer.ToString();
            App.Click(report, "metroBtnSendErrorReport_Click");
            Assert.True(report.Visible);
            Assert.Equal("", IniFileHelper.ReadValue("hello", "Correction", reportFile, ""));

            // With the first error type chosen and a sum one too high, the send is refused with an
            // "Invalid Captcha" box and the form stays open.
            App.Field<ComboBox>(report, "metroComboBox1").SelectedIndex = 0;
            sum.SelectedItem = (frmSubmitReport.CaptchaAnswer + 1).ToString();

            var shown = App.Answering(box => DialogResult.OK, () => App.Click(report, "metroBtnSendErrorReport_Click"), report);
            Assert.Contains(shown, text => text.Contains("Invalid Captcha"));
            Assert.True(report.Visible);

            // With the right sum the send goes through and the form disposes itself. The word's
            // section then holds the chosen error type's text and the correction.
            sum.SelectedItem = frmSubmitReport.CaptchaAnswer.ToString();
            App.Click(report, "metroBtnSendErrorReport_Click");
            Assert.True(report.IsDisposed);
            Assert.Equal(App.Field<ComboBox>(report, "metroComboBox1").Items[0].ToString(), IniFileHelper.ReadValue("hello", "ErrorType", reportFile, ""));
            Assert.Equal("greeting", IniFileHelper.ReadValue("hello", "Correction", reportFile, ""));

            // Enlarges the report file by 150001 characters. A fresh form then sends with only an
            // error type chosen, and the box it shows must carry the text asserted below.
            File.AppendAllText(reportFile, new string(' ', 150001));
            report = new frmSubmitReport();
            report.Show();
            App.Field<ComboBox>(report, "metroComboBox1").SelectedIndex = 0;
            shown = App.Answering(box => DialogResult.OK, () => App.Click(report, "metroBtnSendErrorReport_Click"), report);
            Assert.Contains(shown, text => text.Contains("দারুন !"));
            report.Close();
        }

        [Fact]
        public void ShowMeaningShowsTheReportedWordsMeaning()
        {
            frmMain.CurrentWord = "book";
            frmSubmitReport report = new frmSubmitReport();
            report.Show();
            // The link opens a frmShowMeaning found through Application.OpenForms; Single throws
            // if none or more than one is open.
            App.Click(report, "metroLinkShowMeaning_Click");
            frmShowMeaning meaning = Application.OpenForms.OfType<frmShowMeaning>().Single();
            string text = App.Field<TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel>(meaning, "htmlPanelMeaning").Text;
            // Each part of speech is a bold, underlined heading, and a *PRO* marker with an
            // upgrade note stands in the place of one meaning.
            Assert.Equal("<br></br><b><u>word</u></b><br></br>বই<br></br><b><u>verb</u></b><br></br><b>*PRO*</b> - সংরক্ষণ করা<b>...upgrade to *PRO*</b><br></br>আগাম ভাড়া করা", text);
            meaning.Close();
            report.Close();
        }

        [Fact]
        public void RegistrationShowsTheMachineIdAndRefusesKeys()
        {
            torvorio_214 registration = new torvorio_214();
            registration.Show();
            TextBox key = App.Field<TextBox>(registration, "metroTextBoxYourLicKey");
            // With the key box empty and not focused, its prompt must be drawn across its middle.
            Assert.True(ShowsText(key));
            // The shown machine id must equal MIDInfo.MIDC(), and opening the dialog must write
            // the same value to the Application ID entry.
            Assert.Equal(MIDInfo.MIDC(), App.Field<TextBox>(registration, "metroTextBoxMachineID").Text);
            Assert.Equal(MIDInfo.MIDC(), IniFileHelper.ReadValue("Application", "ID", AppPaths.ApplicationFile, ""));

            key.Text = "ABCDE-12345";
            // A malformed key is refused in a box, and then a browser launch for the buy page must
            // appear in App.StubCalls. That is polled because it is not yet there when the click
            // returns.
            var shown = App.Answering(box => DialogResult.OK, () => App.Click(registration, "metroButtonRegisterCopy_Click"), registration);
            Assert.Contains(shown, text => text.Contains("Invalid activation key."));
            App.Pump(() => App.StubCalls().Contains("vendor.example/buy/"));
            Assert.Contains("chrome.exe https://vendor.example/buy/", App.StubCalls());

            // A key shaped like a trial key is refused as well, and nothing is written to Key3 of
            // the licence file.
            key.Text = "ADICT12345";
            shown = App.Answering(box => DialogResult.OK, () => App.Click(registration, "metroButtonRegisterCopy_Click"), registration);
            Assert.Contains(shown, text => text.Contains("Invalid Trial Activation Key"));
            Assert.Equal("", IniFileHelper.ReadValue("ProductKey", "Key3", AppPaths.LicenseFile, ""));

            // Ticking the startup box on its own leaves RegWinStartup at False.
            App.Field<CheckBox>(registration, "metroCheckBoxStartUpShowReG").Checked = true;
            Assert.Equal("False", IniFileHelper.ReadValue("Application", "RegWinStartup", AppPaths.ApplicationFile, ""));

            // With RT at 1, a numeric key is accepted without a box and stored under ProductKey
            // Key in the file named by torvorio_214.torvorio_5251. The finally block sets RT back
            // to 0 for the other tests.
            App.Setting("Application", "RT", "1");
            try
            {
                key.Text = "424242";
                App.Click(registration, "metroButtonRegisterCopy_Click");
                Assert.Equal("424242", IniFileHelper.ReadValue("ProductKey", "Key", torvorio_214.torvorio_5251, ""));
            }
            finally
            {
                App.Setting("Application", "RT", "0");
            }
            registration.Close();
        }

        [Fact]
        public void ARegistrationDialogLeftToTheGarbageCollectorDoesNotEndTheProgram()
        {
            // Set inside App.Run and asserted after it returns, so a program that ended early
            // leaves it false.
            bool running = false;
            int mainThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
            // Collects the thread id of every Layout raised on the dialog. A concurrent bag is
            // used because a finalizer thread could add to it.
            var layoutThreads = new System.Collections.Concurrent.ConcurrentBag<int>();
            App.Run("", main =>
            {
                // A key refused in a message box over the dialog, which is then closed and not
                // disposed, as the program leaves the dialogs it shows.
                Timer answer = new Timer { Interval = 300 };
                answer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().Last();
                    // An empty key marks a dialog not yet handled, so the key is typed and sent
                    // only once. On a later tick the key is filled, and the branch below closes
                    // the dialog.
                    if (dialog is torvorio_214 && App.Field<TextBox>(dialog, "metroTextBoxYourLicKey").Text == "")
                    {
                        // Laid out by the finalizer, it ends the program when that races the
                        // program's own drawing.
                        dialog.Layout += (form, layout) => layoutThreads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                        App.Field<TextBox>(dialog, "metroTextBoxYourLicKey").Text = "ABCDE-12345";
                        // Posted with BeginInvoke so this tick handler returns before the click
                        // opens its message box.
                        dialog.BeginInvoke((System.Action)(() => App.Click(dialog, "metroButtonRegisterCopy_Click")));
                    }
                    else if (dialog != main)
                    {
                        dialog.Close();
                    }
                };
                answer.Start();
                // The timer runs only while the menu click is in progress, and is stopped as soon
                // as the click returns.
                App.Click(main, "enterYourActivationKeyToolStripMenuItem_Click");
                answer.Stop();
                // Collects the closed, undisposed dialog and waits for its finalizer, then pumps
                // for 500 ms so anything that finalizer sets off happens before the window's
                // visibility is read.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                App.Pump(() => false, 500);
                running = main.Visible;
                App.Click(main, "ExitMenu_Click");
            });
            Assert.True(running);
            // Assert.All passes on an empty bag, so this checks only the Layouts that did happen.
            Assert.All(layoutThreads, thread => Assert.Equal(mainThread, thread));
        }

        [Fact]
        public void KeyRecoveryAndMobileBankingAnswerNotFound()
        {
            torvorio_214 registration = new torvorio_214();
            registration.Show();
            // Every box is answered OK, but a torvorio_29 box first has its Recover handler
            // clicked. Each returned text starts with the box's type name.
            var shown = App.Answering(dialog =>
            {
                if (dialog is vallalin.torvorio_35.torvorio_29)
                {
                    App.Click(dialog, "metroButtonRecover_Click");
                }
                return DialogResult.OK;
            }, () => App.Click(registration, "metroLinkRecoverActivationKey_Click"), registration);
            // The recovery box must carry the machine id, and the lookup must end in a "No
            // activation key was found" box.
            Assert.Contains(shown, text => text.StartsWith("torvorio_29") && text.Contains(MIDInfo.MIDC()));
            Assert.Contains(shown, text => text.Contains("No activation key was found"));
            registration.Close();

            using (MainWindow main = new MainWindow())
            {
                App.Click(main.Form, "instantAciveThroughMobileBankingToolStripMenuItem_Click");
                // The banking form is opened from the main window's menu and is expected to be the
                // only open torvorio_218.
                torvorio_218 banking = Application.OpenForms.OfType<torvorio_218>().Single();
                App.Field<TextBox>(banking, "metroTextBoxTransactionID").Text = "TX123";
                // An unknown transaction id ends in a "No payment was found" box.
                shown = App.Answering(box => DialogResult.OK, () => App.Click(banking, "metroButtonVerify_Click"), banking);
                Assert.Contains(shown, text => text.Contains("No payment was found"));
                banking.Close();
            }
        }

        [Fact]
        public void AboutShowsCreditsVersionAndDeveloperLink()
        {
            frmAbout about = new frmAbout();
            about.Show();
            ScrollingBox.ScrollingBox credits = App.Field<ScrollingBox.ScrollingBox>(about, "scrollingBox1");
            // The credits box must hold exactly one item, frmAbout.AboutText, drawn centred.
            Assert.Equal(frmAbout.AboutText, credits.Items.Single().Text);
            Assert.Equal(System.Drawing.StringAlignment.Center, credits.Alignment);
            Assert.Equal("ver. 1.0.0(beta)", App.Field<Label>(about, "metroLabelVer").Text);
            App.Click(about, "metroLinkSmallProGo_Click");
            // The developer page is launched after the click returns, so App.StubCalls is polled
            // for it.
            App.Pump(() => App.StubCalls().Contains("developer.example"));
            Assert.Contains("chrome.exe https://developer.example/", App.StubCalls());
            about.Close();
        }

        [Fact]
        public void SettingsAreSavedAndUsed()
        {
            using (MainWindow main = new MainWindow())
            {
                // The tile click opens the settings dialog, which is handled inside the answer
                // function. settingBoxes maps each combo box to a string array whose third entry
                // is the setting's name, and Single finds each box by that name. Values are typed
                // and OK is clicked before the dialog's result is returned.
                App.Answering(dialog =>
                {
                    var boxes = App.Field<System.Collections.Generic.Dictionary<MetroComboBox, string[]>>(dialog, "settingBoxes");
                    boxes.Single(box => box.Value[2] == "Type").Key.Text = "Popup Window";
                    boxes.Single(box => box.Value[2] == "Timeout").Key.Text = "10";
                    boxes.Single(box => box.Value[2] == "ListboxFontSize").Key.Text = "14";
                    // A non-numeric ShowResults is typed here; the assert below expects 10 to be
                    // saved for it.
                    boxes.Single(box => box.Value[2] == "ShowResults").Key.Text = "abc";
                    App.Click(dialog, "metroButtonOK_Click");
                    return DialogResult.OK;
                }, () => App.Click(main.Form, "metroTileSettings_Click"), main.Form);
            }
            try
            {
                // These are read after the window has been disposed, so they are what OK wrote.
                // CloseButtonAction must keep its value of Minimize.
                Assert.Equal("Popup Window", IniFileHelper.ReadValue("PopupTransWin", "Type", AppPaths.ApplicationFile, ""));
                Assert.Equal("Minimize", IniFileHelper.ReadValue("Application", "CloseButtonAction", AppPaths.ApplicationFile, ""));
                Assert.Equal("10", IniFileHelper.ReadValue("SearchOptions", "ShowResults", AppPaths.ApplicationFile, ""));
                PopupTransWinForm popup = new PopupTransWinForm();
                popup.Show();
                // Timeout 10 gives an auto-close interval of 1000 ms. Together with Timeout 1
                // giving 100 in the popup tests, this is 100 ms per unit.
                Assert.Equal(1000, App.Field<Timer>(popup, "autoCloseTimer").Interval);
                popup.Close();
                using (MainWindow main = new MainWindow())
                {
                    // With font size 14, both list boxes must have items at least as tall as a
                    // line of their font.
                    foreach (ListBox list in new[] { main.Get<ListBox>("listBoxSearchResults"), main.Get<ListBox>("listBoxBookmarks") })
                    {
                        Assert.True(list.ItemHeight >= list.Font.Height, list.Name);
                    }
                }
            }
            finally
            {
                // Sets the three changed settings back to the values the other tests start from.
                App.Setting("PopupTransWin", "Type", "Toast Notification");
                App.Setting("PopupTransWin", "Timeout", "5");
                App.Setting("Font", "ListboxFontSize", "10");
            }
        }
    }
}
