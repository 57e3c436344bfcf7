// Stand-in for the maker's dictionary database encoding libraries (not available here): a word or
// meaning is stored as the uppercase hexadecimal of its UTF-8 bytes, each XORed with the key
// "SPDICDB" (byte i with key byte i % 7).

using System;
using System.Text;

namespace SPDICDB_T
{
    public static class SPCET
    {
        static readonly byte[] Key = Encoding.ASCII.GetBytes("SPDICDB");

        /// <summary>
        /// The flag is not used here.
        /// </summary>
        public static string Encrypt(string text, bool flag)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            StringBuilder hex = new StringBuilder(bytes.Length * 2);
            for (int i = 0; i < bytes.Length; i++)
            {
                hex.Append((bytes[i] ^ Key[i % Key.Length]).ToString("X2"));
            }
            return hex.ToString();
        }

        /// <summary>
        /// Throws ArgumentException for a null or empty text and FormatException for one that is
        /// not pairs of hexadecimal digits. The flag is not used here.
        /// </summary>
        public static string Decrypt(string text, bool flag)
        {
            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentException("Nothing to decrypt.", "text");
            }
            if (text.Length % 2 != 0)
            {
                throw new FormatException("The encrypted text has an odd length.");
            }
            byte[] bytes = new byte[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int value = (HexDigit(text[2 * i]) << 4) | HexDigit(text[2 * i + 1]);
                bytes[i] = (byte)(value ^ Key[i % Key.Length]);
            }
            return Encoding.UTF8.GetString(bytes);
        }

        static int HexDigit(char c)
        {
            if (c >= '0' && c <= '9')
            {
                return c - '0';
            }
            if (c >= 'A' && c <= 'F')
            {
                return c - 'A' + 10;
            }
            if (c >= 'a' && c <= 'f')
            {
                return c - 'a' + 10;
            }
            throw new FormatException("'" + c + "' is not a hexadecimal digit.");
        }
    }
}

namespace SPDICDB_M
{
    public static class SPCEM
    {
        public static string Decrypt(string text, bool flag)
        {
            return SPDICDB_T.SPCET.Decrypt(text, flag);
        }
    }
}
