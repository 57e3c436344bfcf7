/*
 * Lets the user pick one of five dictionary databases, shows whether it is already on disk, and
 * downloads and installs the missing ones. Choosing an item in the list runs
 * CheckSelectedDatabase, which tests for that database's marker file or folder and, when it is
 * absent, sets the static DownloadUrl and enables the button. The button click downloads the
 * archive to AppPaths.DatabaseTempFile and starts the static ResponseTimer. Progress events update
 * the status box, and the timer closes the form if that box is still empty after 30 seconds. The
 * completed handler checks every archive entry path, extracts into the working folder, deletes the
 * archive and restarts the application.
 */
using DictionaryApp.Tools;
using FileDownloader;
using Ionic.Zip;
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;

namespace GalnoNia.Forms
{
    /// <summary>
    /// Download window for dictionary databases. Its state lives partly in static members
    /// (DownloadUrl, SelectedDatabaseIndex, ResponseTimer), so values persist from one instance of
    /// the form to the next.
    /// </summary>
    public class frmDatabaseDownloader : MetroForm
    {
        #region Variable List

        /// <summary>
        /// Set by CheckSelectedDatabase for the chosen list item and read when the download button
        /// is clicked; null when no database is chosen.
        /// </summary>
        public static string DownloadUrl, DownloadFileName;

        /// <summary>
        /// Read on load to preselect an item in the database list; it must be a valid list index (0
        /// to 5) or the selection is skipped.
        /// </summary>
        public static int SelectedDatabaseIndex;
        /// <summary>
        /// One downloader per form; its completed and progress events are subscribed in the button
        /// click handler.
        /// </summary>
        IFileDownloader downloader = new FileDownloader.FileDownloader();

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroTile metroTileTitleBar;
        private MetroFramework.Controls.MetroLabel metroLabelTitle;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroProgressBar metroProgressBarDBDownStatus;
        private MetroFramework.Controls.MetroTextBox metroTextBoxDBDownloadStatus;
        private System.Windows.Forms.GroupBox groupBox2;
        private MetroFramework.Controls.MetroButton metroButtonEntoEnDBDownload;
        public MetroFramework.Controls.MetroTextBox metroTextBoxDatabaseName;
        private System.Windows.Forms.GroupBox groupBox3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.ComboBox comboBoxDatabaseList;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MetroFramework.Controls.MetroLabel metroLabelDbInstallStatus;
        private MetroFramework.Controls.MetroLabel metroLabel5;

        #endregion Variable List

        public frmDatabaseDownloader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so one timer serves every instance of the form; FormClosing removes this form's
        /// handler from it again.
        /// </summary>
        public static System.Timers.Timer ResponseTimer = new System.Timers.Timer();

        #region Download Starting Point

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the download ends. On success the archive is unpacked into the working folder
        /// and the app restarts; on failure a message is shown; any other state does nothing.
        /// </summary>
        private void Downloader_DownloadFileCompleted(object sender, DownloadFileCompletedArgs eventArgs)
        {
            try
            {
                if (eventArgs.State == FileDownloader.CompletedState.Succeeded)
                {
                    // get the destination path or path from where the archive file is located
                    string zipToUnpack = @".\";

                    // The downloaded archive is the same temp file the button click passed to
                    // DownloadFileAsync.
                    string archiveToBeExtracted = AppPaths.DatabaseTempFile;

                    using (ZipFile zip = new ZipFile(archiveToBeExtracted))
                    {
                        // The trailing separator makes the prefix test below exact: without it a
                        // base of C:\app would also match C:\app2\x.db.
                        string baseDir = Path.GetFullPath(zipToUnpack);
                        if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        {
                            baseDir += Path.DirectorySeparatorChar;
                        }

                        // Every entry is checked before ExtractAll runs, so one entry that
                        // resolves outside baseDir (for example ..\x.db) stops the install before
                        // any file is written; the IOException lands in the outer catch.
                        foreach (ZipEntry entry in zip)
                        {
                            string target = Path.GetFullPath(Path.Combine(baseDir, entry.FileName));
                            if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                            {
                                throw new IOException("Archive entry lies outside the program folder: " + entry.FileName);
                            }
                        }

                        // Existing database files with the same names are replaced without asking.
                        zip.ExtractAll(zipToUnpack, ExtractExistingFileAction.OverwriteSilently);
                    }

                    try
                    {
                        // The archive is removed once extracted; a failure to delete is ignored
                        // and does not stop the install message.
                        if (System.IO.File.Exists(AppPaths.DatabaseTempFile))
                        {
                            System.IO.File.Delete(AppPaths.DatabaseTempFile);
                        }
                    }
                    catch { }

                    MetroMessageBox.Show(this, "Database download and installed finished.Restart the Cyrivex Dictionary *PRO* to take changes effect.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    Links.OpenDatabaseInstalledPage();

                    // Application.Restart begins a new instance, and Close then shuts this form,
                    // which runs FormClosing and cancels the finished downloader.
                    Application.Restart();

                    Close();
                }
                else if (eventArgs.State == FileDownloader.CompletedState.Failed)
                {
                    // The button stays disabled after a failure, so another attempt needs the form
                    // to be opened again.
                    MetroMessageBox.Show(this, "Unable to download database from server :(\n\nPlease contact +15550100100 or \nE-mail : support@dictionary.example", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                // Reached when opening or extracting the archive throws, including the path check
                // above.
                MessageBox.Show("Install Error");
            }
        }

        /// <summary>
        /// Uses float division, so 5,242,880 bytes gives 5,242,880 / 1024 / 1024 = 5.0, shown as
        /// "5.00".
        /// </summary>
        private static double ConvertBytesToMegabytes(long bytes)
        {
            return (bytes / 1024f) / 1024f;
        }

        /// <summary>
        /// Reports bytes received against the total, both in megabytes, in the status box; the
        /// progress bar uses raw byte counts for Maximum and Value. Once this box has text, the
        /// response timer no longer treats the server as silent.
        /// </summary>
        private void Downloader_DownloadProgressChanged(object sender, DownloadFileProgressChangedArgs args)
        {
            metroTextBoxDBDownloadStatus.Text = "Downloaded: " + ConvertBytesToMegabytes(args.BytesReceived).ToString("0.00") + " of " + ConvertBytesToMegabytes(args.TotalBytesToReceive).ToString("0.00") + " Megabytes";
            metroProgressBarDBDownStatus.Maximum = int.Parse(args.TotalBytesToReceive.ToString());
            metroProgressBarDBDownStatus.Value = int.Parse(args.BytesReceived.ToString());
        }

        /// <summary>
        /// Starts the download for the URL chosen by CheckSelectedDatabase.
        /// </summary>
        private void metroButtonEntoEnDBDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // A temp file from an earlier run is removed first so the new download starts from
                // an empty file; a failure to delete is ignored.
                if (System.IO.File.Exists(AppPaths.DatabaseTempFile))
                {
                    System.IO.File.Delete(AppPaths.DatabaseTempFile);
                }
            }
            catch { }

            try
            {
                // The button, and the list whose selection would enable it again, are disabled so
                // a second click cannot start a parallel download into the same file.
                metroButtonEntoEnDBDownload.Text = "Database downloading in progress....";
                metroButtonEntoEnDBDownload.Enabled = false;
                comboBoxDatabaseList.Enabled = false;

                // Subscribed here, not in the constructor, so the events are only wired once a
                // download is actually started.
                downloader.DownloadFileCompleted += Downloader_DownloadFileCompleted;
                downloader.DownloadProgressChanged += Downloader_DownloadProgressChanged;
                // If DownloadUrl is null, UriBuilder throws and the empty catch below ends the
                // click with nothing started.
                downloader.DownloadFileAsync(new UriBuilder(DownloadUrl).Uri, AppPaths.DatabaseTempFile);

                // 30000 ms is a 30 second window. If no progress has been reported by then, the
                // server is treated as not responding. The handler reads and closes this form, so it
                // runs on this form's thread.
                ResponseTimer.Elapsed += ResponseTimer_Elapsed;
                ResponseTimer.Interval = 30000;
                ResponseTimer.SynchronizingObject = this;
                ResponseTimer.Enabled = true;
            }
            catch
            {
            }
        }

        #endregion Download Starting Point

        #region Database Download Page Crative Part

        /// <summary>
        /// Sets the status label, then preselects SelectedDatabaseIndex. Assigning SelectedIndex
        /// raises SelectedIndexChanged, which runs CheckSelectedDatabase. An index outside 0 to 5
        /// throws, and the catch leaves the list unselected.
        /// </summary>
        private void frmDatabaseDownloader_Load(object sender, EventArgs e)
        {
            metroLabelDbInstallStatus.Text = "Select database list to check status.";
            try
            {
                comboBoxDatabaseList.SelectedIndex = SelectedDatabaseIndex;
                comboBoxDatabaseList.Refresh();
            }
            catch { }
        }

        public void CheckDatabaseFile()
        {
            if (File.Exists(AppPaths.AucFile))
            {
            }
            else
            {
            }
        }

        private void frmDatabaseDownloader_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any running download when the window closes. The completed handler then sees a
            // non-success state and does nothing. The shared response timer lets go of this form.
            downloader.CancelDownloadAsync();
            ResponseTimer.Elapsed -= ResponseTimer_Elapsed;
        }

        #endregion Database Download Page Crative Part

        #region Get Responce from server

        /// <summary>
        /// Raised on this form's thread because SynchronizingObject is set to the form.
        /// </summary>
        private void ResponseTimer_Elapsed(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Stopped first so the check runs once per download, not every 30 seconds.
            ResponseTimer.Stop();
            // An empty status box means no progress event arrived within the interval. Closing the
            // form then cancels the download through FormClosing.
            if (metroTextBoxDBDownloadStatus.Text.Length == 0)
            {
                MessageBox.Show(this, "No response received from the Lumen Softworks DB server :(\n\nWhy this happened ?\n*Database maybe not founded on the server.\n*Maybe our server temporary down.\n\nWhat you can try ?\n*Try fastest internet connection \n*Try again after few moments later. Or\n\nPlease contact us if " +
            "this happens again and again.", "Database downloading error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
            }
        }

        #endregion Get Responce from server

        /// <summary>
        /// Maps list index to database: 1 checks db/bilingual_BA.spdb, 2 the folder
        /// db/e2b-classic/, 3 db/b2ed.spdb, 4 db/bn2bn_adba.spdb, 5 db/e2e_db.spdb. When the file
        /// or folder exists, the button is disabled and a green status is shown; otherwise the
        /// button is enabled and DownloadUrl and the name box are set for that database.
        /// </summary>
        private void CheckSelectedDatabase()
        {
            // Icons are loaded from the img folder relative to the working directory; if one is
            // missing, the exception stops the rest of the branch and is ignored here.
            try
            {
                // Index 2 is tested by folder, not by file, because its content is a directory of
                // files.
                string classicDir = @"db/e2b-classic/";
                if (comboBoxDatabaseList.SelectedIndex == 1)
                {
                    if (File.Exists(@"db/bilingual_BA.spdb"))
                    {
                        metroButtonEntoEnDBDownload.Enabled = false;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "ok_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database already installed on your PC";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Green;
                        metroLabelDbInstallStatus.Refresh();
                    }
                    else
                    {
                        metroButtonEntoEnDBDownload.Enabled = true;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "warn_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database not found.Please install.";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Red;
                        metroLabelDbInstallStatus.Refresh();

                        DownloadUrl = "https://updates.dictionary.example/files/update-center/adicpro/databases/bilingual_BA.zip";
                        metroTextBoxDatabaseName.Text = "Bangla Bilingual Dictionary (Based on Bangla Academy DB)";
                    }
                }
                else if (comboBoxDatabaseList.SelectedIndex == 2)// true E2B
                {
                    if (Directory.Exists(classicDir))
                    {
                        metroButtonEntoEnDBDownload.Enabled = false;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "ok_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database already installed on your PC";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Green;
                        metroLabelDbInstallStatus.Refresh();
                    }
                    else
                    {
                        metroButtonEntoEnDBDownload.Enabled = true;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "warn_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database not found.Please install.";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Red;
                        metroLabelDbInstallStatus.Refresh();

                        DownloadUrl = "https://updates.dictionary.example/files/update-center/adicpro/databases/ClassicDB1.0.zip";
                        metroTextBoxDatabaseName.Text = "English to Bangla (Scan Format) 96 MB";
                    }
                }
                else if (comboBoxDatabaseList.SelectedIndex == 3)// b2e
                {
                    if (File.Exists(@"db/b2ed.spdb"))
                    {
                        metroButtonEntoEnDBDownload.Enabled = false;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "ok_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database already installed on your PC";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Green;
                        metroLabelDbInstallStatus.Refresh();
                    }
                    else
                    {
                        metroButtonEntoEnDBDownload.Enabled = true;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "warn_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database not found.Please install.";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Red;
                        metroLabelDbInstallStatus.Refresh();

                        DownloadUrl = "https://updates.dictionary.example/files/update-center/adicpro/databases/b2ed.zip";
                        metroTextBoxDatabaseName.Text = "Bangla To English (ব্যবহার উদাহারনসহ)";
                    }
                }
                else if (comboBoxDatabaseList.SelectedIndex == 4)// bn2bn
                {
                    if (File.Exists(@"db/bn2bn_adba.spdb"))
                    {
                        metroButtonEntoEnDBDownload.Enabled = false;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "ok_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database already installed on your PC";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Green;
                        metroLabelDbInstallStatus.Refresh();
                    }
                    else
                    {
                        metroButtonEntoEnDBDownload.Enabled = true;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "warn_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database not found.Please install.";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Red;
                        metroLabelDbInstallStatus.Refresh();

                        DownloadUrl = "https://updates.dictionary.example/files/update-center/adicpro/databases/bn2bnADBAMega.zip";
                        metroTextBoxDatabaseName.Text = "Bangla to Bangla (ব্যবহার উদাহারনসহ, মেগা ডাটাবেজ )";
                    }
                }
                else if (comboBoxDatabaseList.SelectedIndex == 5)// e2e
                {
                    if (File.Exists(@"db/e2e_db.spdb"))
                    {
                        metroButtonEntoEnDBDownload.Enabled = false;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "ok_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database already installed on your PC";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Green;
                        metroLabelDbInstallStatus.Refresh();
                    }
                    else
                    {
                        metroButtonEntoEnDBDownload.Enabled = true;
                        pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "warn_16x16.spf");
                        metroLabelDbInstallStatus.Text = "Database not found.Please install.";
                        metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Red;
                        metroLabelDbInstallStatus.Refresh();

                        DownloadUrl = "https://updates.dictionary.example/files/update-center/adicpro/databases/en2enDB.zip";
                        metroTextBoxDatabaseName.Text = "English to English (ব্যবহার উদাহারনসহ)";
                    }
                }
                else
                {
                    // Index 0 (the prompt item) or no selection clears the URL and the name box
                    // and disables the button, so nothing can be downloaded until a real database
                    // is chosen.
                    pictureBox2.Image = System.Drawing.Image.FromFile(@"img/" + "tap_16x16.spf");
                    metroLabelDbInstallStatus.Text = "Select database to check status.";
                    metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Black;
                    metroLabelDbInstallStatus.Refresh();

                    DownloadUrl = null;
                    metroTextBoxDatabaseName.Text = null;

                    metroButtonEntoEnDBDownload.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs both when the user picks an item and when the load handler sets SelectedIndex.
        /// </summary>
        private void comboBoxDatabaseList_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSelectedDatabase();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their layout and wires the Click, SelectedIndexChanged,
        /// FormClosing and Load handlers. The order of the list items fixes the indices 0 to 5 that
        /// CheckSelectedDatabase tests, so reordering them changes which database each index maps
        /// to.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseDownloader));
            this.metroTileTitleBar = new MetroFramework.Controls.MetroTile();
            this.metroLabelTitle = new MetroFramework.Controls.MetroLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.metroTextBoxDatabaseName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroProgressBarDBDownStatus = new MetroFramework.Controls.MetroProgressBar();
            this.metroTextBoxDBDownloadStatus = new MetroFramework.Controls.MetroTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.metroButtonEntoEnDBDownload = new MetroFramework.Controls.MetroButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.metroLabelDbInstallStatus = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.comboBoxDatabaseList = new System.Windows.Forms.ComboBox();
            this.metroTileTitleBar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // metroTileTitleBar
            // 
            this.metroTileTitleBar.ActiveControl = null;
            this.metroTileTitleBar.Controls.Add(this.metroLabelTitle);
            this.metroTileTitleBar.Enabled = false;
            this.metroTileTitleBar.Location = new System.Drawing.Point(1, 6);
            this.metroTileTitleBar.Name = "metroTileTitleBar";
            this.metroTileTitleBar.Size = new System.Drawing.Size(354, 18);
            this.metroTileTitleBar.Style = MetroFramework.MetroColorStyle.Brown;
            this.metroTileTitleBar.TabIndex = 2;
            this.metroTileTitleBar.Text = "metroTileTitle";
            this.metroTileTitleBar.UseSelectable = true;
            this.metroTileTitleBar.UseStyleColors = true;
            // 
            // metroLabelTitle
            // 
            this.metroLabelTitle.AutoSize = true;
            this.metroLabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.metroLabelTitle.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabelTitle.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabelTitle.ForeColor = System.Drawing.Color.Transparent;
            this.metroLabelTitle.Location = new System.Drawing.Point(1, 1);
            this.metroLabelTitle.Name = "metroLabelTitle";
            this.metroLabelTitle.Size = new System.Drawing.Size(156, 15);
            this.metroLabelTitle.Style = MetroFramework.MetroColorStyle.Brown;
            this.metroLabelTitle.TabIndex = 10;
            this.metroLabelTitle.Text = "Database Downloader 0.3b";
            this.metroLabelTitle.UseCustomBackColor = true;
            this.metroLabelTitle.UseStyleColors = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroTextBoxDatabaseName);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Location = new System.Drawing.Point(13, 95);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 51);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Info";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // metroTextBoxDatabaseName
            // 
            this.metroTextBoxDatabaseName.CustomButton.Image = null;
            this.metroTextBoxDatabaseName.CustomButton.Location = new System.Drawing.Point(214, 1);
            this.metroTextBoxDatabaseName.CustomButton.Name = "";
            this.metroTextBoxDatabaseName.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBoxDatabaseName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxDatabaseName.CustomButton.TabIndex = 1;
            this.metroTextBoxDatabaseName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxDatabaseName.CustomButton.UseSelectable = true;
            this.metroTextBoxDatabaseName.CustomButton.Visible = false;
            this.metroTextBoxDatabaseName.Lines = new string[0];
            this.metroTextBoxDatabaseName.Location = new System.Drawing.Point(133, 16);
            this.metroTextBoxDatabaseName.MaxLength = 32767;
            this.metroTextBoxDatabaseName.Name = "metroTextBox1";
            this.metroTextBoxDatabaseName.PasswordChar = '\0';
            this.metroTextBoxDatabaseName.PromptText = "Database Name";
            this.metroTextBoxDatabaseName.ReadOnly = true;
            this.metroTextBoxDatabaseName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxDatabaseName.SelectedText = "";
            this.metroTextBoxDatabaseName.SelectionLength = 0;
            this.metroTextBoxDatabaseName.SelectionStart = 0;
            this.metroTextBoxDatabaseName.ShortcutsEnabled = true;
            this.metroTextBoxDatabaseName.Size = new System.Drawing.Size(236, 23);
            this.metroTextBoxDatabaseName.TabIndex = 5;
            this.metroTextBoxDatabaseName.UseSelectable = true;
            this.metroTextBoxDatabaseName.WaterMark = "Database Name";
            this.metroTextBoxDatabaseName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBoxDatabaseName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(10, 17);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(110, 19);
            this.metroLabel1.TabIndex = 4;
            this.metroLabel1.Text = "Database Name :";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(70, 23);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(50, 19);
            this.metroLabel3.TabIndex = 20;
            this.metroLabel3.Text = "Status :";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(53, 50);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(67, 19);
            this.metroLabel4.TabIndex = 19;
            this.metroLabel4.Text = "Progress :";
            // 
            // metroProgressBarDBDownStatus
            // 
            this.metroProgressBarDBDownStatus.Location = new System.Drawing.Point(133, 48);
            this.metroProgressBarDBDownStatus.Name = "metroProgressBarDBDownStatus";
            this.metroProgressBarDBDownStatus.Size = new System.Drawing.Size(236, 23);
            this.metroProgressBarDBDownStatus.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroProgressBarDBDownStatus.TabIndex = 18;
            // 
            // metroTextBoxDBDownloadStatus
            // 
            this.metroTextBoxDBDownloadStatus.CustomButton.Image = null;
            this.metroTextBoxDBDownloadStatus.CustomButton.Location = new System.Drawing.Point(214, 1);
            this.metroTextBoxDBDownloadStatus.CustomButton.Name = "";
            this.metroTextBoxDBDownloadStatus.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBoxDBDownloadStatus.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxDBDownloadStatus.CustomButton.TabIndex = 1;
            this.metroTextBoxDBDownloadStatus.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxDBDownloadStatus.CustomButton.UseSelectable = true;
            this.metroTextBoxDBDownloadStatus.CustomButton.Visible = false;
            this.metroTextBoxDBDownloadStatus.Lines = new string[0];
            this.metroTextBoxDBDownloadStatus.Location = new System.Drawing.Point(133, 19);
            this.metroTextBoxDBDownloadStatus.MaxLength = 32767;
            this.metroTextBoxDBDownloadStatus.Name = "metroTextBoxDBDownloadStatus";
            this.metroTextBoxDBDownloadStatus.PasswordChar = '\0';
            this.metroTextBoxDBDownloadStatus.PromptText = "Download Not Started";
            this.metroTextBoxDBDownloadStatus.ReadOnly = true;
            this.metroTextBoxDBDownloadStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxDBDownloadStatus.SelectedText = "";
            this.metroTextBoxDBDownloadStatus.SelectionLength = 0;
            this.metroTextBoxDBDownloadStatus.SelectionStart = 0;
            this.metroTextBoxDBDownloadStatus.ShortcutsEnabled = true;
            this.metroTextBoxDBDownloadStatus.Size = new System.Drawing.Size(236, 23);
            this.metroTextBoxDBDownloadStatus.TabIndex = 17;
            this.metroTextBoxDBDownloadStatus.UseSelectable = true;
            this.metroTextBoxDBDownloadStatus.WaterMark = "Download Not Started";
            this.metroTextBoxDBDownloadStatus.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBoxDBDownloadStatus.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.metroLabel3);
            this.groupBox2.Controls.Add(this.metroTextBoxDBDownloadStatus);
            this.groupBox2.Controls.Add(this.metroLabel4);
            this.groupBox2.Controls.Add(this.metroProgressBarDBDownStatus);
            this.groupBox2.Location = new System.Drawing.Point(13, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 84);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Download Status";
            // 
            // metroButtonEntoEnDBDownload
            // 
            this.metroButtonEntoEnDBDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButtonEntoEnDBDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroButtonEntoEnDBDownload.Highlight = true;
            this.metroButtonEntoEnDBDownload.Location = new System.Drawing.Point(13, 241);
            this.metroButtonEntoEnDBDownload.Name = "metroButtonEntoEnDBDownload";
            this.metroButtonEntoEnDBDownload.Size = new System.Drawing.Size(380, 27);
            this.metroButtonEntoEnDBDownload.Style = MetroFramework.MetroColorStyle.Black;
            this.metroButtonEntoEnDBDownload.TabIndex = 22;
            this.metroButtonEntoEnDBDownload.Text = "ডাটাবেজ ডাউনলোড করুন  (Instant Install)";
            this.metroButtonEntoEnDBDownload.UseSelectable = true;
            this.metroButtonEntoEnDBDownload.UseStyleColors = true;
            this.metroButtonEntoEnDBDownload.Click += new System.EventHandler(this.metroButtonEntoEnDBDownload_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.metroLabelDbInstallStatus);
            this.groupBox3.Controls.Add(this.metroLabel5);
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Controls.Add(this.metroLabel2);
            this.groupBox3.Controls.Add(this.comboBoxDatabaseList);
            this.groupBox3.Location = new System.Drawing.Point(13, 31);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(380, 60);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Database List";
            // 
            // metroLabelDbInstallStatus
            // 
            this.metroLabelDbInstallStatus.AutoSize = true;
            this.metroLabelDbInstallStatus.Location = new System.Drawing.Point(121, 36);
            this.metroLabelDbInstallStatus.Name = "metroLabelDbInstallStatus";
            this.metroLabelDbInstallStatus.Size = new System.Drawing.Size(21, 19);
            this.metroLabelDbInstallStatus.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroLabelDbInstallStatus.TabIndex = 22;
            this.metroLabelDbInstallStatus.Text = "--";
            this.metroLabelDbInstallStatus.UseStyleColors = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(74, 35);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(50, 19);
            this.metroLabel5.TabIndex = 21;
            this.metroLabel5.Text = "Status :";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(346, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 19);
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(6, 13);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(118, 19);
            this.metroLabel2.TabIndex = 5;
            this.metroLabel2.Text = "Choose Database :";
            // 
            // comboBoxDatabaseList
            // 
            this.comboBoxDatabaseList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDatabaseList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxDatabaseList.FormattingEnabled = true;
            this.comboBoxDatabaseList.Items.AddRange(new object[] {
            "Select the database to install",
            "Bangla Bilingual Dictionary (Bangla Academy)",
            "e2b (Classic)",
            "Bangla To English",
            "Bangla To Bangla (AD & BA)",
            "English To English"});
            this.comboBoxDatabaseList.Location = new System.Drawing.Point(133, 13);
            this.comboBoxDatabaseList.Name = "comboBoxDatabaseList";
            this.comboBoxDatabaseList.Size = new System.Drawing.Size(209, 21);
            this.comboBoxDatabaseList.TabIndex = 0;
            this.comboBoxDatabaseList.SelectedIndexChanged += new System.EventHandler(this.comboBoxDatabaseList_SelectedIndexChanged);
            // 
            // frmDatabaseDownloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 280);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.metroButtonEntoEnDBDownload);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.metroTileTitleBar);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmDatabaseDownloader";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "Database Downlaoder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatabaseDownloader_FormClosing);
            this.Load += new System.EventHandler(this.frmDatabaseDownloader_Load);
            this.metroTileTitleBar.ResumeLayout(false);
            this.metroTileTitleBar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
