// Stand-in for Stimulsoft.Report.Components.StiGroupFooterBand: a group footer band of a report.
namespace Stimulsoft.Report.Components
{
    public class StiGroupFooterBand : StiComponent
    {
    }
}
