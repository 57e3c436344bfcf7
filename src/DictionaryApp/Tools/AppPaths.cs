/*
 * Builds every file path the app uses as public static strings, each fixed once when the class is
 * first touched. Most paths are the process's current working directory (not necessarily the
 * executable's folder) plus a relative part, and ActsFile sits in the user's temp folder instead.
 * ProductKey is read from the license file during that same initialization, so it reflects the
 * file's contents only at first use.
 */
using System;
using System.IO;
using SPRuntime.IO;

namespace DictionaryApp.Tools
{
    public static class AppPaths
    {
        /// <summary>
        /// Static initializers run in textual order, so this must stay above every field built from
        /// it; since the fields are writable, reassigning it later leaves the already computed
        /// paths unchanged.
        /// </summary>
        public static string AppDirectory = System.Environment.CurrentDirectory + "\\";
        public static string ApplicationFile = AppDirectory + "application.spf";
        public static string ToastNotificationRenderFile = AppDirectory + @"bin\toast_notification_render.spf";
        public static string ToastReportSendFile = AppDirectory + @"bin\toast_reportSend.spf";
        public static string ToastWnfRenderFile = AppDirectory + @"bin\toast_wnf_render.spf";
        public static string ErrorLogFile = AppDirectory + @"error_log.spf";
        public static string LicenseRequestFile = AppDirectory + @"\temp\LicR.spz";
        public static string DatabaseTempFile = AppDirectory + @"\temp\spdbtmp.spz";
        public static string AucFile = AppDirectory + @"\temp\auc.spf";
        public static string UpdateFile = AppDirectory + @"\temp\update.spz";
        public static string ActsFile = Path.GetTempPath() + @"acts.sps";
        public static string VersionInfoFile = AppDirectory + "bin\\ver_info.spf";
        //License
        public static string LicenseFile = AppDirectory + @"lic.spflic";
        /// <summary>
        /// Depends on LicenseFile being declared above it; reads section "ProductKey", key "Key2"
        /// through IniFileHelper.ReadValue exactly once, so later edits to the license file are not
        /// seen.
        /// </summary>
        public static string ProductKey = IniFileHelper.ReadValue("ProductKey", "Key2", LicenseFile, "");
        //DATA
        public static string E2BMegaDatabase = AppDirectory + @"db\e2bmega.spdb";
        public static string B2EMegaDatabase = AppDirectory + @"db\b2emega.spdb";
        public static string B2EDatabase = AppDirectory + @"db\b2ed.spdb";
        public static string E2ERenderFile = AppDirectory + @"bin\e2e_render.spf";
        public static string E2EDatabase = AppDirectory + @"db\e2e_db.spdb";
        public static string E2BWrbFile = AppDirectory + @"bin\e2bWRB.spf";
        public static string E2BM2Database = AppDirectory + @"db\e2b_m2.spdb";
        public static string BookmarkFile = AppDirectory + @"bin\bookmark.spf";
        //Bin DIR
        public static string B2EFile = AppDirectory + @"bin\b2e.spf";
        public static string HelpFile = AppDirectory + @"bin\help.spf";
        public static string E2BFile = AppDirectory + @"bin\e2b.spf";
        public static string B2EM2Database = AppDirectory + @"db\b2e_m2.spdb";
        public static string BnwrFile = AppDirectory + @"bin\bnwr.spf";
        public static string ImportantProgramFile = AppDirectory + @"bin\imp_program.spf";
    }
}
