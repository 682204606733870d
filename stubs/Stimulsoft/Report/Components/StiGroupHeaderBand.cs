// Stand-in for Stimulsoft.Report.Components.StiGroupHeaderBand: a group header band of a report.
namespace Stimulsoft.Report.Components
{
    public class StiGroupHeaderBand : StiComponent
    {
    }
}
