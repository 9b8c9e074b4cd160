// Stand-in for DevExpress.Utils FormatInfo: turns a value into display text with a .NET format string.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = "";
        }

        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }

        /// <summary>
        /// Accepts a plain format ("n0", "dd/MM/yyyy") or a composite one ("{0:n0}"). Numeric text
        /// is formatted as a number, since the back office may hand numbers over as text.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString))
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            decimal number;
            if (FormatType == FormatType.Numeric && value is string && decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                value = number;
            }
            return Format(FormatString, value);
        }

        internal static string Format(string format, object value)
        {
            if (format.Contains("{0"))
            {
                return string.Format(CultureInfo.CurrentCulture, format, value);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
