/*
 * Fills a ListBox with the section names of bookmark.ini, one item per section, appending after
 * any items already present.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using SPRuntime.IO;

namespace DictionaryApp.Tools
{
    public static class Bookmarks
    {
        public static void LoadBookmarks(System.Windows.Forms.ListBox listBox)
        {
            // GetFullPath resolves against the current working directory, not
            // AppPaths.BookmarkFile; when no sections come back as null, the list is left
            // untouched.
            string[] sections = IniFileHelper.ReadSections(System.IO.Path.GetFullPath(@"bookmark.ini"));
            if (sections != null)
            {
                string s = string.Join(Environment.NewLine, sections);
                using (System.IO.StringReader sr = new System.IO.StringReader(s))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        listBox.Items.Add(line);
                    }
                }
            }
            else
            {
                return;
            }

        }

    }

}
