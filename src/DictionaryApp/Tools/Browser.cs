using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace DictionaryApp.Tools
{
    public class Browser
    {
        public Browser()
        {
            
        }

        /// <summary>
        /// A link containing a dot is opened as given; anything else becomes a web search for the
        /// URL-encoded text (spaces turned into plus signs).
        /// </summary>
        public static void OpenLink(string link)
        {
            var url = "";
            if (!String.IsNullOrEmpty(link))
            {
                if (link.Contains('.'))
                {
                    url = link;
                }
                else
                {
                    url = "https://www.google.com/search?q=" + System.Net.WebUtility.UrlEncode(link);
                }
            }

            // Quotes are escaped and the whole value wrapped in quotes so it reaches the browser
            // as one argument.
            string arguments = "\"" + url.Replace("\"", "%22") + "\"";

            try
            {
                Process.Start("chrome.exe", arguments);
            }
            catch (Win32Exception)
            {
                // Only a failure to start the first browser falls back to the second; other
                // exceptions propagate.
                Process.Start("Firefox.exe", arguments);
            }
        }
    }
}
