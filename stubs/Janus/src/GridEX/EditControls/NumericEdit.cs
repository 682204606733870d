// Stand-in for the Janus numeric edit controls: a box that hosts the text box the user types
// into. Its Text and MaxLength are those of the inner box, and it takes digits only.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class NumericEdit : UserControl
    {
        private readonly TextBox box = new TextBox();

        public NumericEdit()
        {
            box.Dock = DockStyle.Fill;
            box.TextAlign = HorizontalAlignment.Right;
            Controls.Add(box);
            Height = box.PreferredHeight;
            box.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            box.KeyPress += Box_KeyPress;
            box.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            box.Leave += delegate { OnBoxLeave(); };
        }

        /// <summary>The inner text box.</summary>
        internal TextBox Box
        {
            get { return box; }
        }

        /// <summary>True when a decimal separator may be typed.</summary>
        internal virtual bool AllowsDecimals
        {
            get { return true; }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public int MaxLength
        {
            get { return box.MaxLength; }
            set { box.MaxLength = value; }
        }

        /// <summary>Called when the inner box loses the focus, to show the number in its format.</summary>
        internal virtual void OnBoxLeave()
        {
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberFormatInfo format = NumberFormatInfo.CurrentInfo;
            string key = e.KeyChar.ToString();
            bool allowed = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || key == format.NegativeSign || key == format.NumberGroupSeparator
                || (AllowsDecimals && key == format.NumberDecimalSeparator);
            e.Handled = !allowed;
            OnKeyPress(e);
        }
    }
}
