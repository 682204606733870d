namespace GuardAndPatrolManagement
{
    partial class frmReportFilter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkID = new System.Windows.Forms.CheckBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.chkTag = new System.Windows.Forms.CheckBox();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.chkTime = new System.Windows.Forms.CheckBox();
            this.txtTimeFrom = new System.Windows.Forms.MaskedTextBox();
            this.txtTimeTo = new System.Windows.Forms.MaskedTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDateFrom = new System.Windows.Forms.TextBox();
            this.txtDateTo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkID
            // 
            this.chkID.Location = new System.Drawing.Point(12, 12);
            this.chkID.Name = "chkID";
            this.chkID.Size = new System.Drawing.Size(90, 20);
            this.chkID.TabIndex = 0;
            this.chkID.Text = "Guard ID";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(110, 12);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(200, 20);
            this.txtID.TabIndex = 1;
            // 
            // chkTag
            // 
            this.chkTag.Location = new System.Drawing.Point(12, 40);
            this.chkTag.Name = "chkTag";
            this.chkTag.Size = new System.Drawing.Size(90, 20);
            this.chkTag.TabIndex = 2;
            this.chkTag.Text = "Tag";
            // 
            // txtTag
            // 
            this.txtTag.Location = new System.Drawing.Point(110, 40);
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(200, 20);
            this.txtTag.TabIndex = 3;
            // 
            // chkTime
            // 
            this.chkTime.Location = new System.Drawing.Point(12, 68);
            this.chkTime.Name = "chkTime";
            this.chkTime.Size = new System.Drawing.Size(90, 20);
            this.chkTime.TabIndex = 4;
            this.chkTime.Text = "Time";
            // 
            // txtTimeFrom
            // 
            this.txtTimeFrom.Location = new System.Drawing.Point(110, 68);
            this.txtTimeFrom.Mask = "00:00";
            this.txtTimeFrom.Name = "txtTimeFrom";
            this.txtTimeFrom.Size = new System.Drawing.Size(95, 20);
            this.txtTimeFrom.TabIndex = 5;
            this.txtTimeFrom.Text = "0000";
            // 
            // txtTimeTo
            // 
            this.txtTimeTo.Location = new System.Drawing.Point(215, 68);
            this.txtTimeTo.Mask = "00:00";
            this.txtTimeTo.Name = "txtTimeTo";
            this.txtTimeTo.Size = new System.Drawing.Size(95, 20);
            this.txtTimeTo.TabIndex = 6;
            this.txtTimeTo.Text = "2359";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 96);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(90, 20);
            this.lblDate.Text = "Date";
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.Location = new System.Drawing.Point(110, 96);
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.Size = new System.Drawing.Size(95, 20);
            this.txtDateFrom.TabIndex = 7;
            // 
            // txtDateTo
            // 
            this.txtDateTo.Location = new System.Drawing.Point(215, 96);
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.Size = new System.Drawing.Size(95, 20);
            this.txtDateTo.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(154, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReportFilter
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(322, 165);
            this.Controls.Add(this.chkID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.chkTag);
            this.Controls.Add(this.txtTag);
            this.Controls.Add(this.chkTime);
            this.Controls.Add(this.txtTimeFrom);
            this.Controls.Add(this.txtTimeTo);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtDateFrom);
            this.Controls.Add(this.txtDateTo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.CheckBox chkTag;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.CheckBox chkTime;
        private System.Windows.Forms.MaskedTextBox txtTimeFrom;
        private System.Windows.Forms.MaskedTextBox txtTimeTo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtDateFrom;
        private System.Windows.Forms.TextBox txtDateTo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
