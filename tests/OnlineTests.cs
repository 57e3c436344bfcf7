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
        static void SetCache(string field, string value) =>
            typeof(torvorio_23).Assembly.GetType("DictionaryApp.Tools.DataCache").GetField(field).SetValue(null, value);

        [Fact]
        public void ReportTimerUploadsTheUsageFileAndResetsItOnTheResetDate()
        {
            using (MainWindow main = new MainWindow())
            {
                string usageFile = App.Field<string>(main.Form, "torvorio_56");
                IniFileHelper.WriteValue("SearchMissing", "upload", "offline@Satisfied", usageFile);
                App.Call(main.Form, "torvorio_123", null, null);
                string uploaded = Path.Combine(App.Repo, "stubs/server/uploads", Path.GetFileName(usageFile.Replace('\\', '/')));
                Assert.Equal(File.ReadAllBytes(usageFile.Replace('\\', '/')), File.ReadAllBytes(uploaded));

                SetCache("Data4", torvorio_23.torvorio_515);
                SetCache("Data5", "");
                App.Call(main.Form, "ResetReportLog");
                Assert.Equal("", File.ReadAllText(usageFile.Replace('\\', '/')));
                Assert.Equal("True", IniFileHelper.ReadValue("LastSent", torvorio_23.torvorio_515, AppPaths.ImportantProgramFile, ""));
            }
        }

        [Fact]
        public void StartupUpdateCheckFindsTheNewBuildAndTheDialogSkipsIt()
        {
            using (MainWindow main = new MainWindow())
            {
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
                    torvorio_23.torvorio_519.Start();
                    App.Pump(() => !File.Exists(AppPaths.AucFile.Replace('\\', '/')) && App.StubCalls().Contains("utm_source=TrialVersion"), 20000);
                }, main.Form);
                Assert.Contains(shown, text => text.StartsWith("frmUpdateCheck") && text.Contains("1.0.1"));
                Assert.Equal("42", IniFileHelper.ReadValue("Application", "MinorVersion", AppPaths.ApplicationFile, ""));
                Assert.Equal(SPDICDB_T.SPCET.Encrypt("https://cyrivex.example/reports/", true), IniFileHelper.ReadValue("info", "server", AppPaths.ImportantProgramFile, ""));
                // The dialog deletes the update file as it closes, so the default trial link opens.
                Assert.Contains("chrome.exe https://cyrivex.example/?utm_source=TrialVersion", App.StubCalls());
            }
        }

        [Fact]
        public void DatabaseDownloaderInstallsAMissingDatabase()
        {
            File.Move("db/b2ed.spdb", "db/b2ed.spdb.old");
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    string status = null;
                    var shown = App.Answering(dialog =>
                    {
                        if (dialog is frmDatabaseDownloader)
                        {
                            status = App.Field<Label>(dialog, "metroLabelDbInstallStatus").Text;
                            App.Click(dialog, "metroButtonEntoEnDBDownload_Click");
                            App.Pump(() => File.Exists("db/b2ed.spdb") && App.StubCalls().Contains("database-installed"), 15000);
                        }
                        return DialogResult.OK;
                    }, () => App.Click(main.Form, "metroButtonDownloadDBbn2enD_Click"), main.Form);
                    Assert.Equal("Database not found.Please install.", status);
                    Assert.Equal(File.ReadAllBytes("db/b2ed.spdb.old"), File.ReadAllBytes("db/b2ed.spdb"));
                    Assert.Contains(shown, text => text.Contains("Database download and installed finished"));
                    Assert.Contains("chrome.exe https://vendor.example/database-installed-successfully/", App.StubCalls());

                    shown = App.Answering(dialog => DialogResult.OK, () => App.Click(main.Form, "metroButtonDownloadDBbn2enD_Click"), main.Form);
                    Assert.Contains(shown, text => text.Contains("Database already installed on your PC"));
                }
            }
            finally
            {
                File.Delete("db/b2ed.spdb.old");
            }
        }
    }
}
