// Stand-in for the Janus GridEX control: a format style (colours and alignment) that the grid
// applies to rows, headers, selected rows and rows matching a format condition.
using System;
using System.Drawing;

namespace Janus.Windows.GridEX
{
    public class GridEXFormatStyle
    {
        private Color backColor = Color.Empty;
        private Color backColorGradient = Color.Empty;
        private TextAlignment textAlignment = TextAlignment.Near;

        /// <summary>Raised when a setting changes, so the grid that owns the style can apply it.</summary>
        internal event EventHandler Changed;

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        /// <summary>Second colour of a gradient background; kept, the grid paints plain colours.</summary>
        public Color BackColorGradient
        {
            get { return backColorGradient; }
            set { backColorGradient = value; OnChanged(); }
        }

        public TextAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}
