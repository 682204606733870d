// Stand-in for the Janus MaskedEditBox control: a box that hosts the text box the user types
// into; its Text is that of the inner box.
using System;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class MaskedEditBox : UserControl
    {
        private readonly TextBox box = new TextBox();

        public MaskedEditBox()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Height = box.PreferredHeight;
            box.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }
    }
}
