// Stand-in for the HTML renderer library's WinForms panel (not available here): a scrollable panel that
// keeps the HTML text exactly as set and shows it as plain wrapped text (tags left out, <br> and <p> as
// line breaks, entities decoded).
using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
    public class HtmlPanel : Panel
    {
        private static readonly Regex Spaces = new Regex(@"\s+");
        private static readonly Regex Breaks = new Regex(@"<\s*/?\s*(br|p)\b[^>]*>", RegexOptions.IgnoreCase);
        private static readonly Regex Tags = new Regex(@"<[^>]*>");
        private static readonly Regex SpacesAroundBreaks = new Regex(@" *\n *");

        private string html = "";
        private string plainText = "";

        public HtmlPanel()
        {
            AutoScroll = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public string BaseStylesheet { get; set; }

        // The HTML exactly as set (null reads back as ""). May be set from a worker thread.
        public override string Text
        {
            get { return html; }
            set
            {
                string newHtml = value ?? "";
                if (newHtml == html)
                {
                    return;
                }
                html = newHtml;
                plainText = ToPlainText(newHtml);
                if (InvokeRequired && IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(UpdateView));
                }
                else
                {
                    UpdateView();
                }
                OnTextChanged(EventArgs.Empty);
            }
        }

        private static string ToPlainText(string source)
        {
            string text = Spaces.Replace(source, " ");
            text = Breaks.Replace(text, "\n");
            text = Tags.Replace(text, "");
            text = WebUtility.HtmlDecode(text);
            return SpacesAroundBreaks.Replace(text, "\n");
        }

        // The width the text wraps at: the display area (without a shown scroll bar) less the padding.
        private int TextWidth()
        {
            return Math.Max(1, DisplayRectangle.Width - Padding.Horizontal);
        }

        private int TextHeight(int width)
        {
            if (plainText.Length == 0)
            {
                return 0;
            }
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                return (int)Math.Ceiling(graphics.MeasureString(plainText, Font, width).Height);
            }
        }

        // Sets the scrollable height to that of the wrapped text and repaints; measures again when
        // that showed or hid the scroll bar.
        private void UpdateView()
        {
            int width = TextWidth();
            AutoScrollMinSize = new Size(0, TextHeight(width) + Padding.Vertical);
            if (TextWidth() != width)
            {
                AutoScrollMinSize = new Size(0, TextHeight(TextWidth()) + Padding.Vertical);
            }
            Invalidate();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            UpdateView();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateView();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (plainText.Length == 0)
            {
                return;
            }
            RectangleF bounds = new RectangleF(Padding.Left, Padding.Top, TextWidth(), AutoScrollMinSize.Height);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(plainText, Font, brush, bounds);
            }
        }
    }
}
