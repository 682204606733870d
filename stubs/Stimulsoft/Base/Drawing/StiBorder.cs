// Stand-in for Stimulsoft.Base.Drawing.StiBorder: the border of a report component (sides, colour,
// size, style and shadow). The stand-in keeps it; its renderer draws no component borders.
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    public class StiBorder
    {
        private readonly StiBorderSides side;
        private readonly Color color;
        private readonly double size;
        private readonly StiPenStyle style;
        private readonly bool dropShadow;
        private readonly double shadowSize;
        private readonly StiBrush shadowBrush;

        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush)
        {
            this.side = side;
            this.color = color;
            this.size = size;
            this.style = style;
            this.dropShadow = dropShadow;
            this.shadowSize = shadowSize;
            this.shadowBrush = shadowBrush;
        }
    }
}
