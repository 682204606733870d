// Stand-in for the export of Stimulsoft Reports: writes a report's rendered rows to a UTF-8 text
// file, the title on the first line, then the captions and the rows with their cells separated by
// tabs.
using System.IO;
using System.Text;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Export
{
    internal static class StiTextExport
    {
        public static void Export(StiReport report, string path)
        {
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(true)))
            {
                StiPage first = report.RenderedPages[0];
                writer.WriteLine(first.Title);
                writer.WriteLine(string.Join("\t", first.Captions));
                foreach (StiPage page in report.RenderedPages)
                    foreach (string[] row in page.Rows)
                        writer.WriteLine(string.Join("\t", row));
            }
        }
    }
}
