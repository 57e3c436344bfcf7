// Stand-in for the maker's global keyboard hotkey library (not available here): a global hotkey
// belongs to the operating system, so this one sees the registered keys while this program has
// the focus, through a message filter on the key-down messages.

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SPKBHook
{
    public class HotKeyEventArgs : EventArgs
    {
        public HotKeyEventArgs(string hotKey)
        {
            HotKey = hotKey;
        }

        /// <summary>
        /// The hotkey as it was registered, e.g. "Control + Alt + X".
        /// </summary>
        public string HotKey { get; private set; }
    }

    /// <summary>
    /// Hotkeys are texts like "Tab" or "Control + Alt + X": the modifiers in the order Control,
    /// Alt, Shift, then the key's name, joined with " + ". A matching key press raises
    /// HotKeyPressed and goes no further.
    /// </summary>
    public class HotKey : Control, IMessageFilter
    {
        const int WM_KEYDOWN = 0x100;
        const int WM_SYSKEYDOWN = 0x104;

        public delegate void HotKeyEventHandler(object sender, HotKeyEventArgs e);

        public event HotKeyEventHandler HotKeyPressed;

        readonly List<string> hotKeys = new List<string>();

        public HotKey()
        {
            Application.AddMessageFilter(this);
        }

        public void AddHotKey(string hotKey)
        {
            hotKeys.Add(hotKey);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            Keys key = (Keys)(int)(long)m.WParam & Keys.KeyCode;
            if (key == Keys.ControlKey || key == Keys.Menu || key == Keys.ShiftKey)
            {
                return false;
            }
            List<string> parts = new List<string>();
            Keys modifiers = Control.ModifierKeys;
            if ((modifiers & Keys.Control) != 0)
            {
                parts.Add("Control");
            }
            if ((modifiers & Keys.Alt) != 0)
            {
                parts.Add("Alt");
            }
            if ((modifiers & Keys.Shift) != 0)
            {
                parts.Add("Shift");
            }
            parts.Add(key.ToString());
            string pressed = string.Join(" + ", parts);
            foreach (string hotKey in hotKeys)
            {
                if (string.Equals(hotKey, pressed, StringComparison.OrdinalIgnoreCase))
                {
                    if (HotKeyPressed != null)
                    {
                        HotKeyPressed(this, new HotKeyEventArgs(hotKey));
                    }
                    return true;
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Application.RemoveMessageFilter(this);
            }
            base.Dispose(disposing);
        }
    }
}
