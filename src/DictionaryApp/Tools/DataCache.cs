namespace DictionaryApp.Tools
{
    /// <summary>
    /// Shared static strings with no initial values; each stays null until assigned.
    /// </summary>
    internal class DataCache
    {
        public static string Data1;
        public static string Data2;
        public static string Data3;
        public static string Data4;
        public static string Data5;
        public static string Data6;
        public static string Data7;
    }
}
