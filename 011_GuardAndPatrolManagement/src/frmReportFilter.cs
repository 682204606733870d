using System;
using System.Windows.Forms;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// The filter of frmReport's visit reports. The chosen values are left in static fields that
    /// frmReport.Process reads; "0" turns a filter off. Dates are "yyyy/mm/dd" and always apply
    /// (the default range takes every date), times are "hh:mm".
    /// </summary>
    public partial class frmReportFilter : Form
    {
        public static bool cancel = false;
        public static string msgID = "0";
        public static string msgTag = "0";
        public static string msgTimeFrom = "0";
        public static string msgTimeTo = "0";
        public static string msgDateFrom = "0001/01/01";
        public static string msgDateTo = "9999/12/31";

        /// <summary>
        /// type is the report's Type: "Patrolmans" filters by guard, "Checkpoints" and
        /// "Checkpoints2" by tag.
        /// </summary>
        public frmReportFilter(string type)
        {
            InitializeComponent();
            chkID.Enabled = type == "Patrolmans";
            chkTag.Enabled = type == "Checkpoints" || type == "Checkpoints2";
            txtDateFrom.Text = msgDateFrom;
            txtDateTo.Text = msgDateTo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            msgID = chkID.Checked && txtID.Text.Trim() != "" ? txtID.Text.Trim() : "0";
            msgTag = chkTag.Checked && txtTag.Text.Trim() != "" ? txtTag.Text.Trim() : "0";
            msgTimeFrom = chkTime.Checked ? txtTimeFrom.Text : "0";
            msgTimeTo = chkTime.Checked ? txtTimeTo.Text : "0";
            msgDateFrom = txtDateFrom.Text.Trim();
            msgDateTo = txtDateTo.Text.Trim();
            cancel = false;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            cancel = true;
            Close();
        }
    }
}
