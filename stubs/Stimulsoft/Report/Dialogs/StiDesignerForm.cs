// Stand-in for the report designer window of Stimulsoft Reports: the stand-in designs nothing; it
// shows the report's rendered pages in a preview of their own.
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Stimulsoft.Report.Render;

namespace Stimulsoft.Report.Dialogs
{
    internal class StiDesignerForm : Form
    {
        public StiDesignerForm(StiReport report)
        {
            Text = report.ReportName;
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            if (CultureInfo.CurrentCulture.TextInfo.IsRightToLeft)
                RightToLeft = RightToLeft.Yes;
            Controls.Add(new StiPreviewControl { Dock = DockStyle.Fill, Report = report });
        }
    }
}
