// Stand-in for Stimulsoft.Report.Render.StiPreviewControl: shows the rendered pages of its Report,
// one at a time, with a tool bar to turn the pages and, as ShowPrint and ShowExport allow, to print
// them and to export their rows (see Export/StiTextExport). The other Show* switches are kept;
// the stand-in has no such tools.
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Preview;

namespace Stimulsoft.Report.Render
{
    public class StiPreviewControl : UserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStripButton printButton = new ToolStripButton("Print");
        private readonly ToolStripButton exportButton = new ToolStripButton("Export");
        private readonly ToolStripButton previousButton = new ToolStripButton("<");
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private readonly ToolStripButton nextButton = new ToolStripButton(">");
        private readonly Panel pagePanel = new Panel();
        private readonly Panel sheet = new Panel();
        private StiReport report;
        private int pageIndex;

        public StiPreviewControl()
        {
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Items.AddRange(new ToolStripItem[] { printButton, exportButton, new ToolStripSeparator(), previousButton, pageLabel, nextButton });
            pagePanel.Dock = DockStyle.Fill;
            pagePanel.AutoScroll = true;
            pagePanel.BackColor = SystemColors.AppWorkspace;
            sheet.Bounds = new Rectangle(10, 10, StiPage.Width, StiPage.Height);
            sheet.Paint += delegate(object sender, PaintEventArgs e)
            {
                if (report != null && pageIndex < report.RenderedPages.Count)
                    report.RenderedPages[pageIndex].Draw(e.Graphics, Font, RightToLeft == RightToLeft.Yes);
            };
            pagePanel.Controls.Add(sheet);
            Controls.Add(pagePanel);
            Controls.Add(toolStrip);
            previousButton.Click += delegate(object sender, EventArgs e) { ShowPage(pageIndex - 1); };
            nextButton.Click += delegate(object sender, EventArgs e) { ShowPage(pageIndex + 1); };
            printButton.Click += delegate(object sender, EventArgs e) { Print(); };
            exportButton.Click += delegate(object sender, EventArgs e) { Export(); };
            ShowPage(0);
        }

        public StiReport Report
        {
            get { return report; }
            set
            {
                if (report != null)
                    report.Rendered -= Report_Rendered;
                report = value;
                if (report != null)
                    report.Rendered += Report_Rendered;
                ShowPage(0);
            }
        }

        public StiPageViewMode PageViewMode { get; set; }

        public bool ShowPrint
        {
            get { return printButton.Available; }
            set { printButton.Available = value; }
        }

        public bool ShowExport
        {
            get { return exportButton.Available; }
            set { exportButton.Available = value; }
        }

        public bool ShowCloseButton { get; set; }

        public bool ShowOpen { get; set; }

        public bool ShowPageDelete { get; set; }

        public bool ShowPageDesign { get; set; }

        public bool ShowPageNew { get; set; }

        public bool ShowSave { get; set; }

        public bool ShowSendEMail { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Report = null;
            base.Dispose(disposing);
        }

        private int PageCount
        {
            get { return report == null ? 0 : report.RenderedPages.Count; }
        }

        private void Report_Rendered(object sender, EventArgs e)
        {
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            pageIndex = Math.Max(0, Math.Min(index, PageCount - 1));
            pageLabel.Text = PageCount == 0 ? "" : (pageIndex + 1) + " / " + PageCount;
            previousButton.Enabled = pageIndex > 0;
            nextButton.Enabled = pageIndex < PageCount - 1;
            printButton.Enabled = exportButton.Enabled = PageCount > 0;
            sheet.Visible = PageCount > 0;
            sheet.Invalidate();
        }

        private void Print()
        {
            using (PrintDialog dialog = new PrintDialog())
            using (StiPrintDocument document = new StiPrintDocument(report, Font, RightToLeft == RightToLeft.Yes))
            {
                dialog.Document = document;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    document.Print();
            }
        }

        private void Export()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // Only tab-separated text is offered here, whereas the Stimulsoft viewer exports
                // to many formats such as PDF and Excel.
                dialog.Filter = "Text (tab separated)|*.txt";
                dialog.FileName = report.ReportName;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    StiTextExport.Export(report, dialog.FileName);
            }
        }
    }
}
