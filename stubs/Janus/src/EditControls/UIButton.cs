// Stand-in for the Janus UIButton control: a button with a tool tip, and the focus rectangle
// drawn only when ShowFocusRectangle is true.
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
    public class UIButton : Button
    {
        private bool showFocusRectangle = true;
        private string toolTipText = "";
        private ToolTip toolTip;

        /// <summary>Kept as set: the button is drawn as a standard one.</summary>
        public bool HighlightActiveButton { get; set; }

        /// <summary>Kept as set: the image is drawn at its own size.</summary>
        public Size ImageSize { get; set; }

        public bool ShowFocusRectangle
        {
            get { return showFocusRectangle; }
            set { showFocusRectangle = value; Invalidate(); }
        }

        protected override bool ShowFocusCues
        {
            get { return showFocusRectangle && base.ShowFocusCues; }
        }

        /// <summary>Text shown when the mouse rests on the button.</summary>
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value ?? "";
                if (toolTip == null)
                    toolTip = new ToolTip();
                toolTip.SetToolTip(this, toolTipText);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
