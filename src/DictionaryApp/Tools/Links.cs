/*
 * Static shortcuts that open fixed web pages through Browser.OpenLink, which tries Chrome and
 * falls back to Firefox. Every address here contains a dot, so none is turned into a search query.
 * OpenHomePage adds tracking parameters built from the running version. OpenHelpFile launches the
 * local Help.chm instead of a web page.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using SPRuntime.IO;

namespace DictionaryApp.Tools
{
    public static class Links
    {
        public static void OpenYouTube()
        {
            Browser.OpenLink("https://youtube.com/u/vendorchannel/");
        }

        public static void OpenDatabaseInstalledPage()
        {
            Browser.OpenLink("https://vendor.example/database-installed-successfully/");
        }

        public static void OpenFacebook()
        {
            Browser.OpenLink("https://facebook.com/VendorPage/");
        }

        public static void OpenTwitter()
        {
            Browser.OpenLink("https://twitter.com/vendor/");
        }

        public static void OpenBuyPage()
        {
            Browser.OpenLink("https://vendor.example/buy/");
        }

        public static void OpenDeveloperSite()
        {
            Browser.OpenLink("https://developer.example/");
        }

        public static void OpenHomePage()
        {
            string version = Application.ProductVersion;
            string medium = "Desktop";
            Browser.OpenLink("https://vendor.example/?utm_source=" + version + "&utm_campaign&utm_medium=" + medium + "&utm_content");
        }

        public static void OpenContactPage()
        {
            Browser.OpenLink("https://vendor.example/contact-us/");
        }

        /// <summary>
        /// Opens the same address as OpenContactPage.
        /// </summary>
        public static void OpenSupportPage()
        {
            Browser.OpenLink("https://vendor.example/contact-us/");
        }

        public static void OpenMembershipPage() //membership (old)
        {
            Browser.OpenLink("https://vendor.example/membership/");
        }

        public static void OpenLiveChat()
        {
            Browser.OpenLink("https://tawk.to/chat/YOUR_TAWK_PROPERTY_ID/default");
        }

        public static void OpenHelpPage()
        {
            Browser.OpenLink("https://vendor.example/help/dictionary/");
        }

        public static void OpenClassicDatabasePage()
        {
            Browser.OpenLink("https://vendor.example/tools/e2b-classic-database/");
        }

        public static void OpenRedirectPage()
        {
            Browser.OpenLink("https://vendor.example/redirect-page/");
        }

        public static void OpenWebsite()
        {
            Browser.OpenLink("https://vendor.example/");
        }

        public static void OpenFreeVsProPage() //Show Compare Online ( free vsPro )
        {
            Browser.OpenLink("https://vendor.example/software/dictionary/free-vs-pro/");
        }

        public static void OpenHelpFile()
        {
            // Any exception from starting Help.chm, such as the file being absent, is swallowed,
            // so failure is silent.
            try
            {
                Process.Start("Help.chm");
            }
            catch { }
        }
    }
}
