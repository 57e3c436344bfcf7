/*
 * Shows an update offer read from the "GalnoNia" section of the update-info file
 * (AppPaths.AucFile) and acts on its "Type" value. For "MinorPatch" and "MajorPatch" it downloads
 * patchUrl to AppPaths.UpdateFile, showing progress in the status label and bar. When the download
 * succeeds, a major patch starts an external program and exits. A minor patch is unzipped into the
 * working folder, skipping entries that resolve outside it, and the app then exits or restarts.
 * "NewRelease" opens a link instead. Every close of the form deletes the update-info file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FileDownloader;
using Ionic.Zip;
using MetroFramework.Controls;
using MetroFramework.Forms;
using DictionaryApp.Tools;
using SPRuntime;
using SPRuntime.IO;

namespace vallalin.torvorio_36
{
    public partial class frmUpdateCheck : MetroForm

    {
        #region Instance Variables

        /// <summary>
        /// Static, so it is shared by all instances and outlives the form. Only the major patch
        /// branch sets it, and the completion handler checks it; any other value there leads to zip
        /// extraction.
        /// </summary>
        public static string UpdateType;
        private MetroTile metroTileTitleBar;
        private MetroLabel metroLabelTitle;
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel htmlPanel1;
        private MetroLabel metroLabel1;
        private MetroLabel metroLabel2;
        private MetroLabel metroLabelCurrentVersion;
        private GroupBox groupBox1;
        private MetroLabel metroLabelNewVer;
        private ProgressBar progressBar1;
        private MetroButton metroBtnDownloadNow;
        private MetroButton metroButtonClose;
        private MetroButton metroButtonSkip;
        private MetroLabel metroLabel3;
        private MetroLabel metroLabelDownloadStatusLabel;
        private MetroLabel metroLabel4;
        private MetroLink metroLinkMoreInfoUpdate;
        /// <summary>
        /// A static initializer runs once per process, so this value is read when the class is
        /// first used and is not refreshed later. It is written to the application file on Skip and
        /// after a successful install.
        /// </summary>
        public static string MinorVersion = IniFileHelper.ReadValue("GalnoNia", "MinorVersion", AppPaths.AucFile, "");
        private IFileDownloader fileDownloader = new FileDownloader.FileDownloader();

        #endregion


        public frmUpdateCheck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A missing key yields the "" default. Details are rendered as HTML by the panel.
        /// </summary>
        private void frmUpdateCheck_Load(object sender, EventArgs e)
        {
            metroLabelCurrentVersion.Text = Application.ProductVersion;
            metroLabelNewVer.Text = IniFileHelper.ReadValue("GalnoNia", "NewVersion", AppPaths.AucFile, "");
            htmlPanel1.Text = IniFileHelper.ReadValue("GalnoNia", "Details", AppPaths.AucFile, "");
        }

        private void metroBtnDownloadNow_Click(object sender, EventArgs e)
        {
            // The comparisons below are exact and case-sensitive, and the three strings differ, so
            // at most one branch runs. A Type matching none of them makes the click do nothing.
            string updateType = IniFileHelper.ReadValue("GalnoNia", "Type", AppPaths.AucFile, "");
            string patchUrl = IniFileHelper.ReadValue("GalnoNia", "patchUrl", AppPaths.AucFile, "");
            string newReleaseLink = IniFileHelper.ReadValue("GalnoNia", "newDown", AppPaths.AucFile, "");

            if (updateType == "MinorPatch")
            {
                // Disabled while the download runs; a failed one enables it again. Removing the
                // handlers before adding them keeps a retry from running them twice.
                metroBtnDownloadNow.Enabled = false;
                fileDownloader.DownloadFileCompleted -= Downloader_DownloadFileCompleted;
                fileDownloader.DownloadFileCompleted += Downloader_DownloadFileCompleted;
                fileDownloader.DownloadProgressChanged -= Downloader_DownloadProgressChanged;
                fileDownloader.DownloadProgressChanged += Downloader_DownloadProgressChanged;
                // UriBuilder turns a value without a scheme into a usable Uri, so a bare host and
                // path in patchUrl still form an address.
                Uri source = new UriBuilder(patchUrl).Uri;
                fileDownloader.DownloadFileAsync(source, AppPaths.UpdateFile);
            }

            if (updateType == "NewRelease")
            {
                Browser.OpenLink(newReleaseLink);
                // Closing raises FormClosing, which deletes the update-info file.
                Close();

            }

            if (updateType == "MajorPatch")
            {
                // Set before the download starts so the completion handler can see it.
                UpdateType = "MajorPatch";
                metroBtnDownloadNow.Enabled = false;
                fileDownloader.DownloadFileCompleted -= Downloader_DownloadFileCompleted;
                fileDownloader.DownloadFileCompleted += Downloader_DownloadFileCompleted;
                fileDownloader.DownloadProgressChanged -= Downloader_DownloadProgressChanged;
                fileDownloader.DownloadProgressChanged += Downloader_DownloadProgressChanged;
                Uri source = new UriBuilder(patchUrl).Uri;
                fileDownloader.DownloadFileAsync(source, AppPaths.UpdateFile);
            }



        }

        private void Downloader_DownloadFileCompleted(object sender, DownloadFileCompletedArgs eventArgs)
        {
            // A completion state other than Succeeded or Failed leaves the button disabled and
            // shows no message.
            if (eventArgs.State == CompletedState.Succeeded)
            {

                if (UpdateType == "MajorPatch")
                {
                    // The version is recorded first because the process exits right after
                    // launching the external program.
                    IniFileHelper.WriteValue("Application", "MinorVersion", MinorVersion, AppPaths.ApplicationFile);
                    Process.Start("CyrivexUE.exe");
                    Application.Exit();
                }
                else
                {


                    /*
                     * Extraction of Minor Patch
                     */
                    string path = ".\\";

                    // The relative path ".\" resolves against the current working directory, which
                    // is not necessarily the executable's folder.
                    string sourceDirectory = AppPaths.UpdateFile;

                    using (var zip = new ZipFile(sourceDirectory))
                    {
                        foreach (ZipEntry entry in zip.Entries)
                        {
                            // An entry such as "..\x.dll" resolves outside the root and is
                            // skipped. Entries that pass overwrite existing files without asking.
                            if (IsWithinFolder(path, entry.FileName))
                            {
                                entry.Extract(path, ExtractExistingFileAction.OverwriteSilently);
                            }
                        }
                    }


                    // Only the exact string "True" takes the exit path. Any other value restarts
                    // the app. Both paths record MinorVersion before leaving.
                    if (IniFileHelper.ReadValue("Application", "SingleInstance", AppPaths.ApplicationFile, "") == "True")
                    {

                        IniFileHelper.WriteValue("Application", "MinorVersion", MinorVersion, AppPaths.ApplicationFile);

                        MessageBox.Show(this, @"Please restart your GalnoNia to take change effetcs.", @"Updated successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        Application.Exit();

                    }

                    else
                    {

                        IniFileHelper.WriteValue("Application", "MinorVersion", MinorVersion, AppPaths.ApplicationFile);

                        MessageBox.Show(this, @"Please restart your Cyrivex Dictionary *PRO* to take change effetcs.", @"Updated successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        Application.Restart();

                    }

                }
            }
            else if (eventArgs.State == CompletedState.Failed)
            {
                metroBtnDownloadNow.Enabled = true;
                MessageBox.Show(@"failed");
            }
        }

        /// <summary>
        /// Example: with a working folder of C:\App, the root becomes "C:\App\". "lib\a.dll" maps
        /// to "C:\App\lib\a.dll" and passes, while "..\b.dll" maps to "C:\b.dll" and fails. The
        /// trailing separator keeps "C:\App2\..." from matching, and the comparison ignores case.
        /// </summary>
        private static bool IsWithinFolder(string baseFolder, string entryName)
        {
            string root = Path.GetFullPath(baseFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Divides in float, then widens to double. Example: 5,242,880 bytes gives 5.00.
        /// </summary>
        private static double ConvertBytesToMegabytes(long bytes)
        {
            var size = bytes / 1024f / 1024f;
            return size;
        }

        private void Downloader_DownloadProgressChanged(object sender, DownloadFileProgressChangedArgs args)
        {
            metroLabelDownloadStatusLabel.Text = @"Downloaded: " + ConvertBytesToMegabytes(args.BytesReceived).ToString("0.00") + @" of " + ConvertBytesToMegabytes(args.TotalBytesToReceive).ToString("0.00") + @" Megabytes";
            // Maximum is set before Value so the new Value stays within the bar's range. The raw
            // byte counts serve directly as the range.
            progressBar1.Maximum = int.Parse(args.TotalBytesToReceive.ToString());
            progressBar1.Value = int.Parse(args.BytesReceived.ToString());
        }

        private void metroButtonClose_Click(object sender, EventArgs e)
        {

            Close();

        }

        private void metroButtonSkip_Click(object sender, EventArgs e)
        {

            // Records the offered version in the application file. Closing then deletes the
            // update-info file.
            IniFileHelper.WriteValue("Application", "MinorVersion", MinorVersion, AppPaths.ApplicationFile);
            Close();
        }

        private void metroLinkMoreInfoUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception while reading or opening the link is swallowed, so a failed click
                // does nothing visible.
                string moreInfoLink = IniFileHelper.ReadValue("GalnoNia", "MoreInfoLink", AppPaths.AucFile, "");
                Browser.OpenLink(moreInfoLink);
            }
            catch
            {

                // ignored
            }

        }

        private void frmUpdateCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including No Need, Skip and NewRelease. A later load with
            // no new file would show empty fields.
            if (File.Exists(AppPaths.AucFile))
            {
                File.Delete(AppPaths.AucFile);
            }
        }
    }
}
