using System.Collections.Generic;

namespace DictionaryApp.Tools
{
    /// <summary>
    /// Shared word arrays start null; only WordList is created empty up front.
    /// </summary>
    public static class WordLists
    {
        internal static string[] Words1;
        internal static string[] Words2;
        internal static string[] Words3;
        internal static List<string> WordList = new List<string>();
    }
}
