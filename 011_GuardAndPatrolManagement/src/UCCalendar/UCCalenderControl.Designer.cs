namespace GuardAndPatrolManagement.UCCalendar
{
    partial class UCCalenderControl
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout grdexMain_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCalenderControl));
            this.splitCntrMain = new System.Windows.Forms.SplitContainer();
            this.grdexMain = new Janus.Windows.GridEX.GridEX();
            this.dsCalenderDefine = new InOutControl.Base.DataLayer.DSCalenderDefine();
            this.tlstrCalenderDefine = new System.Windows.Forms.ToolStrip();
            this.tlsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tlsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tlsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tlsbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.grpCalenderDefine = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.txtCalenderName = new System.Windows.Forms.TextBox();
            this.lblHolidayTypeColor = new System.Windows.Forms.Label();
            this.picBoxColor = new System.Windows.Forms.PictureBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.cmbHolidayType = new System.Windows.Forms.ComboBox();
            this.txtCAlenderDesc = new System.Windows.Forms.TextBox();
            this.lblHolidayTypeCode = new System.Windows.Forms.Label();
            this.lblCalenderName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.ucHolidaysViewer = new UCHolidaysViewer();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.cntxtMnuStrHolidayTypes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripCalendar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExitCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.splitCntrMain.Panel1.SuspendLayout();
            this.splitCntrMain.Panel2.SuspendLayout();
            this.splitCntrMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdexMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCalenderDefine)).BeginInit();
            this.tlstrCalenderDefine.SuspendLayout();
            this.grpCalenderDefine.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.contextMenuStripCalendar.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitCntrMain
            // 
            this.splitCntrMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCntrMain.Location = new System.Drawing.Point(0, 0);
            this.splitCntrMain.Name = "splitCntrMain";
            this.splitCntrMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitCntrMain.Panel1.Controls.Add(this.grdexMain);
            this.splitCntrMain.Panel1.Controls.Add(this.tlstrCalenderDefine);
            this.splitCntrMain.Panel2.Controls.Add(this.grpCalenderDefine);
            this.splitCntrMain.Size = new System.Drawing.Size(686, 511);
            this.splitCntrMain.SplitterDistance = 220;
            this.splitCntrMain.TabIndex = 6;
            // 
            // grdexMain
            // 
            this.grdexMain.DataMember = "tblCalendar";
            this.grdexMain.DataSource = this.dsCalenderDefine;
            grdexMain_DesignTimeLayout.LayoutString = resources.GetString("grdexMain_DesignTimeLayout.LayoutString");
            this.grdexMain.DesignTimeLayout = grdexMain_DesignTimeLayout;
            this.grdexMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdexMain.GroupByBoxVisible = false;
            this.grdexMain.Location = new System.Drawing.Point(0, 25);
            this.grdexMain.Name = "grdexMain";
            this.grdexMain.Size = new System.Drawing.Size(686, 195);
            this.grdexMain.TabIndex = 3;
            this.grdexMain.SelectionChanged += new System.EventHandler(this.grdexMain_SelectionChanged);
            // 
            // dsCalenderDefine
            // 
            this.dsCalenderDefine.DataSetName = "DSCalenderDefine";
            this.dsCalenderDefine.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tlstrCalenderDefine
            // 
            this.tlstrCalenderDefine.AllowDrop = true;
            this.tlstrCalenderDefine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsbtnAdd,
            this.tlsbtnEdit,
            this.tlsbtnDelete,
            this.toolStripSeparator11,
            this.tlsbtnSave,
            this.tlsbtnCancel,
            this.toolStripSeparator1,
            this.toolStripButton6});
            this.tlstrCalenderDefine.Location = new System.Drawing.Point(0, 0);
            this.tlstrCalenderDefine.Name = "tlstrCalenderDefine";
            this.tlstrCalenderDefine.Size = new System.Drawing.Size(686, 25);
            this.tlstrCalenderDefine.TabIndex = 2;
            this.tlstrCalenderDefine.Text = "toolStrip";
            // 
            // tlsbtnAdd
            // 
            this.tlsbtnAdd.Image = global::GuardAndPatrolManagement.Properties.Resources.New1;
            this.tlsbtnAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tlsbtnAdd.Name = "tlsbtnAdd";
            this.tlsbtnAdd.Size = new System.Drawing.Size(48, 22);
            this.tlsbtnAdd.Text = "New";
            this.tlsbtnAdd.Click += new System.EventHandler(this.tlsbtnAdd_Click);
            // 
            // tlsbtnEdit
            // 
            this.tlsbtnEdit.Image = global::GuardAndPatrolManagement.Properties.Resources.edit;
            this.tlsbtnEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tlsbtnEdit.Name = "tlsbtnEdit";
            this.tlsbtnEdit.Size = new System.Drawing.Size(45, 22);
            this.tlsbtnEdit.Text = "Edit";
            this.tlsbtnEdit.Click += new System.EventHandler(this.tlsbtnEdit_Click);
            // 
            // tlsbtnDelete
            // 
            this.tlsbtnDelete.Image = global::GuardAndPatrolManagement.Properties.Resources.delete;
            this.tlsbtnDelete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tlsbtnDelete.Name = "tlsbtnDelete";
            this.tlsbtnDelete.Size = new System.Drawing.Size(58, 22);
            this.tlsbtnDelete.Text = "Delete";
            this.tlsbtnDelete.Click += new System.EventHandler(this.tlsbtnDelete_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // tlsbtnSave
            // 
            this.tlsbtnSave.Enabled = false;
            this.tlsbtnSave.Image = global::GuardAndPatrolManagement.Properties.Resources.save1;
            this.tlsbtnSave.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tlsbtnSave.Name = "tlsbtnSave";
            this.tlsbtnSave.Size = new System.Drawing.Size(51, 22);
            this.tlsbtnSave.Text = "Save";
            this.tlsbtnSave.Click += new System.EventHandler(this.tlsbtnSave_Click);
            // 
            // tlsbtnCancel
            // 
            this.tlsbtnCancel.Image = global::GuardAndPatrolManagement.Properties.Resources.Cancel;
            this.tlsbtnCancel.Name = "tlsbtnCancel";
            this.tlsbtnCancel.Size = new System.Drawing.Size(59, 22);
            this.tlsbtnCancel.Text = "Cancel";
            this.tlsbtnCancel.Click += new System.EventHandler(this.tlsbtnCancel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(53, 22);
            this.toolStripButton6.Text = "Close";
            this.toolStripButton6.Visible = false;
            // 
            // grpCalenderDefine
            // 
            this.grpCalenderDefine.Controls.Add(this.tableLayoutPanel2);
            this.grpCalenderDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCalenderDefine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpCalenderDefine.Location = new System.Drawing.Point(0, 0);
            this.grpCalenderDefine.Name = "grpCalenderDefine";
            this.grpCalenderDefine.Size = new System.Drawing.Size(686, 287);
            this.grpCalenderDefine.TabIndex = 1;
            this.grpCalenderDefine.TabStop = false;
            this.grpCalenderDefine.Text = "Calender Definition";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucHolidaysViewer, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.32836F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.67164F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(680, 268);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.11644F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.11644F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.0274F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.08219F));
            this.tableLayoutPanel1.Controls.Add(this.chkTuesday, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkWednesday, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkThursday, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCalenderName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblHolidayTypeColor, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.picBoxColor, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkFriday, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkMonday, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkSunday, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkSaturday, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbHolidayType, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCAlenderDesc, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHolidayTypeCode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCalenderName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(674, 85);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // chkTuesday
            // 
            this.chkTuesday.AutoSize = true;
            this.chkTuesday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTuesday.Location = new System.Drawing.Point(313, 66);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(168, 16);
            this.chkTuesday.TabIndex = 10;
            this.chkTuesday.Text = "Mark Tuesdays as vacation";
            this.chkTuesday.UseVisualStyleBackColor = true;
            this.chkTuesday.Click += new System.EventHandler(this.chkTuesday_CheckedChanged);
            // 
            // chkWednesday
            // 
            this.chkWednesday.AutoSize = true;
            this.chkWednesday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkWednesday.Location = new System.Drawing.Point(313, 45);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(168, 15);
            this.chkWednesday.TabIndex = 9;
            this.chkWednesday.Text = "Mark Wednesdays as vacation";
            this.chkWednesday.UseVisualStyleBackColor = true;
            this.chkWednesday.CheckedChanged += new System.EventHandler(this.chkWednesday_CheckedChanged);
            // 
            // chkThursday
            // 
            this.chkThursday.AutoSize = true;
            this.chkThursday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkThursday.Location = new System.Drawing.Point(313, 24);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(168, 15);
            this.chkThursday.TabIndex = 8;
            this.chkThursday.Text = "Mark Thursdays  as vacation";
            this.chkThursday.UseVisualStyleBackColor = true;
            this.chkThursday.CheckedChanged += new System.EventHandler(this.chkThursday_CheckedChanged);
            // 
            // txtCalenderName
            // 
            this.txtCalenderName.Location = new System.Drawing.Point(158, 3);
            this.txtCalenderName.MaxLength = 15;
            this.txtCalenderName.Name = "txtCalenderName";
            this.txtCalenderName.Size = new System.Drawing.Size(131, 20);
            this.txtCalenderName.TabIndex = 1;
            // 
            // lblHolidayTypeColor
            // 
            this.lblHolidayTypeColor.AutoSize = true;
            this.lblHolidayTypeColor.Location = new System.Drawing.Point(3, 63);
            this.lblHolidayTypeColor.Name = "lblHolidayTypeColor";
            this.lblHolidayTypeColor.Size = new System.Drawing.Size(86, 13);
            this.lblHolidayTypeColor.TabIndex = 6;
            this.lblHolidayTypeColor.Text = "HolidaytypeColor";
            // 
            // picBoxColor
            // 
            this.picBoxColor.Location = new System.Drawing.Point(158, 66);
            this.picBoxColor.Name = "picBoxColor";
            this.picBoxColor.Size = new System.Drawing.Size(131, 14);
            this.picBoxColor.TabIndex = 6;
            this.picBoxColor.TabStop = false;
            // 
            // chkFriday
            // 
            this.chkFriday.AutoSize = true;
            this.chkFriday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFriday.Location = new System.Drawing.Point(313, 3);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(168, 15);
            this.chkFriday.TabIndex = 7;
            this.chkFriday.Text = "Mark Fridays as vacation";
            this.chkFriday.UseVisualStyleBackColor = true;
            this.chkFriday.CheckedChanged += new System.EventHandler(this.chkFriday_CheckedChanged);
            // 
            // chkMonday
            // 
            this.chkMonday.AutoSize = true;
            this.chkMonday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonday.Location = new System.Drawing.Point(487, 3);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(184, 15);
            this.chkMonday.TabIndex = 11;
            this.chkMonday.Text = "Mark Mondays as vacation";
            this.chkMonday.UseVisualStyleBackColor = true;
            this.chkMonday.Click += new System.EventHandler(this.chkMonday_CheckedChanged);
            // 
            // chkSunday
            // 
            this.chkSunday.AutoSize = true;
            this.chkSunday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSunday.Location = new System.Drawing.Point(487, 24);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(184, 15);
            this.chkSunday.TabIndex = 12;
            this.chkSunday.Text = "Mark Sundays as vacation";
            this.chkSunday.UseVisualStyleBackColor = true;
            this.chkSunday.Click += new System.EventHandler(this.chkSunday_CheckedChanged);
            // 
            // chkSaturday
            // 
            this.chkSaturday.AutoSize = true;
            this.chkSaturday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSaturday.Location = new System.Drawing.Point(487, 45);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(184, 15);
            this.chkSaturday.TabIndex = 13;
            this.chkSaturday.Text = "Mark Saturdays as vacation";
            this.chkSaturday.UseVisualStyleBackColor = true;
            this.chkSaturday.Click += new System.EventHandler(this.chkSaturday_CheckedChanged);
            // 
            // cmbHolidayType
            // 
            this.cmbHolidayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHolidayType.FormattingEnabled = true;
            this.cmbHolidayType.Location = new System.Drawing.Point(158, 45);
            this.cmbHolidayType.Name = "cmbHolidayType";
            this.cmbHolidayType.Size = new System.Drawing.Size(131, 21);
            this.cmbHolidayType.TabIndex = 5;
            this.cmbHolidayType.SelectedValueChanged += new System.EventHandler(this.cmbHolidayType_SelectedValueChanged);
            // 
            // txtCAlenderDesc
            // 
            this.txtCAlenderDesc.Location = new System.Drawing.Point(158, 24);
            this.txtCAlenderDesc.MaxLength = 20;
            this.txtCAlenderDesc.Name = "txtCAlenderDesc";
            this.txtCAlenderDesc.Size = new System.Drawing.Size(131, 20);
            this.txtCAlenderDesc.TabIndex = 3;
            // 
            // lblHolidayTypeCode
            // 
            this.lblHolidayTypeCode.AutoSize = true;
            this.lblHolidayTypeCode.Location = new System.Drawing.Point(3, 42);
            this.lblHolidayTypeCode.Name = "lblHolidayTypeCode";
            this.lblHolidayTypeCode.Size = new System.Drawing.Size(91, 13);
            this.lblHolidayTypeCode.TabIndex = 4;
            this.lblHolidayTypeCode.Text = "HolidayTypeCode";
            // 
            // lblCalenderName
            // 
            this.lblCalenderName.AutoSize = true;
            this.lblCalenderName.Location = new System.Drawing.Point(3, 0);
            this.lblCalenderName.Name = "lblCalenderName";
            this.lblCalenderName.Size = new System.Drawing.Size(77, 13);
            this.lblCalenderName.TabIndex = 2;
            this.lblCalenderName.Text = "CalenderName";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 21);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(102, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "CalenderDescription";
            // 
            // ucHolidaysViewer
            // 
            this.ucHolidaysViewer.CalendarDataSource = null;
            this.ucHolidaysViewer.CellClickEnabled = false;
            this.ucHolidaysViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHolidaysViewer.InEditState = false;
            this.ucHolidaysViewer.Location = new System.Drawing.Point(3, 94);
            this.ucHolidaysViewer.Name = "ucHolidaysViewer";
            this.ucHolidaysViewer.Size = new System.Drawing.Size(674, 171);
            this.ucHolidaysViewer.TabIndex = 1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // stsMain
            // 
            this.stsMain.Location = new System.Drawing.Point(0, 489);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(686, 22);
            this.stsMain.TabIndex = 7;
            this.stsMain.Text = "statusStrip1";
            // 
            // cntxtMnuStrHolidayTypes
            // 
            this.cntxtMnuStrHolidayTypes.Name = "cntxtMnuStrHolidayTypes";
            this.cntxtMnuStrHolidayTypes.ShowCheckMargin = true;
            this.cntxtMnuStrHolidayTypes.Size = new System.Drawing.Size(83, 4);
            this.cntxtMnuStrHolidayTypes.Text = "holidayTypes";
            this.cntxtMnuStrHolidayTypes.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cntxtMnuStrHolidayTypes_ItemClicked);
            // 
            // contextMenuStripCalendar
            // 
            this.contextMenuStripCalendar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExitCalendar});
            this.contextMenuStripCalendar.Name = "contextmnuMain";
            this.contextMenuStripCalendar.Size = new System.Drawing.Size(93, 26);
            // 
            // mnuExitCalendar
            // 
            this.mnuExitCalendar.Name = "mnuExitCalendar";
            this.mnuExitCalendar.Size = new System.Drawing.Size(92, 22);
            this.mnuExitCalendar.Text = "Exit";
            // 
            // UCCalenderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.splitCntrMain);
            this.Name = "UCCalenderControl";
            this.Size = new System.Drawing.Size(686, 511);
            this.Load += new System.EventHandler(this.UCCalenderControl_Load);
            this.splitCntrMain.Panel1.ResumeLayout(false);
            this.splitCntrMain.Panel1.PerformLayout();
            this.splitCntrMain.Panel2.ResumeLayout(false);
            this.splitCntrMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdexMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCalenderDefine)).EndInit();
            this.tlstrCalenderDefine.ResumeLayout(false);
            this.tlstrCalenderDefine.PerformLayout();
            this.grpCalenderDefine.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.contextMenuStripCalendar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitCntrMain;
        private InOutControl.Base.DataLayer.DSCalenderDefine dsCalenderDefine;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.StatusStrip stsMain;
        private System.Windows.Forms.ContextMenuStrip cntxtMnuStrHolidayTypes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCalendar;
        private System.Windows.Forms.ToolStripMenuItem mnuExitCalendar;
        private System.Windows.Forms.GroupBox grpCalenderDefine;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.TextBox txtCalenderName;
        private System.Windows.Forms.Label lblHolidayTypeColor;
        private System.Windows.Forms.PictureBox picBoxColor;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.ComboBox cmbHolidayType;
        private System.Windows.Forms.TextBox txtCAlenderDesc;
        private System.Windows.Forms.Label lblHolidayTypeCode;
        private System.Windows.Forms.Label lblCalenderName;
        private System.Windows.Forms.Label lblDescription;
        private UCHolidaysViewer ucHolidaysViewer;
        private Janus.Windows.GridEX.GridEX grdexMain;
        private System.Windows.Forms.ToolStrip tlstrCalenderDefine;
        private System.Windows.Forms.ToolStripButton tlsbtnAdd;
        private System.Windows.Forms.ToolStripButton tlsbtnEdit;
        private System.Windows.Forms.ToolStripButton tlsbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tlsbtnSave;
        private System.Windows.Forms.ToolStripButton tlsbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
    }
}
