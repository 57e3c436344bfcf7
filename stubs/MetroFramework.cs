// Stand-in for the MetroFramework UI library (not available here): each form and control is a thin
// subclass of the matching Windows Forms type, keeping only the extra properties the program's designer
// code sets. Style/Theme and the other look settings are stored, not painted.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Black,
        Blue,
        Brown,
        Green,
        Lime,
        Orange,
        Purple,
        Red,
        Silver,
        Teal,
        Yellow
    }

    public enum MetroThemeStyle
    {
        Default,
        Light
    }

    public enum MetroLabelSize
    {
        Small
    }

    public enum MetroLabelWeight
    {
        Regular,
        Bold
    }

    public enum MetroLinkWeight
    {
        Light
    }

    public enum MetroTextBoxSize
    {
        Medium
    }

    public enum MetroComboBoxSize
    {
        Small
    }

    public enum MetroTabControlSize
    {
        Small
    }

    public enum MetroTabControlWeight
    {
        Regular
    }

    public enum MetroTileTextWeight
    {
        Regular
    }

    public static class MetroMessageBox
    {
        // Shows a plain message box and returns the user's answer.
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public bool DisplayHeader { get; set; }

        public bool Resizable { get; set; }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        /// <summary>
        /// A Metro form draws no system frame, so its size is its client area's; the stand-in keeps
        /// the system frame (to move and close it) around that size.
        /// </summary>
        public new Size Size
        {
            get { return ClientSize; }
            set { ClientSize = value; }
        }

        bool shown, showingOrMoving;

        protected override void OnShown(System.EventArgs e)
        {
            shown = true;
            base.OnShown(e);
        }

        protected override void SetVisibleCore(bool value)
        {
            showingOrMoving = shown;
            base.SetVisibleCore(value);
            showingOrMoving = false;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            showingOrMoving = shown;
            base.SetBoundsCore(x, y, width, height, specified);
            showingOrMoving = false;
        }

        /// <summary>
        /// Once a form has been shown, Mono resizes it when it is shown again or moved while it is
        /// minimized, as the tray's restore does before the window manager has taken its Normal
        /// state; .NET keeps a minimized form's size and raises no Resize, which the program's
        /// handler would answer by hiding the form again.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            if (!showingOrMoving || WindowState != FormWindowState.Minimized)
            {
                base.OnResize(e);
            }
        }

        /// <summary>
        /// Mono keeps the forms that a form owns (its message boxes) as controls, and adding or
        /// removing one lays the owner out. A closed dialog or message box that was never disposed
        /// is removed by the garbage collector's finalizer, and the owner's controls, laid out on
        /// that thread, end the program in X11. An owned form is a window of its own and takes no
        /// part in its owner's layout.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (!(levent.AffectedComponent is Form) || levent.AffectedComponent == this)
            {
                base.OnLayout(levent);
            }
        }
    }
}

namespace MetroFramework.Components
{
    public class MetroToolTip : ToolTip
    {
        public MetroColorStyle Style { get; set; }

        public object StyleManager { get; set; }

        public MetroThemeStyle Theme { get; set; }
    }
}

namespace MetroFramework.Drawing.Html
{
    public class HtmlToolTip : ToolTip
    {
    }
}

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }

        public MetroLabelWeight FontWeight { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseStyleColors { get; set; }
    }

    public class MetroButton : Button
    {
        public bool Highlight { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseStyleColors { get; set; }
    }

    public class MetroLink : Button
    {
        public MetroLinkWeight FontWeight { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseStyleColors { get; set; }

        // Drawn as text only: the links are too low for a button's frame and padding to leave room for it.
        protected override void OnPaint(PaintEventArgs e)
        {
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, color, flags);
        }
    }

    public class MetroTile : Button
    {
        // A Metro tile writes its text at the bottom left (the title bars' designer text lies
        // under their labels there).
        public MetroTile()
        {
            TextAlign = ContentAlignment.BottomLeft;
        }

        public Control ActiveControl { get; set; }

        public bool DisplayFocusBorder { get; set; }

        public bool PaintTileCount { get; set; }

        public MetroColorStyle Style { get; set; }

        // The tile's picture is shown as the button's image.
        public Image TileImage
        {
            get { return Image; }
            set { Image = value; }
        }

        public ContentAlignment TileImageAlign
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        public MetroTileTextWeight TileTextFontWeight { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseStyleColors { get; set; }

        public bool UseTileImage { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        private readonly MetroTextButton customButton = new MetroTextButton();

        /// <summary>
        /// Metro draws its text in the theme's colour: a colour the designer sets is not used.
        /// </summary>
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { }
        }

        private PictureBox iconBox;
        private Image icon;
        private bool displayIcon;

        // The box's own button; the designer code sets it up but it is not placed on the box.
        public MetroTextButton CustomButton
        {
            get { return customButton; }
        }

        public bool DisplayIcon
        {
            get { return displayIcon; }
            set
            {
                displayIcon = value;
                UpdateIcon();
            }
        }

        // Shown at the right side of the box while DisplayIcon is on.
        public Image Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                UpdateIcon();
            }
        }

        public MetroTextBoxSize FontSize { get; set; }

        public string PromptText { get; set; }

        public bool ShowClearButton { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseStyleColors { get; set; }

        // The prompt under another name.
        public string WaterMark
        {
            get { return PromptText; }
            set { PromptText = value; }
        }

        public Color WaterMarkColor { get; set; } = SystemColors.GrayText;

        public Font WaterMarkFont { get; set; }

        // Mono's text box paints itself without OnPaint: the prompt is drawn over each paint while the
        // box is empty.
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && TextLength == 0 && !string.IsNullOrEmpty(PromptText))
            {
                using (Graphics graphics = CreateGraphics())
                {
                    TextRenderer.DrawText(graphics, PromptText, WaterMarkFont ?? Font, ClientRectangle, WaterMarkColor, TextFormatFlags.WordBreak);
                }
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        private void UpdateIcon()
        {
            if (iconBox == null)
            {
                if (!displayIcon || icon == null)
                {
                    return;
                }
                iconBox = new PictureBox();
                iconBox.Dock = DockStyle.Right;
                iconBox.Width = 20;
                iconBox.SizeMode = PictureBoxSizeMode.CenterImage;
                iconBox.Cursor = Cursors.Default;
                Controls.Add(iconBox);
            }
            iconBox.Image = icon;
            iconBox.Visible = displayIcon && icon != null;
        }

        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; }

            public MetroThemeStyle Theme { get; set; }

            public bool UseSelectable { get; set; }
        }
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroToggle : CheckBox
    {
        public bool DisplayStatus { get; set; }

        // A Metro toggle's text is its state.
        public override string Text
        {
            get { return Checked ? "On" : "Off"; }
            set { }
        }

        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public MetroComboBoxSize FontSize { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
        // The colour style; the bar's own style (blocks, marquee) is ProgressBarStyle.
        public new MetroColorStyle Style { get; set; }

        public ProgressBarStyle ProgressBarStyle
        {
            get { return base.Style; }
            set { base.Style = value; }
        }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseStyleColors { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroTabControlSize FontSize { get; set; }

        public MetroTabControlWeight FontWeight { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }

        private Control focused;

        // Mono's tab control takes the keyboard focus whenever its tab changes, also from code; as on
        // Windows, the control that had it gets it back.
        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            focused = FindForm()?.ActiveControl;
            base.OnDeselecting(e);
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            focused?.Focus();
            base.OnSelectedIndexChanged(e);
        }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container)
            : base(container)
        {
        }

        public MetroColorStyle Style { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseCustomForeColor { get; set; }

        public bool UseStyleColors { get; set; }
    }
}
