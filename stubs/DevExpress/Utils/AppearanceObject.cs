// Stand-in for DevExpress.Utils appearances: font, colours and text options that the stand-in controls apply to Windows Forms.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _hAlignment;
        private WordWrap _wordWrap;

        internal TextOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public HorzAlignment HAlignment { get { return _hAlignment; } set { _hAlignment = value; _owner.OnChanged(); } }
        public WordWrap WordWrap { get { return _wordWrap; } set { _wordWrap = value; _owner.OnChanged(); } }
    }

    /// <summary>
    /// Only what was set is applied, so an untouched appearance leaves the control's own look alone.
    /// </summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor = Color.Empty;
        private Color _backColor = Color.Empty;
        private Color _backColor2 = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        /// <summary>
        /// Setting Font, ForeColor or BackColor here leaves Options unchanged in this stub, unlike
        /// DevExpress, where setting one of them also turns on the matching Use flag.
        /// </summary>
        public Font Font { get { return _font ?? Control.DefaultFont; } set { _font = value; OnChanged(); } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return _backColor2; } set { _backColor2 = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }

        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            TextRenderer.DrawText(cache.Graphics, text, Font, bounds, _foreColor.IsEmpty ? SystemColors.ControlText : _foreColor, TextFlags());
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void ApplyTo(Control control)
        {
            if (_font != null)
            {
                control.Font = _font;
            }
            if (!_foreColor.IsEmpty)
            {
                control.ForeColor = _foreColor;
            }
            if (!_backColor.IsEmpty)
            {
                control.BackColor = _backColor;
            }
        }

        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (_font != null)
            {
                style.Font = _font;
            }
            if (!_foreColor.IsEmpty)
            {
                style.ForeColor = _foreColor;
            }
            if (!_backColor.IsEmpty)
            {
                style.BackColor = _backColor;
            }
            if (TextOptions.HAlignment != HorzAlignment.Default)
            {
                style.Alignment = (DataGridViewContentAlignment)Alignment;
            }
            if (TextOptions.WordWrap != WordWrap.Default)
            {
                style.WrapMode = TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
            }
        }

        // ContentAlignment and DataGridViewContentAlignment share their values.
        internal ContentAlignment Alignment
        {
            get
            {
                switch (TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: return ContentAlignment.MiddleCenter;
                    case HorzAlignment.Far: return ContentAlignment.MiddleRight;
                    default: return ContentAlignment.MiddleLeft;
                }
            }
        }

        internal TextFormatFlags TextFlags()
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (TextOptions.HAlignment == HorzAlignment.Center)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if (TextOptions.HAlignment == HorzAlignment.Far)
            {
                flags |= TextFormatFlags.Right;
            }
            return TextOptions.WordWrap == WordWrap.Wrap ? flags | TextFormatFlags.WordBreak : flags;
        }
    }
}
