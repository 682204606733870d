namespace GuardAndPatrolManagement
{
    partial class frmReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Report = new Stimulsoft.Report.StiReport();
            this.CheckpointsAdapter = new GuardAndPatrolManagement.DSTableAdapters.tblCheckpointsTableAdapter();
            this.EventsAdapter = new GuardAndPatrolManagement.DSTableAdapters.tblEventsTableAdapter();
            this.GroupsAdapter = new GuardAndPatrolManagement.DSTableAdapters.tblGroupsTableAdapter();
            this.JunctionsAdapter = new GuardAndPatrolManagement.DSTableAdapters.tblJunctionsTableAdapter();
            this.PatrolMansAdapter = new GuardAndPatrolManagement.DSTableAdapters.tblPatrolMansTableAdapter();
            this.DeviceDataAdapter = new GuardAndPatrolManagement.DSTableAdapters.tblDeviceDataTableAdapter();
            this.dlgExport = new System.Windows.Forms.SaveFileDialog();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.View = new Stimulsoft.Report.Render.StiPreviewControl();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPreview = new Janus.Windows.EditControls.UIButton();
            this.btnDesign = new Janus.Windows.EditControls.UIButton();
            this.btnClose = new Janus.Windows.EditControls.UIButton();
            this.pnlMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Report
            // 
            this.Report.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.Report.ReportAlias = "Report";
            this.Report.ReportGuid = "2ebea4d9974e4c479b182637f2959ae1";
            this.Report.ReportName = "Report";
            this.Report.ReportSource = null;
            this.Report.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // CheckpointsAdapter
            // 
            this.CheckpointsAdapter.ClearBeforeFill = true;
            // 
            // EventsAdapter
            // 
            this.EventsAdapter.ClearBeforeFill = true;
            // 
            // GroupsAdapter
            // 
            this.GroupsAdapter.ClearBeforeFill = true;
            // 
            // JunctionsAdapter
            // 
            this.JunctionsAdapter.ClearBeforeFill = true;
            // 
            // PatrolMansAdapter
            // 
            this.PatrolMansAdapter.ClearBeforeFill = true;
            // 
            // DeviceDataAdapter
            // 
            this.DeviceDataAdapter.ClearBeforeFill = true;
            // 
            // dlgExport
            // 
            this.dlgExport.Filter = "Image BMP|*.BMP|Image JPEG|*.JPG|Rich Text|*.RTF|Excel|*.XLS|Html|*.HTM";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tableLayoutPanel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(902, 666);
            this.pnlMain.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uiGroupBox3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uiGroupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(902, 666);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.View);
            this.uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox3.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(896, 600);
            this.uiGroupBox3.TabIndex = 2;
            // 
            // View
            // 
            this.View.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.View.Location = new System.Drawing.Point(3, 2);
            this.View.Name = "View";
            this.View.PageViewMode = Stimulsoft.Report.Render.StiPageViewMode.SinglePage;
            this.View.Report = this.Report;
            this.View.ShowCloseButton = false;
            this.View.ShowExport = false;
            this.View.ShowOpen = false;
            this.View.ShowPageDelete = false;
            this.View.ShowPageDesign = false;
            this.View.ShowPageNew = false;
            this.View.ShowPrint = false;
            this.View.ShowSave = false;
            this.View.ShowSendEMail = false;
            this.View.Size = new System.Drawing.Size(890, 595);
            this.View.TabIndex = 3;
            this.View.TabStop = false;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.flowLayoutPanel1);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 609);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(896, 54);
            this.uiGroupBox1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnPreview);
            this.flowLayoutPanel1.Controls.Add(this.btnDesign);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(890, 35);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPreview.ImageSize = new System.Drawing.Size(36, 36);
            this.btnPreview.Location = new System.Drawing.Point(3, 3);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDesign.ImageSize = new System.Drawing.Size(36, 36);
            this.btnDesign.Location = new System.Drawing.Point(101, 3);
            this.btnDesign.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(75, 23);
            this.btnDesign.TabIndex = 3;
            this.btnDesign.Text = "Design";
            this.btnDesign.Visible = false;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClose.ImageSize = new System.Drawing.Size(36, 36);
            this.btnClose.Location = new System.Drawing.Point(199, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 666);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmReport";
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.pnlMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog dlgExport;
        private Stimulsoft.Report.StiReport Report;
        private DSTableAdapters.tblCheckpointsTableAdapter CheckpointsAdapter;
        private DSTableAdapters.tblEventsTableAdapter EventsAdapter;
        private DSTableAdapters.tblGroupsTableAdapter GroupsAdapter;
        private DSTableAdapters.tblJunctionsTableAdapter JunctionsAdapter;
        private DSTableAdapters.tblPatrolMansTableAdapter PatrolMansAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblDeviceDataTableAdapter DeviceDataAdapter;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Stimulsoft.Report.Render.StiPreviewControl View;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Janus.Windows.EditControls.UIButton btnDesign;
        private Janus.Windows.EditControls.UIButton btnClose;
        private Janus.Windows.EditControls.UIButton btnPreview;
    }
}
