// Stand-in for Stimulsoft.Report.Components.StiFooterBand: a footer band of a report.
namespace Stimulsoft.Report.Components
{
    public class StiFooterBand : StiComponent
    {
    }
}
