// Stand-in for the scrolling-text control library (not available here): a double-buffered control that
// scrolls the text of its items upward, starting again from the bottom once all of it has scrolled out.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScrollingBox
{
    public class ScrollingBoxText
    {
        public ScrollingBoxText(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public class ScrollingBox : Control
    {
        private readonly List<ScrollingBoxText> items = new List<ScrollingBoxText>();
        private readonly Timer timer = new Timer();
        private StringAlignment alignment = StringAlignment.Near;
        // Top of the text relative to the top of the text area; starts beyond the bottom.
        private float offset = float.MaxValue;

        public ScrollingBox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            timer.Interval = 40;
            timer.Tick += Timer_Tick;
        }

        public List<ScrollingBoxText> Items
        {
            get { return items; }
        }

        public StringAlignment Alignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                Invalidate();
            }
        }

        private Rectangle TextArea()
        {
            return new Rectangle(Padding.Left, Padding.Top, Math.Max(1, ClientSize.Width - Padding.Horizontal), Math.Max(1, ClientSize.Height - Padding.Vertical));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            timer.Start();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            timer.Stop();
            base.OnHandleDestroyed(e);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            offset -= 1;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = TextArea();
            using (StringFormat format = new StringFormat())
            using (Brush brush = new SolidBrush(ForeColor))
            {
                format.Alignment = alignment;
                float total = 0;
                List<float> heights = new List<float>();
                foreach (ScrollingBoxText item in items)
                {
                    float height = e.Graphics.MeasureString(item.Text, Font, area.Width, format).Height;
                    heights.Add(height);
                    total += height;
                }
                // The text enters at the bottom and starts again there once it has left at the top.
                if (offset < -total || offset > area.Height)
                {
                    offset = area.Height;
                }
                e.Graphics.SetClip(area);
                float y = area.Top + offset;
                for (int i = 0; i < items.Count; i++)
                {
                    e.Graphics.DrawString(items[i].Text, Font, brush, new RectangleF(area.Left, y, area.Width, heights[i]), format);
                    y += heights[i];
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
