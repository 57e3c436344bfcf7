/*
 * Report and link settings shared process-wide as public static strings; nothing here assigns
 * them, so each starts null.
 */
namespace DictionaryApp.Tools
{
    internal class DataCache
    {
        public static string ReportServer;
        public static string ReportAccess;
        public static string ReportToken;
        public static string ReportResetDate;
        public static string ResetDone;
        public static string ReportInterval;
        public static string GoLinksActive;
    }
}
