// Stand-in for Stimulsoft.Base.Drawing.StiSolidBrush: a brush of one colour.
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    public class StiSolidBrush : StiBrush
    {
        private readonly Color color;

        public StiSolidBrush(Color color)
        {
            this.color = color;
        }
    }
}
