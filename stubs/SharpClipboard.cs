// Stand-in for the SharpClipboard clipboard-monitoring component (not available here): it polls
// the clipboard's text on the UI thread with a Windows Forms timer and raises ClipboardChanged
// when the text changes to a non-empty one. Only text is watched.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Libraries.SharpClipboardNS
{
    public class SharpClipboard : Component
    {
        private readonly Timer pollTimer = new Timer();
        private bool monitorClipboard;
        private string lastText;

        public SharpClipboard(IContainer container)
        {
            container.Add(this);
            ObservableFormats = new ObservableDataFormats();
            pollTimer.Interval = 500;
            pollTimer.Tick += pollTimer_Tick;
        }

        public event EventHandler<ClipboardChangedEventArgs> ClipboardChanged;

        public ObservableDataFormats ObservableFormats { get; private set; }

        /// <summary>
        /// When true, a text already on the clipboard as monitoring starts is reported too.
        /// </summary>
        public bool ObserveLastEntry { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// The clipboard text last reported by ClipboardChanged.
        /// </summary>
        public string ClipboardText { get; private set; }

        public bool MonitorClipboard
        {
            get { return monitorClipboard; }
            set
            {
                monitorClipboard = value;
                lastText = null;
                pollTimer.Enabled = value;
            }
        }

        private void pollTimer_Tick(object sender, EventArgs e)
        {
            if (!ObservableFormats.All && !ObservableFormats.Texts)
            {
                return;
            }
            string text = Clipboard.GetText() ?? "";
            bool first = lastText == null;
            if (text == lastText)
            {
                return;
            }
            lastText = text;
            if (text.Length == 0 || (first && !ObserveLastEntry))
            {
                return;
            }
            ClipboardText = text;
            if (ClipboardChanged != null)
            {
                ClipboardChanged(this, new ClipboardChangedEventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                pollTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        public class ObservableDataFormats
        {
            public ObservableDataFormats()
            {
                All = true;
                Texts = true;
            }

            public bool All { get; set; }

            public bool Files { get; set; }

            public bool Images { get; set; }

            public bool Others { get; set; }

            public bool Texts { get; set; }
        }

        public class ClipboardChangedEventArgs : EventArgs
        {
        }
    }
}
