// Stand-in for Stimulsoft.Report.StiReportUnitType: the unit of a report's measures.
namespace Stimulsoft.Report
{
    public enum StiReportUnitType
    {
        Centimeters
    }
}
