// Stand-in for DevExpress XtraEditors TextEdit and MemoEdit, built on a Windows Forms TextBox.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// EditValue follows the text: a decimal under a numeric mask or format, a DateTime under a
    /// date mask, else the text itself (null until anything is typed or set). ErrorText shows
    /// through an ErrorProvider and is cleared when the user changes the text.
    /// </summary>
    public class TextEdit : TextBox
    {
        private object _editValue;
        private bool _settingText;
        private ErrorProvider _errorProvider;
        private string _errorText = "";
        private ErrorIconAlignment _errorIconAlignment = ErrorIconAlignment.MiddleRight;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; private set; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _settingText = true;
                Text = FormatValue(value);
                _settingText = false;
                SetEditValue(value);
            }
        }

        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                _errorText = value ?? "";
                if (_errorProvider == null && _errorText.Length == 0)
                {
                    return;
                }
                if (_errorProvider == null)
                {
                    _errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                }
                _errorProvider.SetIconAlignment(this, _errorIconAlignment);
                _errorProvider.SetError(this, _errorText);
            }
        }

        public ErrorIconAlignment ErrorIconAlignment
        {
            get { return _errorIconAlignment; }
            set
            {
                _errorIconAlignment = value;
                if (_errorProvider != null)
                {
                    _errorProvider.SetIconAlignment(this, value);
                }
            }
        }

        private bool IsNumeric
        {
            get { return Properties.Mask.MaskType == MaskType.Numeric || Properties.DisplayFormat.FormatType == FormatType.Numeric || Properties.EditFormat.FormatType == FormatType.Numeric; }
        }

        private bool IsDate
        {
            get { return Properties.Mask.MaskType == MaskType.DateTime || Properties.Mask.MaskType == MaskType.DateTimeAdvancingCaret; }
        }

        private string DisplayFormatString
        {
            get
            {
                if (Properties.Mask.UseMaskAsDisplayFormat && Properties.Mask.EditMask.Length > 0 && (IsNumeric || IsDate))
                {
                    return Properties.Mask.EditMask;
                }
                return Properties.DisplayFormat.FormatString;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_settingText)
            {
                ErrorText = "";
                SetEditValue(ParseText(Text));
            }
        }

        /// <summary>
        /// Only numeric masks filter keys here, and only by single character. Other mask types, and
        /// the layout of the mask itself, are not enforced, unlike DevExpress, which holds typing
        /// to the mask.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A numeric mask lets through only what a number can hold.
            if (IsNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && ".,-".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            ContainerControl container = GetContainerControl() as ContainerControl;
            if (Properties.ValidateOnEnterKey && container != null)
            {
                container.Validate();
            }
            if (EnterMoveNextControl && Parent != null)
            {
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (_editValue is decimal || _editValue is DateTime)
            {
                _settingText = true;
                Text = FormatValue(_editValue);
                _settingText = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _errorProvider != null)
            {
                _errorProvider.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetEditValue(object value)
        {
            if (Equals(value, _editValue))
            {
                return;
            }
            _editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Null shows as an empty box here, while DevExpress shows Properties.NullText. EditFormat
        /// is never used, so the display format also applies while editing.
        /// </summary>
        private string FormatValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            string format = DisplayFormatString;
            return (value is IFormattable) && !string.IsNullOrEmpty(format) ? FormatInfo.Format(format, value) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private object ParseText(string text)
        {
            if (IsNumeric || IsDate)
            {
                decimal number;
                DateTime date;
                if (text.Trim().Length == 0)
                {
                    return null;
                }
                if (IsNumeric && decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                {
                    return number;
                }
                if (IsDate && DateTime.TryParseExact(text, Properties.Mask.EditMask.Length > 0 ? Properties.Mask.EditMask : "d", CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                {
                    return date;
                }
            }
            return text;
        }

        private void ApplyProperties()
        {
            UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            PasswordChar = Properties.PasswordChar;
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            CharacterCasing = Properties.CharacterCasing;
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }
}
