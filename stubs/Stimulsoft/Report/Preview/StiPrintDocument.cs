// Stand-in for the printing of Stimulsoft Reports: prints a report's rendered pages, one sheet each,
// scaled to the paper.
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Preview
{
    internal class StiPrintDocument : PrintDocument
    {
        private readonly StiReport report;
        private readonly Font font;
        private readonly bool rightToLeft;
        private int pageIndex;

        public StiPrintDocument(StiReport report, Font font, bool rightToLeft)
        {
            this.report = report;
            this.font = font;
            this.rightToLeft = rightToLeft;
            DocumentName = report.ReportName;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            pageIndex = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            float scale = System.Math.Min(e.PageBounds.Width / (float)StiPage.Width, e.PageBounds.Height / (float)StiPage.Height);
            e.Graphics.ScaleTransform(scale, scale);
            report.RenderedPages[pageIndex].Draw(e.Graphics, font, rightToLeft);
            pageIndex++;
            e.HasMorePages = pageIndex < report.RenderedPages.Count;
            base.OnPrintPage(e);
        }
    }
}
