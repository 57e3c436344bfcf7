/*
 * Looks up the static Word in one of two dictionary files on Load and shows the result as HTML in
 * a docked panel. The choice of file rests on the language FindLangClass reports for the first
 * character. The word, passed through SPCET.Encrypt, is read through IniFileHelper as a section
 * name. Each key under that section is a word class, and its value, passed through SPCEM.Decrypt,
 * holds meanings split by '|'. Unless SharedState.Text is "Valid", meanings with a prefix are cut
 * short.
 */
using System;
using System.Windows.Forms;
using DictionaryApp.Tools;
using MetroFramework.Forms;
using SPDICDB_M;
using SPDICDB_T;
using SPRuntime;
using SPRuntime.IO;
using TheArtOfDev.HtmlRenderer.WinForms;

namespace SPDictionaryPRO.Views
{
    /// <summary>
    /// Shows the dictionary meaning of Word, as the main window's offline tab does.
    /// </summary>
    public class frmShowMeaning : MetroForm
    {
        /// <summary>
        /// Set after the constructor, so it is read on Load.
        /// </summary>
        public static string Word;
        private HtmlPanel htmlPanelMeaning;

        public frmShowMeaning()
        {
            InitializeComponent();
        }

        private void frmShowMeaning_Load(object sender, EventArgs e)
        {
            Text = Word;
            try
            {
                // A null or empty Word throws here, so the panel gets the not-found text.
                string dictionaryFile = FindLangClass.FindLang(Word.Substring(0, 1)) == "Bangla" ? AppPaths.B2EMegaDatabase : AppPaths.E2BMegaDatabase;
                string encryptedWord = SPCET.Encrypt(Word, true);
                string result = "";
                foreach (string wordClass in IniFileHelper.ReadKeys(encryptedWord, dictionaryFile))
                {
                    result += "<br></br><b><u>" + wordClass.ToLower() + "</u></b>";
                    foreach (string meaning in SPCEM.Decrypt(IniFileHelper.ReadValue(encryptedWord, wordClass, dictionaryFile, ""), true).Split('|'))
                    {
                        // Empty pieces, such as the one after a trailing '|', are skipped.
                        if (meaning.Trim() != "")
                        {
                            string formattedMeaning = meaning.Replace("@@", "-");
                            // Takes the text after the first '-'. For "noun@@book", which becomes
                            // "noun-book", that is "book". With no '-', IndexOf gives -1, so the
                            // offset is 0 and the whole string is kept.
                            string meaningText = formattedMeaning.Substring(formattedMeaning.IndexOf("-") + 1);
                            if (SharedState.Text == "Valid")
                            {
                                result += "<br></br>" + formattedMeaning;
                            }
                            else if (formattedMeaning.IndexOf('-') > 0)
                            {
                                result += "<br></br><b>*PRO*</b> - " + meaningText.Truncate(15) + "<b>...upgrade to *PRO*</b>";
                            }
                            else
                            {
                                // Reached when there is no '-' or it sits at index 0, so nothing
                                // is cut.
                                result += "<br></br>" + meaningText;
                            }
                        }
                    }
                }
                htmlPanelMeaning.Text = result;
            }
            catch (Exception)
            {
                // Any failure, even one part way through, discards the HTML built so far.
                htmlPanelMeaning.Text = "Word meaning not found";
            }
        }

        private void InitializeComponent()
        {
            this.htmlPanelMeaning = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.SuspendLayout();
            // 
            // htmlPanelMeaning
            // 
            this.htmlPanelMeaning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlPanelMeaning.Name = "htmlPanelMeaning";
            // 
            // frmShowMeaning
            // 
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.htmlPanelMeaning);
            this.Name = "frmShowMeaning";
            this.Padding = new System.Windows.Forms.Padding(20, 60, 20, 20);
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Load += new System.EventHandler(this.frmShowMeaning_Load);
            this.ResumeLayout(false);
        }
    }
}
