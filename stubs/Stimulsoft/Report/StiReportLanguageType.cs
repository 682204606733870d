// Stand-in for Stimulsoft.Report.StiReportLanguageType: the language of a report's script. The
// stand-in runs no report scripts.
namespace Stimulsoft.Report
{
    public enum StiReportLanguageType
    {
        CSharp
    }
}
