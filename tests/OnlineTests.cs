/*
 * Tests the program's online jobs by calling its handlers and fields through the App helpers: the
 * usage report upload and reset, the startup and menu update checks, a failed and a major patch
 * download, and the database reinstall. Most tests open a MainWindow, whose startup dialogs are
 * answered, and dispose it at the end. App.Answering closes each form that opens during an action
 * and returns their texts for assertions, while App.Pump runs the message loop until a condition
 * holds or time runs out. Because frmMain's static timer and type initializer are shared, the
 * update test puts the old build number back and reruns the initializer once it is done.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DictionaryApp.Tools;
using GalnoNia.Forms;
using SPRuntime.IO;
using vallalin;
using vallalin.torvorio_36;
using Xunit;

namespace GalnoNia.Tests
{
    /// <summary>
    /// The jobs that reach the stand-in server: report upload, update check and database install.
    /// </summary>
    public class OnlineTests
    {
        /// <summary>
        /// Sets a public static string field of DataCache, found by name in the program's assembly;
        /// the null target works because the field is static.
        /// </summary>
        static void SetCache(string field, string value) =>
            typeof(frmMain).Assembly.GetType("DictionaryApp.Tools.DataCache").GetField(field).SetValue(null, value);

        [Fact]
        public void ReportTimerUploadsTheUsageFileAndResetsItOnTheResetDate()
        {
            using (MainWindow main = new MainWindow())
            {
                string usageFile = App.Field<string>(main.Form, "ReportFilePath");
                // Writes an entry first so the usage file is not empty and the byte comparison
                // below checks real content.
                IniFileHelper.WriteValue("SearchMissing", "upload", "offline@Satisfied", usageFile);
                // Calls the worker's DoWork directly with null sender and args, so the upload
                // finishes on this thread before the assertion.
                App.Call(main.Form, "reportWorker_DoWork", null, null);
                // Path.GetFileName only splits on '/' on this platform, so the program's
                // backslashes are turned into '/' before the name is taken.
                string uploaded = Path.Combine(App.Repo, "stubs/server/uploads", Path.GetFileName(usageFile.Replace('\\', '/')));
                Assert.Equal(File.ReadAllBytes(usageFile.Replace('\\', '/')), File.ReadAllBytes(uploaded));

                // Making the reset date equal to the start date and clearing ResetDone makes
                // ResetReportLog treat this run as the reset day, so the log is emptied and
                // LastSent is marked.
                SetCache("ReportResetDate", frmMain.StartDate);
                SetCache("ResetDone", "");
                App.Call(main.Form, "ResetReportLog");
                Assert.Equal("", File.ReadAllText(usageFile.Replace('\\', '/')));
                Assert.Equal("True", IniFileHelper.ReadValue("LastSent", frmMain.StartDate, AppPaths.ImportantProgramFile, ""));
            }
        }

        [Fact]
        public void StartupUpdateCheckFindsTheNewBuildAndTheDialogSkipsIt()
        {
            using (MainWindow main = new MainWindow())
            {
                // The update dialog is dismissed through its Skip handler; every form, including
                // it, is then closed with Cancel.
                var shown = App.Answering(dialog =>
                {
                    if (dialog is frmUpdateCheck)
                    {
                        App.Click(dialog, "metroButtonSkip_Click");
                    }
                    return DialogResult.Cancel;
                }, () =>
                {
                    // The check the window started as it opened, let run this time.
                    frmMain.updateTimer.Start();
                    // Waits up to 20 s until the update file is gone and the trial link has been
                    // logged, which are the two things the dialog's close does.
                    App.Pump(() => !File.Exists(AppPaths.AucFile.Replace('\\', '/')) && App.StubCalls().Contains("utm_source=TrialVersion"), 20000);
                }, main.Form);
                Assert.Contains(shown, text => text.StartsWith("frmUpdateCheck") && text.Contains("1.0.1"));
                Assert.Equal("42", IniFileHelper.ReadValue("Application", "MinorVersion", AppPaths.ApplicationFile, ""));
                // The server entry is stored encrypted, so the expected value is built with the
                // same call.
                Assert.Equal(SPDICDB_T.SPCET.Encrypt("https://cyrivex.example/reports/", true), IniFileHelper.ReadValue("info", "server", AppPaths.ImportantProgramFile, ""));
                // The dialog deletes the update file as it closes, so the default trial link opens.
                Assert.Contains("chrome.exe https://cyrivex.example/?utm_source=TrialVersion", App.StubCalls());

                // The next start compares against the skipped build: the menu's check finds nothing new.
                typeof(frmMain).TypeInitializer.Invoke(null, null);
                shown = App.Answering(box => DialogResult.OK, () =>
                {
                    App.Click(main.Form, "checkForUpdateToolStripMenuItem_Click");
                    // The menu item is disabled while the check runs, so its Enabled coming back
                    // marks the end of the check.
                    App.Pump(() => main.Get<ToolStripMenuItem>("checkForUpdateToolStripMenuItem").Enabled, 20000);
                }, main.Form);
                Assert.Contains(shown, text => text.Contains("You are already using latest version !"));

                // A failed patch download tells it once for each try.
                IniFileHelper.WriteValue("GalnoNia", "Type", "MinorPatch", AppPaths.AucFile);
                IniFileHelper.WriteValue("GalnoNia", "patchUrl", "https://cyrivex.example/files/apps/missing.zip", AppPaths.AucFile);
                // Shown without a modal loop, so Answering, given it as owner, answers only the
                // message boxes it opens.
                frmUpdateCheck update = new frmUpdateCheck();
                update.Show();
                shown = App.Answering(box => DialogResult.OK, () =>
                {
                    // Two clicks, each followed by 1.5 s of pumping, should give exactly two
                    // failure messages.
                    for (int attempt = 0; attempt < 2; attempt++)
                    {
                        App.Click(update, "metroBtnDownloadNow_Click");
                        App.Pump(() => false, 1500);
                    }
                }, update);
                update.Close();
                Assert.Equal(2, shown.Count(text => text.Contains("failed")));
            }
            // Puts back the build number and reruns the type initializer so later tests start from
            // the old build.
            App.Setting("Application", "MinorVersion", "41");
            typeof(frmMain).TypeInitializer.Invoke(null, null);
            frmMain.ManualUpdateCheck = null;
        }

        [Fact]
        public void AMajorPatchRunsTheUpdaterAndEndsTheProgram()
        {
            // Clicked from the update dialog's own loop, where the program ends.
            Timer updateNow = new Timer { Interval = 100 };
            // Ticks on the program's own message loop inside App.Run; the first tick that finds an
            // update dialog stops the timer, then sets MajorPatch before the download click.
            updateNow.Tick += (sender, e) =>
            {
                foreach (frmUpdateCheck dialog in Application.OpenForms.OfType<frmUpdateCheck>().ToList())
                {
                    updateNow.Stop();
                    IniFileHelper.WriteValue("GalnoNia", "Type", "MajorPatch", AppPaths.AucFile);
                    App.Click(dialog, "metroBtnDownloadNow_Click");
                }
            };
            updateNow.Start();
            // Returns only after the program's entry point has ended, which happens within 30 s or
            // fails.
            App.Run("", main => { });
            updateNow.Stop();
            App.Pump(() => App.StubCalls().Contains("CyrivexUE.exe ran"));
            Assert.Contains("CyrivexUE.exe ran", App.StubCalls());
        }

        [Fact]
        public void DatabaseDownloaderSeesInstallsAndReinstallsADatabase()
        {
            using (MainWindow main = new MainWindow())
            {
                // Selects the second entry in the database list and reads the install status label
                // that changes with the selection.
                Func<Form, string> bilingualStatus = dialog =>
                {
                    App.Field<ComboBox>(dialog, "comboBoxDatabaseList").SelectedIndex = 1;
                    return App.Field<Label>(dialog, "metroLabelDbInstallStatus").Text;
                };
                string status = null;
                App.Answering(dialog => { status = bilingualStatus(dialog); return DialogResult.OK; }, () => App.Click(main.Form, "metroTileDBInstallTOP_Click"), main.Form);
                Assert.Equal("Database already installed on your PC", status);

                // Moving the file away makes the dialog report it missing; the .old copy is
                // compared with the downloaded file afterwards.
                File.Move("db/bilingual_BA.spdb", "db/bilingual_BA.spdb.old");
                System.Threading.Thread checkedOn = null;
                // Records the thread that runs the response timer's Elapsed, checked later against
                // the test thread.
                System.Timers.ElapsedEventHandler checking = (sender, e) => checkedOn = System.Threading.Thread.CurrentThread;
                var shown = App.Answering(dialog =>
                {
                    if (dialog is frmDatabaseDownloader)
                    {
                        status = bilingualStatus(dialog);
                        App.Click(dialog, "metroButtonEntoEnDBDownload_Click");
                        // The response check comes on the dialog's thread (here after a second).
                        frmDatabaseDownloader.ResponseTimer.Elapsed += checking;
                        frmDatabaseDownloader.ResponseTimer.Interval = 1000;
                        App.Pump(() => checkedOn != null && File.Exists("db/bilingual_BA.spdb") && App.StubCalls().Contains("database-installed"), 15000);
                        frmDatabaseDownloader.ResponseTimer.Elapsed -= checking;
                    }
                    return DialogResult.OK;
                }, () => App.Click(main.Form, "metroTileDBInstallTOP_Click"), main.Form);
                Assert.Equal("Database not found.Please install.", status);
                Assert.Same(System.Threading.Thread.CurrentThread, checkedOn);
                Assert.Equal(File.ReadAllBytes("db/bilingual_BA.spdb.old"), File.ReadAllBytes("db/bilingual_BA.spdb"));
                Assert.Contains(shown, text => text.Contains("Database download and installed finished"));
                Assert.Contains("chrome.exe https://vendor.example/database-installed-successfully/", App.StubCalls());
                // Removes the moved copy so the data folder holds only the reinstalled file.
                File.Delete("db/bilingual_BA.spdb.old");
            }
        }
    }
}
