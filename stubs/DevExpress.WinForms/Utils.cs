// Stand-in for DevExpress Utils, Data and XtraBars (not the real library): small shared types
// (formats, appearances, enums) used by the thin controls on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Display format of a value: FormatType plus a .NET format string ("d", "c2", "{0:n2}").</summary>
    public class FormatInfo
    {
        private FormatType formatType;
        private string formatString = string.Empty;
        internal event EventHandler Changed;

        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (formatType == FormatType.None || formatString.Length == 0) return Convert.ToString(value, CultureInfo.CurrentCulture);
            bool applies = formatType == FormatType.Custom
                || (formatType == FormatType.DateTime && value is DateTime)
                || (formatType == FormatType.Numeric && IsNumber(value));
            if (!applies) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (formatString.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, formatString, value);
                var formattable = value as IFormattable;
                return formattable != null ? formattable.ToString(formatString, CultureInfo.CurrentCulture) : value.ToString();
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        private static bool IsNumber(object v)
        {
            return v is decimal || v is double || v is float || v is int || v is long || v is short
                || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    /// <summary>Colours of an element. Controls that honour it listen to Changed.</summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        internal event EventHandler Changed;

        public AppearanceObject() { Options = new AppearanceOptions(); }

        public AppearanceOptions Options { get; private set; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            // Unlike DevExpress, where assigning ForeColor switches on Options.UseForeColor, this
            // setter turns on no option, since the stub's AppearanceOptions holds only
            // UseBackColor.
            set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraBars
{
    /// <summary>Designer helper component; it has no visible effect.</summary>
    public class FormAssistant : Component
    {
    }
}
