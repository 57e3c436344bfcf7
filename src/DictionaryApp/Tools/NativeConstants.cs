/*
 * Holds 296, the Win32 WM_UPDATEUISTATE message id, as uint for comparisons.
 */
using System.Windows.Forms;

namespace DictionaryApp.Tools
{
    internal static class NativeConstants
    {
        public const uint WmUpdateUiState = 296;
    }
}
