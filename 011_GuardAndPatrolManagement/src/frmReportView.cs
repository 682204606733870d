using System.Windows.Forms;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// The report view that frmMain places in a tab of its own and hands to the host's workspace
    /// (AddreportView): panelGuardanReportView is the control the workspace shows.
    /// </summary>
    public partial class frmReportView : UserControl
    {
        private frmMain parentForm;

        public frmReportView(frmMain frmParent)
        {
            InitializeComponent();
            parentForm = frmParent;
        }
    }
}
