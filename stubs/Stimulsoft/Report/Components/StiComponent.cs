// Stand-in for Stimulsoft.Report.Components.StiComponent: the base of the report components, placed
// by ClientRectangle.
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public abstract class StiComponent
    {
        public RectangleD ClientRectangle { get; set; }
    }
}
