/*
 * Process-wide word stores: the three arrays start null; WordList starts empty.
 */
using System.Collections.Generic;

namespace DictionaryApp.Tools
{
    public static class WordLists
    {
        internal static string[] BanglaWords;
        internal static string[] EnglishWords;
        internal static string[] WordArray;
        internal static List<string> WordList = new List<string>();
    }
}
