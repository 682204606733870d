// Stand-in for Stimulsoft.Report.Components.StiHeaderBand: a header band of a report.
namespace Stimulsoft.Report.Components
{
    public class StiHeaderBand : StiComponent
    {
    }
}
