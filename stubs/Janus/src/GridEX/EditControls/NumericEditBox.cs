// Stand-in for the Janus NumericEditBox control: a box for a number (a decimal or an Int64) that
// shows it plain or with its thousands grouped (Currency).
using System;
using System.Globalization;

namespace Janus.Windows.GridEX.EditControls
{
    public class NumericEditBox : NumericEdit
    {
        private NumericEditFormatMask formatMask;
        private int decimalDigits;

        /// <summary>Raised by the box's button; the stand-in shows no button (no caller asks for one).</summary>
        public event EventHandler ButtonClick;

        public NumericEditValueType ValueType { get; set; }

        public NumericEditFormatMask FormatMask
        {
            get { return formatMask; }
            set { formatMask = value; OnBoxLeave(); }
        }

        public int DecimalDigits
        {
            get { return decimalDigits; }
            set { decimalDigits = value; OnBoxLeave(); }
        }

        internal override bool AllowsDecimals
        {
            get { return ValueType == NumericEditValueType.Decimal; }
        }

        /// <summary>The number typed (0 when the box is empty), as a long or a decimal by ValueType.</summary>
        public object Value
        {
            get
            {
                decimal number;
                decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
                if (ValueType == NumericEditValueType.Int64)
                    return (long)Math.Round(number);
                return number;
            }
            set
            {
                Text = value == null || value == DBNull.Value ? "" : Format(Convert.ToDecimal(value));
            }
        }

        private string Format(decimal number)
        {
            int digits = ValueType == NumericEditValueType.Int64 ? 0 : decimalDigits;
            return number.ToString((formatMask == NumericEditFormatMask.Currency ? "N" : "F") + digits, CultureInfo.CurrentCulture);
        }

        internal override void OnBoxLeave()
        {
            if (Text.Trim().Length > 0)
                Value = Value;
        }
    }
}
