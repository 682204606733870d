namespace GuardAndPatrolManagement
{
    partial class frmReportView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelGuardanReportView = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelGuardanReportView
            // 
            this.panelGuardanReportView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGuardanReportView.Location = new System.Drawing.Point(0, 0);
            this.panelGuardanReportView.Name = "panelGuardanReportView";
            this.panelGuardanReportView.Size = new System.Drawing.Size(776, 615);
            this.panelGuardanReportView.TabIndex = 0;
            this.panelGuardanReportView.Tag = "GuardAndPatrolManagement";
            // 
            // frmReportView
            // 
            this.Controls.Add(this.panelGuardanReportView);
            this.Name = "frmReportView";
            this.Size = new System.Drawing.Size(776, 615);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel panelGuardanReportView;
    }
}
