// Stand-in for Stimulsoft.Report.Components.StiText: a text component and its look. The stand-in's
// renderer lays out the template's title and columns (see StiReport) and draws no components.
using System.Drawing;
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public class StiText : StiComponent
    {
        public StiBorder Border { get; set; }

        public StiVertAlignment VertAlignment { get; set; }

        public StiTextHorAlignment HorAlignment { get; set; }

        public Font Font { get; set; }
    }
}
