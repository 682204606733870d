namespace InOutControl.Base.UCCalenderDefine
{
    partial class UCCalenderControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCalenderControl));
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            this.tlstrCalenderDefine = new System.Windows.Forms.ToolStrip();
            this.tlsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tlsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tlsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tlsbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.tlsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.splitCntrMain = new System.Windows.Forms.SplitContainer();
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
            this.ucHolidaysViewer = new InOutControl.Base.UCCalenderDefine.UCHolidaysViewer();
            this.grdexMain = new Janus.Windows.GridEX.GridEX();
            this.dsCalenderDefine = new InOutControl.Base.DataLayer.DSCalenderDefine();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.cntxtMnuStrHolidayTypes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlstrCalenderDefine.SuspendLayout();
            this.splitCntrMain.Panel1.SuspendLayout();
            this.splitCntrMain.Panel2.SuspendLayout();
            this.splitCntrMain.SuspendLayout();
            this.grpCalenderDefine.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdexMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCalenderDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlstrCalenderDefine
            // 
            this.tlstrCalenderDefine.AllowDrop = true;
            this.tlstrCalenderDefine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsbtnAdd,
            this.tlsbtnEdit,
            this.tlsbtnSave,
            this.tlsbtnCancel,
            this.tlsbtnDelete});
            this.tlstrCalenderDefine.Location = new System.Drawing.Point(0, 0);
            this.tlstrCalenderDefine.Name = "tlstrCalenderDefine";
            this.tlstrCalenderDefine.Size = new System.Drawing.Size(608, 25);
            this.tlstrCalenderDefine.TabIndex = 0;
            this.tlstrCalenderDefine.Text = "toolStrip";
            // 
            // tlsbtnAdd
            // 
            this.tlsbtnAdd.Image = global::InOutControl.Base.UCCalenderDefine.Properties.Resources.add2;
            this.tlsbtnAdd.Name = "tlsbtnAdd";
            this.tlsbtnAdd.Size = new System.Drawing.Size(46, 22);
            this.tlsbtnAdd.Text = "Add";
            this.tlsbtnAdd.Click += new System.EventHandler(this.tlsbtnAdd_Click);
            // 
            // tlsbtnEdit
            // 
            this.tlsbtnEdit.Image = global::InOutControl.Base.UCCalenderDefine.Properties.Resources.edit;
            this.tlsbtnEdit.Name = "tlsbtnEdit";
            this.tlsbtnEdit.Size = new System.Drawing.Size(45, 22);
            this.tlsbtnEdit.Text = "Edit";
            this.tlsbtnEdit.Click += new System.EventHandler(this.tlsbtnEdit_Click);
            // 
            // tlsbtnSave
            // 
            this.tlsbtnSave.Image = global::InOutControl.Base.UCCalenderDefine.Properties.Resources.save;
            this.tlsbtnSave.Name = "tlsbtnSave";
            this.tlsbtnSave.Size = new System.Drawing.Size(51, 22);
            this.tlsbtnSave.Text = "Save";
            this.tlsbtnSave.Click += new System.EventHandler(this.tlsbtnSave_Click);
            // 
            // tlsbtnCancel
            // 
            this.tlsbtnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlsbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tlsbtnCancel.Image")));
            this.tlsbtnCancel.Name = "tlsbtnCancel";
            this.tlsbtnCancel.Size = new System.Drawing.Size(59, 22);
            this.tlsbtnCancel.Text = "Cancel";
            this.tlsbtnCancel.Click += new System.EventHandler(this.tlsbtnCancel_Click);
            // 
            // tlsbtnDelete
            // 
            this.tlsbtnDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlsbtnDelete.Image = global::InOutControl.Base.UCCalenderDefine.Properties.Resources.delete2;
            this.tlsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsbtnDelete.Name = "tlsbtnDelete";
            this.tlsbtnDelete.Size = new System.Drawing.Size(58, 22);
            this.tlsbtnDelete.Text = "Delete";
            this.tlsbtnDelete.Click += new System.EventHandler(this.tlsbtnDelete_Click);
            // 
            // splitCntrMain
            // 
            this.splitCntrMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCntrMain.Location = new System.Drawing.Point(0, 0);
            this.splitCntrMain.Name = "splitCntrMain";
            this.splitCntrMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCntrMain.Panel1
            // 
            this.splitCntrMain.Panel1.Controls.Add(this.grpCalenderDefine);
            // 
            // splitCntrMain.Panel2
            // 
            this.splitCntrMain.Panel2.Controls.Add(this.grdexMain);
            this.splitCntrMain.Panel2.Controls.Add(this.tlstrCalenderDefine);
            this.splitCntrMain.Size = new System.Drawing.Size(608, 408);
            this.splitCntrMain.SplitterDistance = 278;
            this.splitCntrMain.TabIndex = 6;
            // 
            // grpCalenderDefine
            // 
            this.grpCalenderDefine.Controls.Add(this.tableLayoutPanel2);
            this.grpCalenderDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCalenderDefine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpCalenderDefine.Location = new System.Drawing.Point(0, 0);
            this.grpCalenderDefine.Name = "grpCalenderDefine";
            this.grpCalenderDefine.Size = new System.Drawing.Size(608, 278);
            this.grpCalenderDefine.TabIndex = 0;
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
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.34413F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.65587F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(602, 259);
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 105);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // chkTuesday
            // 
            this.chkTuesday.AutoSize = true;
            this.chkTuesday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTuesday.Location = new System.Drawing.Point(271, 81);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(145, 21);
            this.chkTuesday.TabIndex = 10;
            this.chkTuesday.Text = "Mark Tuesdays as vacation";
            this.chkTuesday.UseVisualStyleBackColor = true;
            this.chkTuesday.CheckedChanged += new System.EventHandler(this.chkTuesday_CheckedChanged);
            // 
            // chkWednesday
            // 
            this.chkWednesday.AutoSize = true;
            this.chkWednesday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkWednesday.Location = new System.Drawing.Point(271, 55);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(145, 20);
            this.chkWednesday.TabIndex = 9;
            this.chkWednesday.Text = "Mark Wednesdays as vacation";
            this.chkWednesday.UseVisualStyleBackColor = true;
            this.chkWednesday.CheckedChanged += new System.EventHandler(this.chkWednesday_CheckedChanged);
            // 
            // chkThursday
            // 
            this.chkThursday.AutoSize = true;
            this.chkThursday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkThursday.Location = new System.Drawing.Point(271, 29);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(145, 20);
            this.chkThursday.TabIndex = 8;
            this.chkThursday.Text = "Mark Thursdays  as vacation";
            this.chkThursday.UseVisualStyleBackColor = true;
            this.chkThursday.CheckedChanged += new System.EventHandler(this.chkThursday_CheckedChanged);
            // 
            // txtCalenderName
            // 
            this.txtCalenderName.Location = new System.Drawing.Point(137, 3);
            this.txtCalenderName.MaxLength = 15;
            this.txtCalenderName.Name = "txtCalenderName";
            this.txtCalenderName.Size = new System.Drawing.Size(125, 20);
            this.txtCalenderName.TabIndex = 1;
            // 
            // lblHolidayTypeColor
            // 
            this.lblHolidayTypeColor.AutoSize = true;
            this.lblHolidayTypeColor.Location = new System.Drawing.Point(3, 78);
            this.lblHolidayTypeColor.Name = "lblHolidayTypeColor";
            this.lblHolidayTypeColor.Size = new System.Drawing.Size(86, 13);
            this.lblHolidayTypeColor.TabIndex = 6;
            this.lblHolidayTypeColor.Text = "HolidaytypeColor";
            // 
            // picBoxColor
            // 
            this.picBoxColor.Location = new System.Drawing.Point(137, 81);
            this.picBoxColor.Name = "picBoxColor";
            this.picBoxColor.Size = new System.Drawing.Size(125, 20);
            this.picBoxColor.TabIndex = 6;
            this.picBoxColor.TabStop = false;
            // 
            // chkFriday
            // 
            this.chkFriday.AutoSize = true;
            this.chkFriday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFriday.Location = new System.Drawing.Point(271, 3);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(145, 20);
            this.chkFriday.TabIndex = 7;
            this.chkFriday.Text = "Mark Fridays as vacation";
            this.chkFriday.UseVisualStyleBackColor = true;
            this.chkFriday.CheckedChanged += new System.EventHandler(this.chkFriday_CheckedChanged);
            // 
            // chkMonday
            // 
            this.chkMonday.AutoSize = true;
            this.chkMonday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonday.Location = new System.Drawing.Point(422, 3);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(159, 20);
            this.chkMonday.TabIndex = 11;
            this.chkMonday.Text = "Mark Mondays as vacation";
            this.chkMonday.UseVisualStyleBackColor = true;
            this.chkMonday.CheckedChanged += new System.EventHandler(this.chkMonday_CheckedChanged);
            // 
            // chkSunday
            // 
            this.chkSunday.AutoSize = true;
            this.chkSunday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSunday.Location = new System.Drawing.Point(422, 29);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(159, 20);
            this.chkSunday.TabIndex = 12;
            this.chkSunday.Text = "Mark Sundays as vacation";
            this.chkSunday.UseVisualStyleBackColor = true;
            this.chkSunday.CheckedChanged += new System.EventHandler(this.chkSunday_CheckedChanged);
            // 
            // chkSaturday
            // 
            this.chkSaturday.AutoSize = true;
            this.chkSaturday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSaturday.Location = new System.Drawing.Point(422, 55);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(159, 20);
            this.chkSaturday.TabIndex = 13;
            this.chkSaturday.Text = "Mark Saturdays as vacation";
            this.chkSaturday.UseVisualStyleBackColor = true;
            this.chkSaturday.CheckedChanged += new System.EventHandler(this.chkSaturday_CheckedChanged);
            // 
            // cmbHolidayType
            // 
            this.cmbHolidayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHolidayType.FormattingEnabled = true;
            this.cmbHolidayType.Location = new System.Drawing.Point(137, 55);
            this.cmbHolidayType.Name = "cmbHolidayType";
            this.cmbHolidayType.Size = new System.Drawing.Size(125, 21);
            this.cmbHolidayType.TabIndex = 5;
            this.cmbHolidayType.SelectedValueChanged += new System.EventHandler(this.cmbHolidayType_SelectedValueChanged);
            // 
            // txtCAlenderDesc
            // 
            this.txtCAlenderDesc.Location = new System.Drawing.Point(137, 29);
            this.txtCAlenderDesc.MaxLength = 20;
            this.txtCAlenderDesc.Name = "txtCAlenderDesc";
            this.txtCAlenderDesc.Size = new System.Drawing.Size(125, 20);
            this.txtCAlenderDesc.TabIndex = 3;
            // 
            // lblHolidayTypeCode
            // 
            this.lblHolidayTypeCode.AutoSize = true;
            this.lblHolidayTypeCode.Location = new System.Drawing.Point(3, 52);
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
            this.lblDescription.Location = new System.Drawing.Point(3, 26);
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
            this.ucHolidaysViewer.Location = new System.Drawing.Point(3, 120);
            this.ucHolidaysViewer.Name = "ucHolidaysViewer";
            this.ucHolidaysViewer.Size = new System.Drawing.Size(596, 136);
            this.ucHolidaysViewer.TabIndex = 1;
            // 
            // grdexMain
            // 
            this.grdexMain.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.grdexMain.DataMember = "tblCalendar";
            this.grdexMain.DataSource = this.dsCalenderDefine;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.grdexMain.DesignTimeLayout = gridEXLayout1;
            this.grdexMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdexMain.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.grdexMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdexMain.GroupByBoxVisible = false;
            this.grdexMain.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdexMain.Location = new System.Drawing.Point(0, 25);
            this.grdexMain.Name = "grdexMain";
            this.grdexMain.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grdexMain.Size = new System.Drawing.Size(608, 101);
            this.grdexMain.TabIndex = 1;
            this.grdexMain.SelectionChanged += new System.EventHandler(this.grdexMain_SelectionChanged);
            // 
            // dsCalenderDefine
            // 
            this.dsCalenderDefine.DataSetName = "DSCalenderDefine";
            this.dsCalenderDefine.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // stsMain
            // 
            this.stsMain.Location = new System.Drawing.Point(0, 386);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(608, 22);
            this.stsMain.TabIndex = 7;
            this.stsMain.Text = "statusStrip1";
            // 
            // cntxtMnuStrHolidayTypes
            // 
            this.cntxtMnuStrHolidayTypes.Name = "cntxtMnuStrHolidayTypes";
            this.cntxtMnuStrHolidayTypes.ShowCheckMargin = true;
            this.cntxtMnuStrHolidayTypes.Size = new System.Drawing.Size(83, 4);
            this.cntxtMnuStrHolidayTypes.Text = "ayat";
            this.cntxtMnuStrHolidayTypes.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cntxtMnuStrHolidayTypes_ItemClicked);
            // 
            // UCCalenderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.splitCntrMain);
            this.Name = "UCCalenderControl";
            this.Size = new System.Drawing.Size(608, 408);
            this.tlstrCalenderDefine.ResumeLayout(false);
            this.tlstrCalenderDefine.PerformLayout();
            this.splitCntrMain.Panel1.ResumeLayout(false);
            this.splitCntrMain.Panel2.ResumeLayout(false);
            this.splitCntrMain.Panel2.PerformLayout();
            this.splitCntrMain.ResumeLayout(false);
            this.grpCalenderDefine.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdexMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCalenderDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        
        
        private System.Windows.Forms.ToolStrip tlstrCalenderDefine;
        private System.Windows.Forms.ToolStripButton tlsbtnAdd;
        private System.Windows.Forms.ToolStripButton tlsbtnEdit;
        private System.Windows.Forms.ToolStripButton tlsbtnDelete;
        private System.Windows.Forms.ToolStripButton tlsbtnCancel;
        private System.Windows.Forms.ToolStripButton tlsbtnSave;
        private System.Windows.Forms.SplitContainer splitCntrMain;
        private Janus.Windows.GridEX.GridEX grdexMain;
        private DataLayer.DSCalenderDefine dsCalenderDefine;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox grpCalenderDefine;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtCalenderName;
        private System.Windows.Forms.TextBox txtCAlenderDesc;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblCalenderName;
        private System.Windows.Forms.Label lblHolidayTypeCode;
        private System.Windows.Forms.ComboBox cmbHolidayType;        
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.StatusStrip stsMain;
        private System.Windows.Forms.ContextMenuStrip cntxtMnuStrHolidayTypes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblHolidayTypeColor;
        private System.Windows.Forms.PictureBox picBoxColor;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.CheckBox chkSaturday;
        private UCHolidaysViewer ucHolidaysViewer;
    }
}
