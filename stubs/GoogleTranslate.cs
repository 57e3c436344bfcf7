// Stand-in for the GoogleTranslateWithoutAPI library (not available here): asks the public
// translation web endpoint (translate_a/single, client=gtx) and joins the translated segments of
// its JSON answer, read with a small hand-written JSON parser.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;

namespace GoogleTranslateWithoutAPI
{
    public class Translator
    {
        /// <summary>
        /// The failure of the last Translate call, or null when it succeeded.
        /// </summary>
        public Exception Error { get; private set; }

        /// <summary>
        /// Translates text between the named languages ("English", "Bengali"). Returns "" and
        /// sets Error on failure.
        /// </summary>
        public string Translate(string text, string from, string to)
        {
            Error = null;
            try
            {
                string url = "https://translate.googleapis.com/translate_a/single?client=gtx&sl=" + LanguageCode(from)
                    + "&tl=" + LanguageCode(to) + "&dt=t&q=" + Uri.EscapeDataString(text);
                string answer;
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    answer = client.DownloadString(url);
                }
                int position = 0;
                List<object> root = (List<object>)new JsonReader(answer).ReadValue(ref position);
                StringBuilder translation = new StringBuilder();
                foreach (object segment in (List<object>)root[0])
                {
                    List<object> parts = (List<object>)segment;
                    if (parts.Count > 0 && parts[0] is string)
                    {
                        translation.Append((string)parts[0]);
                    }
                }
                return translation.ToString();
            }
            catch (Exception ex)
            {
                Error = ex;
                return "";
            }
        }

        private static string LanguageCode(string language)
        {
            switch (language)
            {
                case "English":
                    return "en";
                case "Bengali":
                    return "bn";
                default:
                    throw new ArgumentException("Unknown language: " + language);
            }
        }

        /// <summary>
        /// Reads JSON values: arrays as List&lt;object&gt;, strings, numbers as double, true/false,
        /// null. Objects are not expected in the answer.
        /// </summary>
        private class JsonReader
        {
            private readonly string json;

            public JsonReader(string json)
            {
                this.json = json;
            }

            public object ReadValue(ref int i)
            {
                SkipSpaces(ref i);
                char c = json[i];
                if (c == '[')
                {
                    List<object> items = new List<object>();
                    i++;
                    SkipSpaces(ref i);
                    if (json[i] == ']')
                    {
                        i++;
                        return items;
                    }
                    while (true)
                    {
                        items.Add(ReadValue(ref i));
                        SkipSpaces(ref i);
                        if (json[i] == ',')
                        {
                            i++;
                        }
                        else if (json[i] == ']')
                        {
                            i++;
                            return items;
                        }
                        else
                        {
                            throw new FormatException("Bad JSON at " + i);
                        }
                    }
                }
                if (c == '"')
                {
                    return ReadString(ref i);
                }
                if (string.CompareOrdinal(json, i, "null", 0, 4) == 0)
                {
                    i += 4;
                    return null;
                }
                if (string.CompareOrdinal(json, i, "true", 0, 4) == 0)
                {
                    i += 4;
                    return true;
                }
                if (string.CompareOrdinal(json, i, "false", 0, 5) == 0)
                {
                    i += 5;
                    return false;
                }
                int start = i;
                while (i < json.Length && "+-.0123456789eE".IndexOf(json[i]) >= 0)
                {
                    i++;
                }
                if (i == start)
                {
                    throw new FormatException("Bad JSON at " + i);
                }
                return double.Parse(json.Substring(start, i - start), CultureInfo.InvariantCulture);
            }

            private string ReadString(ref int i)
            {
                StringBuilder text = new StringBuilder();
                i++;
                while (json[i] != '"')
                {
                    char c = json[i++];
                    if (c != '\\')
                    {
                        text.Append(c);
                        continue;
                    }
                    char escape = json[i++];
                    switch (escape)
                    {
                        case 'n':
                            text.Append('\n');
                            break;
                        case 't':
                            text.Append('\t');
                            break;
                        case 'r':
                            text.Append('\r');
                            break;
                        case 'b':
                            text.Append('\b');
                            break;
                        case 'f':
                            text.Append('\f');
                            break;
                        case 'u':
                            text.Append((char)int.Parse(json.Substring(i, 4), NumberStyles.HexNumber));
                            i += 4;
                            break;
                        default:
                            text.Append(escape);
                            break;
                    }
                }
                i++;
                return text.ToString();
            }

            private void SkipSpaces(ref int i)
            {
                while (char.IsWhiteSpace(json[i]))
                {
                    i++;
                }
            }
        }
    }
}
