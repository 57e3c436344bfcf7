using System;

namespace DictionaryApp.Tools
{
    public static class StringExtensions
    {
        /// <summary>
        /// Make Sentence less than specified number of character
        /// </summary>
        /// <param name="str">Sentences, Texts</param>
        /// <param name="maxLenth">Numbar of Character</param>
        public static string Truncate(this string str, int maxLenth)
        {
            // Null and empty input are returned unchanged instead of throwing.
            if (String.IsNullOrEmpty(str)) return str;
            // A limit longer than the text keeps it whole, e.g. "hello" with 10 gives "hello",
            // with 3 gives "hel".
            return str.Substring(0, Math.Min(str.Length, maxLenth));
        }
    }
}
