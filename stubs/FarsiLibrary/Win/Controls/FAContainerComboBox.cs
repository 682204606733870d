// Stand-in for FarsiLibrary.Win.Controls.FAContainerComboBox: a text box with a drop-down button
// that opens a popup control given by the derived control. Its Text is the text the box shows.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FarsiLibrary.Win.Controls
{
    public class FAContainerComboBox : Control
    {
        private readonly TextBox textBox = new TextBox();
        private readonly Button dropButton = new Button();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public FAContainerComboBox()
        {
            SetStyle(ControlStyles.Selectable, false);
            textBox.Dock = DockStyle.Fill;
            dropButton.Dock = DockStyle.Right;
            dropButton.Width = 18;
            dropButton.Paint += delegate(object sender, PaintEventArgs e)
            {
                int x = dropButton.Width / 2, y = dropButton.Height / 2;
                e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            };
            dropButton.TabStop = false;
            Controls.Add(textBox);
            Controls.Add(dropButton);
            dropDown.Padding = Padding.Empty;

            // The callers attach their key, click and text handlers to this control, while the
            // user types into the text box: its events are raised here as this control's events.
            textBox.TextChanged += delegate(object sender, EventArgs e) { OnTextChanged(e); };
            textBox.Click += delegate(object sender, EventArgs e) { OnClick(e); };
            textBox.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            textBox.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            textBox.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                OnKeyDown(e);
                if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
                {
                    OnDropDown();
                    e.Handled = true;
                }
            };
            dropButton.Click += delegate(object sender, EventArgs e) { OnDropDown(); };
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        protected TextBox TextBox
        {
            get { return textBox; }
        }

        /// <summary>
        /// Called when the user presses the drop-down button (or F4, Alt+Down in the box).
        /// </summary>
        protected virtual void OnDropDown()
        {
        }

        protected void ShowDropDown(Control content)
        {
            dropDown.Items.Clear();
            dropDown.Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
            dropDown.Show(this, new Point(0, Height));
        }

        protected void HideDropDown()
        {
            dropDown.Close();
        }
    }
}
