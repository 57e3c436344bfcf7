/*
 * Holds one public static string any code may read or overwrite.
 */
namespace DictionaryApp.Tools
{
    public static class SharedState
    {
        public static string Text;
    }
}
