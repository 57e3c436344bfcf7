/*
 * Lets the user report a wrong dictionary meaning for the current word. Each report is stored as
 * INI entries in a per-user file, and sending is gated by a small addition captcha. Load creates
 * the file if needed, fills the read-only ID and word boxes, and sets the shared captcha answer.
 * The toggle only resizes the window to reveal the correction box. Send writes the entries,
 * refuses if the file is over a size limit, and otherwise checks the captcha before hiding,
 * starting the worker and closing.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using SPDictionaryPRO.Views;
using DictionaryApp.Tools;
using SPRuntime.IO;
namespace SPDictionaryPRO
{
    public class frmSubmitReport : MetroForm
    {
        /// <summary>
        /// Static, so it holds the answer from the most recent Load of any instance; Send compares
        /// the picked result against it as text.
        /// </summary>
        static public int CaptchaAnswer;
        public frmSubmitReport()
        {
            InitializeComponent();
        }
        MetroFramework.Controls.MetroLabel metroLabel2;

        MetroFramework.Controls.MetroLabel metroLabel3;

        MetroFramework.Controls.MetroToggle metroToggleCorrection;

        MetroFramework.Controls.MetroLabel metroLabel1;

        MetroFramework.Controls.MetroComboBox metroComboBox1;

        MetroFramework.Controls.MetroLabel metroLabel4;

        MetroFramework.Controls.MetroButton metroBtnSendErrorReport;
        MetroFramework.Controls.MetroProgressBar metroProgressBar1;
        MetroFramework.Controls.MetroLabel metroLabel5;
        MetroFramework.Controls.MetroTextBox metroTextBoxCorrection;
        MetroFramework.Controls.MetroLink metroLinkShowMeaning;
        MetroFramework.Controls.MetroTile metroTileTitleBar;
        MetroFramework.Controls.MetroLabel metroLabelTitle;
        MetroFramework.Controls.MetroLabel metroLabel6;
        MetroFramework.Controls.MetroLink metroLink1;
        MetroFramework.Controls.MetroLabel metroLabelMyPoint;
        MetroFramework.Controls.MetroTextBox metroTextBoxWordName;
        MetroFramework.Controls.MetroLabel metroLabel7;
        MetroFramework.Controls.MetroLabel metroLabel8;
        MetroFramework.Controls.MetroTextBox metroTextBoxYourID;
        MetroFramework.Controls.MetroLabel metroLabelStr1;
        MetroFramework.Controls.MetroLabel metroLabel10;
        MetroFramework.Controls.MetroLabel metroLabelStr2;
        MetroFramework.Controls.MetroLabel metroLabel12;
        MetroFramework.Controls.MetroComboBox metroComboBoxResult;
        BackgroundWorker backgroundWorker1;
        private IContainer components = null;
        static internal string UserId = IniFileHelper.ReadValue("Application", "ID", AppPaths.ApplicationFile, "");
        static internal string ReportFilePath = Environment.CurrentDirectory + "\\" + UserId + ".spr";
        /// <summary>
        /// Writes a fixed header in UTF-16 only when the file is absent, so Send's FileInfo.Length
        /// has a file to measure; an existing file is left as is.
        /// </summary>
        private void Safety()
        {

            var path = ReportFilePath;
            if (File.Exists(path) == false)
            {
                var iniPath = ReportFilePath;
                var header = "don't edit this file manually";
                File.WriteAllText(iniPath, header, System.Text.Encoding.Unicode);
            }
        }
        private void frmSubmitReport_Load(object sender, EventArgs e)
        {
            Safety();

            metroTextBoxYourID.Text = UserId;
            // 220 is the collapsed height, which keeps the correction box (starting at y 253) out
            // of view until the toggle enlarges the window.
            this.Size = new Size(418, 220);
            metroTextBoxWordName.Text = vallalin.frmMain.CurrentWord;

            Random firstRandom = new Random();
            Random secondRandom = new Random();
            // Next's upper bound is exclusive, so firstNumber is 1 to 3 and secondNumber is 5 to 8.
            // Their sum is 6 to 11, which always lies inside metroComboBoxResult's items 5 to 12.
            // For example, 2 + 7 gives 9.
            var firstNumber = firstRandom.Next(1, 4);
            var secondNumber = secondRandom.Next(5, 9);

            metroLabelStr1.Text = firstNumber.ToString();
            metroLabelStr2.Text = secondNumber.ToString();

            CaptchaAnswer = firstNumber + secondNumber;

        }

        private void metroLinkShowMeaning_Click(object sender, EventArgs e)
        {
            var form = new frmShowMeaning();
            // The word goes through a static field, set before Show so the new form can read it.
            frmShowMeaning.Word = vallalin.frmMain.CurrentWord;
            form.Show();
        }

        private void metroToggleCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (metroToggleCorrection.Checked)
            {

                this.Size = new Size(418, 400);
            }
            else
            {
                this.Size = new Size(418, 220);
            }
        }
        /// <summary>
        /// Divides by 1024 twice in float arithmetic, so 1048576 bytes gives 1.0 and 150000 gives
        /// about 0.14.
        /// </summary>
        private static double BytesToMegabytes(long bytes)

        {

            return bytes / 1024f / 1024f;

        }

        private void metroBtnSendErrorReport_Click(object sender, EventArgs e)
        {
            // Measured before the writes below, so the limit check sees the size from before this
            // report; the entries stay written even if the limit or captcha then refuses sending.
            long reportSize = new FileInfo(ReportFilePath).Length;
            try
            {
                // If no error type is picked, SelectedItem is null. The exception skips both
                // writes, including the correction, and the catch opens the error types instead of
                // sending.
                IniFileHelper.WriteValue(metroTextBoxWordName.Text, "ErrorType",
                        metroComboBox1.SelectedItem.ToString(),
                        ReportFilePath);
                IniFileHelper.WriteValue(metroTextBoxWordName.Text, "Correction",
                    metroTextBoxCorrection.Text,
                    ReportFilePath);
            }
            catch
            {
                metroComboBox1.DroppedDown = true;
                return;
            }
            // The limit is in bytes of the report file.
            if (reportSize > 150000)
            {
                MessageBox.Show("দারুন ! আপনি আরো শব্দার্থ সংশোধন করতে চান এটা দেখে আমরা অত্যন্ত আনন্দিত এবং অভিভূত\nআপনি অনুগ্রহ করে আমাদের সাথে যোগাযোগ করুনঃ +8801700000000\n\n" +
"*এই রিপর্টি আর পাঠানো সম্ভব নয় । এটি আমাদের রেগুলার লিমিট ক্রস করেছে ।\n" +
"আপনি আমাদের সাথে যোগাযোগ করে আপনার রিপোর্ট সাবমিট পরিমান বাড়িয়ে নিন", "দারুন !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    // String comparison works because the items are plain numbers; with nothing
                    // selected, SelectedItem is null, the call throws, and the catch opens the
                    // list.
                    if (CaptchaAnswer.ToString() == metroComboBoxResult.SelectedItem.ToString())
                    {
                        try
                        {
                            // RunWorkerAsync returns at once, so Close runs right after starting
                            // the worker rather than waiting for it.
                            this.Hide();
                            backgroundWorker1.RunWorkerAsync();
                            this.Close();

                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Answer.\n\nPlease select correct answer", "Invalid Captcha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch
                {
                    metroComboBoxResult.DroppedDown = true;
                }
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {


        }

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out every control for the full 418 by 400 client size; Load then shrinks the window
        /// to the collapsed height.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSubmitReport));
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroToggleCorrection = new MetroFramework.Controls.MetroToggle();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroComboBox1 = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroBtnSendErrorReport = new MetroFramework.Controls.MetroButton();
            this.metroProgressBar1 = new MetroFramework.Controls.MetroProgressBar();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxCorrection = new MetroFramework.Controls.MetroTextBox();
            this.metroLinkShowMeaning = new MetroFramework.Controls.MetroLink();
            this.metroTileTitleBar = new MetroFramework.Controls.MetroTile();
            this.metroLabelTitle = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLink1 = new MetroFramework.Controls.MetroLink();
            this.metroLabelMyPoint = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxWordName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxYourID = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelStr1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabelStr2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroComboBoxResult = new MetroFramework.Controls.MetroComboBox();
            this.backgroundWorker1 = new BackgroundWorker();
            this.metroTileTitleBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new Point(9, 132);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(242, 19);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "আপনি কি কোন সংশোধন করতে চান?";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new Point(13, 65);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new Size(108, 19);
            this.metroLabel3.TabIndex = 7;
            this.metroLabel3.Text = "যে শব্দার্থটি ভুলঃ";
            // 
            // metroToggleCorrection
            // 
            this.metroToggleCorrection.AutoSize = true;
            this.metroToggleCorrection.DisplayStatus = false;
            this.metroToggleCorrection.Location = new Point(257, 132);
            this.metroToggleCorrection.Name = "metroToggleCorrection";
            this.metroToggleCorrection.Size = new Size(50, 17);
            this.metroToggleCorrection.TabIndex = 8;
            this.metroToggleCorrection.Text = "Off";
            this.metroToggleCorrection.UseSelectable = true;
            this.metroToggleCorrection.CheckedChanged += new EventHandler(this.metroToggleCorrection_CheckedChanged);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new Point(13, 104);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(112, 19);
            this.metroLabel1.TabIndex = 9;
            this.metroLabel1.Text = "কি ধরনের ভুল ? ";
            // 
            // metroComboBox1
            // 
            this.metroComboBox1.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.metroComboBox1.FormattingEnabled = true;
            this.metroComboBox1.ItemHeight = 19;
            this.metroComboBox1.Items.AddRange(new object[] {
            "সামান্য",
            "শব্দার্থ ভুল",
            "তথ্য পুরোপুরি নেই",
            "উপরের প্রায় সবগুলাই"});
            this.metroComboBox1.Location = new Point(127, 99);
            this.metroComboBox1.Name = "metroComboBox1";
            this.metroComboBox1.Size = new Size(192, 25);
            this.metroComboBox1.TabIndex = 10;
            this.metroComboBox1.UseSelectable = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new Point(313, 132);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new Size(65, 19);
            this.metroLabel4.TabIndex = 11;
            this.metroLabel4.Text = "(ঐচ্ছিক)";
            // 
            // metroBtnSendErrorReport
            // 
            this.metroBtnSendErrorReport.Highlight = true;
            this.metroBtnSendErrorReport.Location = new Point(257, 169);
            this.metroBtnSendErrorReport.Name = "metroBtnSendErrorReport";
            this.metroBtnSendErrorReport.Size = new Size(121, 27);
            this.metroBtnSendErrorReport.Style = MetroFramework.MetroColorStyle.Green;
            this.metroBtnSendErrorReport.TabIndex = 12;
            this.metroBtnSendErrorReport.Text = "Send";
            this.metroBtnSendErrorReport.UseSelectable = true;
            this.metroBtnSendErrorReport.Click += new EventHandler(this.metroBtnSendErrorReport_Click);
            // 
            // metroProgressBar1
            // 
            this.metroProgressBar1.Location = new Point(13, 203);
            this.metroProgressBar1.Name = "metroProgressBar1";
            this.metroProgressBar1.ProgressBarStyle = ProgressBarStyle.Marquee;
            this.metroProgressBar1.Size = new Size(365, 10);
            this.metroProgressBar1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroProgressBar1.TabIndex = 0;
            this.metroProgressBar1.Visible = false;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new Point(13, 226);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new Size(109, 19);
            this.metroLabel5.TabIndex = 13;
            this.metroLabel5.Text = "সংশোধন করুনঃ";
            // 
            // metroTextBoxCorrection
            // 
            this.metroTextBoxCorrection.CustomButton.Image = null;
            this.metroTextBoxCorrection.CustomButton.Location = new Point(240, 2);
            this.metroTextBoxCorrection.CustomButton.Name = "";
            this.metroTextBoxCorrection.CustomButton.Size = new Size(131, 131);
            this.metroTextBoxCorrection.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxCorrection.CustomButton.TabIndex = 1;
            this.metroTextBoxCorrection.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxCorrection.CustomButton.UseSelectable = true;
            this.metroTextBoxCorrection.CustomButton.Visible = false;
            this.metroTextBoxCorrection.Lines = new string[0];
            this.metroTextBoxCorrection.Location = new Point(13, 253);
            this.metroTextBoxCorrection.MaxLength = 32767;
            this.metroTextBoxCorrection.Multiline = true;
            this.metroTextBoxCorrection.Name = "metroTextBoxCorrection";
            this.metroTextBoxCorrection.PasswordChar = '\0';
            this.metroTextBoxCorrection.PromptText = "এখানে লিখুন কি ভুল ছিলো কিংবা কি সংশোধন করতে চান ।";
            this.metroTextBoxCorrection.ScrollBars = ScrollBars.None;
            this.metroTextBoxCorrection.SelectedText = "";
            this.metroTextBoxCorrection.SelectionLength = 0;
            this.metroTextBoxCorrection.SelectionStart = 0;
            this.metroTextBoxCorrection.ShortcutsEnabled = true;
            this.metroTextBoxCorrection.Size = new Size(374, 136);
            this.metroTextBoxCorrection.TabIndex = 14;
            this.metroTextBoxCorrection.UseSelectable = true;
            this.metroTextBoxCorrection.WaterMark = "এখানে লিখুন কি ভুল ছিলো কিংবা কি সংশোধন করতে চান ।";
            this.metroTextBoxCorrection.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.metroTextBoxCorrection.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroLinkShowMeaning
            // 
            this.metroLinkShowMeaning.Location = new Point(119, 225);
            this.metroLinkShowMeaning.Name = "metroLinkShowMeaning";
            this.metroLinkShowMeaning.Size = new Size(260, 23);
            this.metroLinkShowMeaning.Style = MetroFramework.MetroColorStyle.Black;
            this.metroLinkShowMeaning.TabIndex = 15;
            this.metroLinkShowMeaning.Text = "শব্দার্থটা দেখাও যেটা এই ডিকশনারিতে আছে";
            this.metroLinkShowMeaning.UseSelectable = true;
            this.metroLinkShowMeaning.UseStyleColors = true;
            this.metroLinkShowMeaning.Visible = false;
            this.metroLinkShowMeaning.Click += new EventHandler(this.metroLinkShowMeaning_Click);
            // 
            // metroTileTitleBar
            // 
            this.metroTileTitleBar.ActiveControl = null;
            this.metroTileTitleBar.Controls.Add(this.metroLabelTitle);
            this.metroTileTitleBar.Enabled = false;
            this.metroTileTitleBar.Location = new Point(1, 6);
            this.metroTileTitleBar.Name = "metroTileTitleBar";
            this.metroTileTitleBar.Size = new Size(383, 18);
            this.metroTileTitleBar.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileTitleBar.TabIndex = 16;
            this.metroTileTitleBar.Text = "metroTile1";
            this.metroTileTitleBar.UseSelectable = true;
            this.metroTileTitleBar.UseStyleColors = true;
            // 
            // metroLabelTitle
            // 
            this.metroLabelTitle.AutoSize = true;
            this.metroLabelTitle.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabelTitle.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabelTitle.Location = new Point(2, 1);
            this.metroLabelTitle.Name = "metroLabelTitle";
            this.metroLabelTitle.Size = new Size(46, 15);
            this.metroLabelTitle.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroLabelTitle.TabIndex = 10;
            this.metroLabelTitle.Text = "Report";
            this.metroLabelTitle.UseStyleColors = true;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new Point(349, 36);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new Size(76, 19);
            this.metroLabel6.TabIndex = 17;
            this.metroLabel6.Text = "Your Point :";
            this.metroLabel6.Visible = false;
            // 
            // metroLink1
            // 
            this.metroLink1.Location = new Point(632, 47);
            this.metroLink1.Name = "metroLink1";
            this.metroLink1.Size = new Size(86, 14);
            this.metroLink1.TabIndex = 18;
            this.metroLink1.Text = "My Account";
            this.metroLink1.UseSelectable = true;
            this.metroLink1.Visible = false;
            // 
            // metroLabelMyPoint
            // 
            this.metroLabelMyPoint.AutoSize = true;
            this.metroLabelMyPoint.Location = new Point(421, 45);
            this.metroLabelMyPoint.Name = "metroLabelMyPoint";
            this.metroLabelMyPoint.Size = new Size(23, 19);
            this.metroLabelMyPoint.TabIndex = 19;
            this.metroLabelMyPoint.Text = "00";
            this.metroLabelMyPoint.Visible = false;
            // 
            // metroTextBoxWordName
            // 
            this.metroTextBoxWordName.CustomButton.Image = null;
            this.metroTextBoxWordName.CustomButton.Location = new Point(170, 1);
            this.metroTextBoxWordName.CustomButton.Name = "";
            this.metroTextBoxWordName.CustomButton.Size = new Size(21, 21);
            this.metroTextBoxWordName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxWordName.CustomButton.TabIndex = 1;
            this.metroTextBoxWordName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxWordName.CustomButton.UseSelectable = true;
            this.metroTextBoxWordName.CustomButton.Visible = false;
            this.metroTextBoxWordName.Lines = new string[0];
            this.metroTextBoxWordName.Location = new Point(127, 65);
            this.metroTextBoxWordName.MaxLength = 32767;
            this.metroTextBoxWordName.Name = "metroTextBoxWordName";
            this.metroTextBoxWordName.PasswordChar = '\0';
            this.metroTextBoxWordName.ReadOnly = true;
            this.metroTextBoxWordName.ScrollBars = ScrollBars.None;
            this.metroTextBoxWordName.SelectedText = "";
            this.metroTextBoxWordName.SelectionLength = 0;
            this.metroTextBoxWordName.SelectionStart = 0;
            this.metroTextBoxWordName.ShortcutsEnabled = true;
            this.metroTextBoxWordName.Size = new Size(192, 23);
            this.metroTextBoxWordName.TabIndex = 20;
            this.metroTextBoxWordName.UseSelectable = true;
            this.metroTextBoxWordName.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.metroTextBoxWordName.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel7.Location = new Point(350, 59);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new Size(372, 15);
            this.metroLabel7.TabIndex = 21;
            this.metroLabel7.Text = "কোন একাউন্ট যুক্ত না করে সংশোধন করলে পয়েন্ট সার্ভারে যোগ হবে না";
            this.metroLabel7.Visible = false;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new Point(10, 34);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new Size(111, 19);
            this.metroLabel8.TabIndex = 22;
            this.metroLabel8.Text = "আপনার আইডিঃ";
            // 
            // metroTextBoxYourID
            // 
            this.metroTextBoxYourID.CustomButton.Image = null;
            this.metroTextBoxYourID.CustomButton.Location = new Point(170, 1);
            this.metroTextBoxYourID.CustomButton.Name = "";
            this.metroTextBoxYourID.CustomButton.Size = new Size(21, 21);
            this.metroTextBoxYourID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxYourID.CustomButton.TabIndex = 1;
            this.metroTextBoxYourID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxYourID.CustomButton.UseSelectable = true;
            this.metroTextBoxYourID.CustomButton.Visible = false;
            this.metroTextBoxYourID.Lines = new string[0];
            this.metroTextBoxYourID.Location = new Point(127, 32);
            this.metroTextBoxYourID.MaxLength = 32767;
            this.metroTextBoxYourID.Name = "metroTextBoxYourID";
            this.metroTextBoxYourID.PasswordChar = '\0';
            this.metroTextBoxYourID.ReadOnly = true;
            this.metroTextBoxYourID.ScrollBars = ScrollBars.None;
            this.metroTextBoxYourID.SelectedText = "";
            this.metroTextBoxYourID.SelectionLength = 0;
            this.metroTextBoxYourID.SelectionStart = 0;
            this.metroTextBoxYourID.ShortcutsEnabled = true;
            this.metroTextBoxYourID.Size = new Size(192, 23);
            this.metroTextBoxYourID.TabIndex = 23;
            this.metroTextBoxYourID.UseSelectable = true;
            this.metroTextBoxYourID.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.metroTextBoxYourID.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroLabelStr1
            // 
            this.metroLabelStr1.AutoSize = true;
            this.metroLabelStr1.Location = new Point(93, 172);
            this.metroLabelStr1.Name = "metroLabelStr1";
            this.metroLabelStr1.Size = new Size(16, 19);
            this.metroLabelStr1.TabIndex = 24;
            this.metroLabelStr1.Text = "0";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new Point(109, 172);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new Size(18, 19);
            this.metroLabel10.TabIndex = 25;
            this.metroLabel10.Text = "+";
            // 
            // metroLabelStr2
            // 
            this.metroLabelStr2.AutoSize = true;
            this.metroLabelStr2.Location = new Point(128, 172);
            this.metroLabelStr2.Name = "metroLabelStr2";
            this.metroLabelStr2.Size = new Size(16, 19);
            this.metroLabelStr2.TabIndex = 26;
            this.metroLabelStr2.Text = "0";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new Point(150, 171);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new Size(18, 19);
            this.metroLabel12.TabIndex = 27;
            this.metroLabel12.Text = "=";
            // 
            // metroComboBoxResult
            // 
            this.metroComboBoxResult.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.metroComboBoxResult.FormattingEnabled = true;
            this.metroComboBoxResult.ItemHeight = 19;
            this.metroComboBoxResult.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.metroComboBoxResult.Location = new Point(179, 170);
            this.metroComboBoxResult.Name = "metroComboBoxResult";
            this.metroComboBoxResult.Size = new Size(73, 25);
            this.metroComboBoxResult.TabIndex = 28;
            this.metroComboBoxResult.UseSelectable = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // frmSubmitReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(418, 400);
            this.Controls.Add(this.metroComboBoxResult);
            this.Controls.Add(this.metroLabel12);
            this.Controls.Add(this.metroLabelStr2);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.metroLabelStr1);
            this.Controls.Add(this.metroTextBoxYourID);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroTextBoxWordName);
            this.Controls.Add(this.metroLabelMyPoint);
            this.Controls.Add(this.metroLink1);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroTileTitleBar);
            this.Controls.Add(this.metroLinkShowMeaning);
            this.Controls.Add(this.metroTextBoxCorrection);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroBtnSendErrorReport);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroComboBox1);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroProgressBar1);
            this.Controls.Add(this.metroToggleCorrection);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel2);
            this.DisplayHeader = false;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubmitReport";
            this.Padding = new Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Text = "Submit Report (Wrong Word Meaning)";
            this.Load += new EventHandler(this.frmSubmitReport_Load);
            this.metroTileTitleBar.ResumeLayout(false);
            this.metroTileTitleBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
