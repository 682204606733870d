namespace GuardAndPatrolManagement {
    
    
    public partial class frmMain {
        
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Janus.Windows.GridEX.GridEXLayout gridGuards_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Janus.Windows.GridEX.GridEXLayout gridCorrectData_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ContextMenuStrip = this.contextmnuGuard;
            this.tableLayoutPanel6.Controls.Add(this.toolStripGuard, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.uiGroupBox4, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.gridGuards, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.044385F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.1158F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.83982F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel6.TabIndex = 1;
            this.tableLayoutPanel6.Tag = "GuardAndPatrolManagement";
            // 
            // contextmnuGuard
            // 
            this.contextmnuGuard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExitGuard});
            this.contextmnuGuard.Name = "contextmnuMain";
            this.contextmnuGuard.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitGuard
            // 
            this.mnuExitGuard.Name = "mnuExitGuard";
            this.mnuExitGuard.Size = new System.Drawing.Size(93, 22);
            this.mnuExitGuard.Text = "Exit";
            this.mnuExitGuard.Click += new System.EventHandler(this.mnuExitGuard_Click);
            // 
            // toolStripGuard
            // 
            this.toolStripGuard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPatrolManGetFromDevice,
            this.toolStripSeparator2,
            this.btnEditP,
            this.btnDeleteP,
            this.toolStripSeparator8,
            this.btnSaveP,
            this.btnCancelP,
            this.toolStripSeparator17,
            this.btnHelpP,
            this.btnExitP});
            this.toolStripGuard.Location = new System.Drawing.Point(0, 0);
            this.toolStripGuard.Name = "toolStripGuard";
            this.toolStripGuard.Size = new System.Drawing.Size(776, 25);
            this.toolStripGuard.TabIndex = 6;
            this.toolStripGuard.Text = "toolStrip3";
            // 
            // btnPatrolManGetFromDevice
            // 
            this.btnPatrolManGetFromDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPatrolManGetFromDevice.Image = ((System.Drawing.Image)(resources.GetObject("btnPatrolManGetFromDevice.Image")));
            this.btnPatrolManGetFromDevice.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnPatrolManGetFromDevice.Name = "btnPatrolManGetFromDevice";
            this.btnPatrolManGetFromDevice.Size = new System.Drawing.Size(120, 22);
            this.btnPatrolManGetFromDevice.Text = "Get From Device";
            this.btnPatrolManGetFromDevice.Click += new System.EventHandler(this.btnPatrolManGetFromDevice_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEditP
            // 
            this.btnEditP.Image = global::GuardAndPatrolManagement.Properties.Resources.edit;
            this.btnEditP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditP.Name = "btnEditP";
            this.btnEditP.Size = new System.Drawing.Size(47, 22);
            this.btnEditP.Text = "Edit";
            this.btnEditP.Click += new System.EventHandler(this.btnEditP_Click);
            // 
            // btnDeleteP
            // 
            this.btnDeleteP.Image = global::GuardAndPatrolManagement.Properties.Resources.delete;
            this.btnDeleteP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteP.Name = "btnDeleteP";
            this.btnDeleteP.Size = new System.Drawing.Size(60, 22);
            this.btnDeleteP.Text = "Delete";
            this.btnDeleteP.Click += new System.EventHandler(this.btnDeleteP_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSaveP
            // 
            this.btnSaveP.Enabled = false;
            this.btnSaveP.Image = global::GuardAndPatrolManagement.Properties.Resources.save1;
            this.btnSaveP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveP.Name = "btnSaveP";
            this.btnSaveP.Size = new System.Drawing.Size(51, 22);
            this.btnSaveP.Text = "Save";
            this.btnSaveP.Click += new System.EventHandler(this.btnSaveP_Click);
            // 
            // btnCancelP
            // 
            this.btnCancelP.Enabled = false;
            this.btnCancelP.Image = global::GuardAndPatrolManagement.Properties.Resources.Cancel;
            this.btnCancelP.Name = "btnCancelP";
            this.btnCancelP.Size = new System.Drawing.Size(63, 22);
            this.btnCancelP.Text = "Cancel";
            this.btnCancelP.Click += new System.EventHandler(this.btnCancelP_Click_1);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // btnHelpP
            // 
            this.btnHelpP.Image = global::GuardAndPatrolManagement.Properties.Resources.Help;
            this.btnHelpP.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnHelpP.Name = "btnHelpP";
            this.btnHelpP.Size = new System.Drawing.Size(52, 22);
            this.btnHelpP.Text = "Help";
            this.btnHelpP.Click += new System.EventHandler(this.btnHelpP_Click);
            // 
            // btnExitP
            // 
            this.btnExitP.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnExitP.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnExitP.Name = "btnExitP";
            this.btnExitP.Size = new System.Drawing.Size(56, 22);
            this.btnExitP.Text = "Close";
            this.btnExitP.Click += new System.EventHandler(this.mnuExitGuard_Click);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox4.ContextMenuStrip = this.contextmnuGuard;
            this.uiGroupBox4.Controls.Add(this.tableLayoutPanel9);
            this.uiGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox4.Location = new System.Drawing.Point(3, 489);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(770, 123);
            this.uiGroupBox4.TabIndex = 1;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.7957F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.2043F));
            this.tableLayoutPanel9.ContextMenuStrip = this.contextmnuGuard;
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel27, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 2);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(764, 118);
            this.tableLayoutPanel9.TabIndex = 10;
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 2;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.69792F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.30209F));
            this.tableLayoutPanel27.Controls.Add(this.grpMessageP, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel27.Location = new System.Drawing.Point(250, 0);
            this.tableLayoutPanel27.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 1;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(514, 118);
            this.tableLayoutPanel27.TabIndex = 7;
            // 
            // grpMessageP
            // 
            this.grpMessageP.Controls.Add(this.lblMessageP);
            this.grpMessageP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMessageP.ForeColor = System.Drawing.Color.Maroon;
            this.grpMessageP.Location = new System.Drawing.Point(124, 3);
            this.grpMessageP.Name = "grpMessageP";
            this.grpMessageP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpMessageP.Size = new System.Drawing.Size(387, 112);
            this.grpMessageP.TabIndex = 9;
            this.grpMessageP.Text = "Alarm";
            // 
            // lblMessageP
            // 
            this.lblMessageP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessageP.AutoSize = true;
            this.lblMessageP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMessageP.Location = new System.Drawing.Point(93, 16);
            this.lblMessageP.Name = "lblMessageP";
            this.lblMessageP.Size = new System.Drawing.Size(288, 13);
            this.lblMessageP.TabIndex = 0;
            this.lblMessageP.Text = "جهت تکمیل اطلاعات گرفته شده از دستگاه آنها را ویرایش کنید";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.picGuard);
            this.flowLayoutPanel2.Controls.Add(this.linklblSelectPic);
            this.flowLayoutPanel2.Controls.Add(this.linklblDeletePic);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(115, 112);
            this.flowLayoutPanel2.TabIndex = 10;
            // 
            // picGuard
            // 
            this.picGuard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picGuard.BackColor = System.Drawing.Color.White;
            this.picGuard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGuard.Enabled = false;
            this.picGuard.Location = new System.Drawing.Point(3, 3);
            this.picGuard.Name = "picGuard";
            this.picGuard.Size = new System.Drawing.Size(78, 105);
            this.picGuard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGuard.TabIndex = 1;
            this.picGuard.TabStop = false;
            this.picGuard.Click += new System.EventHandler(this.picGuard_Click);
            // 
            // linklblSelectPic
            // 
            this.linklblSelectPic.AutoSize = true;
            this.linklblSelectPic.Enabled = false;
            this.linklblSelectPic.Location = new System.Drawing.Point(3, 111);
            this.linklblSelectPic.Name = "linklblSelectPic";
            this.linklblSelectPic.Size = new System.Drawing.Size(55, 13);
            this.linklblSelectPic.TabIndex = 2;
            this.linklblSelectPic.TabStop = true;
            this.linklblSelectPic.Text = "Select Pic";
            this.linklblSelectPic.Click += new System.EventHandler(this.picGuard_Click);
            // 
            // linklblDeletePic
            // 
            this.linklblDeletePic.AutoSize = true;
            this.linklblDeletePic.Enabled = false;
            this.linklblDeletePic.Location = new System.Drawing.Point(3, 124);
            this.linklblDeletePic.Name = "linklblDeletePic";
            this.linklblDeletePic.Size = new System.Drawing.Size(56, 13);
            this.linklblDeletePic.TabIndex = 3;
            this.linklblDeletePic.TabStop = true;
            this.linklblDeletePic.Text = "Delete Pic";
            this.linklblDeletePic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblDeletePic_LinkClicked);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.txtID, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.txtLastName, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.txtFirstName, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.txtPersonnelCode, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblGroups, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.lblPersonnelCode, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblFirstName, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.lblLastName, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblID, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.cmbGroupName, 1, 4);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 5;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(244, 112);
            this.tableLayoutPanel10.TabIndex = 8;
            // 
            // txtID
            // 
            this.txtID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtID.Enabled = false;
            this.txtID.Location = new System.Drawing.Point(125, 69);
            this.txtID.MaxLength = 20;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(116, 20);
            this.txtID.TabIndex = 22;
            // 
            // txtLastName
            // 
            this.txtLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastName.Enabled = false;
            this.txtLastName.Location = new System.Drawing.Point(125, 47);
            this.txtLastName.MaxLength = 25;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(116, 20);
            this.txtLastName.TabIndex = 21;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstName.Enabled = false;
            this.txtFirstName.Location = new System.Drawing.Point(125, 25);
            this.txtFirstName.MaxLength = 25;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(116, 20);
            this.txtFirstName.TabIndex = 20;
            // 
            // txtPersonnelCode
            // 
            this.txtPersonnelCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPersonnelCode.Enabled = false;
            this.txtPersonnelCode.Location = new System.Drawing.Point(125, 3);
            this.txtPersonnelCode.Name = "txtPersonnelCode";
            this.txtPersonnelCode.Size = new System.Drawing.Size(116, 20);
            this.txtPersonnelCode.TabIndex = 19;
            this.txtPersonnelCode.Text = "0";
            this.txtPersonnelCode.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.txtPersonnelCode.ButtonClick += new System.EventHandler(this.txtPersonnelCode_ButtonClick);
            this.txtPersonnelCode.TextChanged += new System.EventHandler(this.txtPersonnelCode_TextChanged);
            // 
            // lblGroups
            // 
            this.lblGroups.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroups.AutoSize = true;
            this.lblGroups.Location = new System.Drawing.Point(3, 93);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(39, 13);
            this.lblGroups.TabIndex = 18;
            this.lblGroups.Text = "Group:";
            // 
            // lblPersonnelCode
            // 
            this.lblPersonnelCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPersonnelCode.AutoSize = true;
            this.lblPersonnelCode.Location = new System.Drawing.Point(3, 4);
            this.lblPersonnelCode.Name = "lblPersonnelCode";
            this.lblPersonnelCode.Size = new System.Drawing.Size(82, 13);
            this.lblPersonnelCode.TabIndex = 14;
            this.lblPersonnelCode.Text = "PersonnelCode:";
            // 
            // lblFirstName
            // 
            this.lblFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(3, 26);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(60, 13);
            this.lblFirstName.TabIndex = 15;
            this.lblFirstName.Text = "First Name:";
            // 
            // lblLastName
            // 
            this.lblLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(3, 48);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(61, 13);
            this.lblLastName.TabIndex = 16;
            this.lblLastName.Text = "Last Name:";
            // 
            // lblID
            // 
            this.lblID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(3, 70);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(21, 13);
            this.lblID.TabIndex = 17;
            this.lblID.Text = "ID:";
            // 
            // cmbGroupName
            // 
            this.cmbGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGroupName.Enabled = false;
            this.cmbGroupName.FormattingEnabled = true;
            this.cmbGroupName.Location = new System.Drawing.Point(125, 91);
            this.cmbGroupName.Name = "cmbGroupName";
            this.cmbGroupName.Size = new System.Drawing.Size(116, 21);
            this.cmbGroupName.TabIndex = 23;
            // 
            // gridGuards
            // 
            this.gridGuards.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridGuards.ColumnAutoResize = true;
            this.gridGuards.ContextMenuStrip = this.contextmnuGuard;
            gridGuards_DesignTimeLayout.LayoutString = resources.GetString("gridGuards_DesignTimeLayout.LayoutString");
            this.gridGuards.DesignTimeLayout = gridGuards_DesignTimeLayout;
            this.gridGuards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGuards.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridGuards.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridGuards.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridGuards.GroupByBoxVisible = false;
            this.gridGuards.Location = new System.Drawing.Point(3, 34);
            this.gridGuards.Name = "gridGuards";
            this.gridGuards.SelectedFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridGuards.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridGuards.Size = new System.Drawing.Size(770, 449);
            this.gridGuards.TabIndex = 5;
            this.gridGuards.RowCountChanged += new System.EventHandler(this.gridGuards_RowCountChanged);
            this.gridGuards.SelectionChanged += new System.EventHandler(this.gridGuards_SelectionChanged);
            // 
            // TabSystemSetup
            // 
            this.TabSystemSetup.Controls.Add(this.pnlMainSystemSetup);
            this.TabSystemSetup.Location = new System.Drawing.Point(1, 21);
            this.TabSystemSetup.Name = "TabSystemSetup";
            this.TabSystemSetup.Size = new System.Drawing.Size(776, 615);
            this.TabSystemSetup.TabStop = true;
            this.TabSystemSetup.Tag = "GuardAndPatrolManagement";
            this.TabSystemSetup.Text = "System Setup";
            this.TabSystemSetup.Leave += new System.EventHandler(this.TabSystemSetup_Leave);
            // 
            // pnlMainSystemSetup
            // 
            this.pnlMainSystemSetup.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMainSystemSetup.Controls.Add(this.tableLayoutPanel13);
            this.pnlMainSystemSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainSystemSetup.Location = new System.Drawing.Point(0, 0);
            this.pnlMainSystemSetup.Name = "pnlMainSystemSetup";
            this.pnlMainSystemSetup.Size = new System.Drawing.Size(776, 615);
            this.pnlMainSystemSetup.TabIndex = 1;
            this.pnlMainSystemSetup.Tag = "GuardAndPatrolManagement";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.ContextMenuStrip = this.contextMenuStripSystem;
            this.tableLayoutPanel13.Controls.Add(this.uiGroupBox18, 0, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 198F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // contextMenuStripSystem
            // 
            this.contextMenuStripSystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExitSystem});
            this.contextMenuStripSystem.Name = "contextmnuMain";
            this.contextMenuStripSystem.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitSystem
            // 
            this.mnuExitSystem.Name = "mnuExitSystem";
            this.mnuExitSystem.Size = new System.Drawing.Size(93, 22);
            this.mnuExitSystem.Text = "Exit";
            this.mnuExitSystem.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // uiGroupBox18
            // 
            this.uiGroupBox18.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox18.ContextMenuStrip = this.contextMenuStripSystem;
            this.uiGroupBox18.Controls.Add(this.toolStripSystemSetup);
            this.uiGroupBox18.Controls.Add(this.tableLayoutPanel14);
            this.uiGroupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox18.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox18.Name = "uiGroupBox18";
            this.uiGroupBox18.Size = new System.Drawing.Size(770, 192);
            this.uiGroupBox18.TabIndex = 2;
            // 
            // toolStripSystemSetup
            // 
            this.toolStripSystemSetup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton12,
            this.toolStripButton14});
            this.toolStripSystemSetup.Location = new System.Drawing.Point(3, 2);
            this.toolStripSystemSetup.Name = "toolStripSystemSetup";
            this.toolStripSystemSetup.Size = new System.Drawing.Size(764, 25);
            this.toolStripSystemSetup.TabIndex = 3;
            this.toolStripSystemSetup.Text = "toolStrip3";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = global::GuardAndPatrolManagement.Properties.Resources.Save;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(51, 22);
            this.toolStripButton12.Text = "Save";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton14.Text = "Close";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel14.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.ContextMenuStrip = this.contextMenuStripSystem;
            this.tableLayoutPanel14.Controls.Add(this.lblCompanyName, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.txtCompanyName, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnResetApplication, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.flowLayoutPanel7, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.lblDevice, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.lblSerialPort, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.flowLayoutPanel5, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.lblMiladiYear, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.cmbMiladiYear, 1, 1);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 30);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 5;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.9726F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.60274F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.75342F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(764, 162);
            this.tableLayoutPanel14.TabIndex = 2;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(48, 9);
            this.lblCompanyName.Margin = new System.Windows.Forms.Padding(3);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(88, 13);
            this.lblCompanyName.TabIndex = 3;
            this.lblCompanyName.Text = "Company Name :";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCompanyName.Location = new System.Drawing.Point(142, 5);
            this.txtCompanyName.MaxLength = 100;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(230, 20);
            this.txtCompanyName.TabIndex = 6;
            // 
            // btnResetApplication
            // 
            this.btnResetApplication.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnResetApplication.HighlightActiveButton = false;
            this.btnResetApplication.ImageSize = new System.Drawing.Size(36, 36);
            this.btnResetApplication.Location = new System.Drawing.Point(142, 137);
            this.btnResetApplication.Name = "btnResetApplication";
            this.btnResetApplication.ShowFocusRectangle = false;
            this.btnResetApplication.Size = new System.Drawing.Size(121, 22);
            this.btnResetApplication.TabIndex = 10;
            this.btnResetApplication.Text = "Reset Application";
            this.btnResetApplication.Visible = false;
            this.btnResetApplication.Click += new System.EventHandler(this.btnResetApplication_Click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.ContextMenuStrip = this.contextMenuStripSystem;
            this.flowLayoutPanel7.Controls.Add(this.txtDevice);
            this.flowLayoutPanel7.Controls.Add(this.btnCollectData);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(142, 102);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(619, 29);
            this.flowLayoutPanel7.TabIndex = 9;
            // 
            // txtDevice
            // 
            this.txtDevice.Location = new System.Drawing.Point(3, 3);
            this.txtDevice.MaxLength = 20;
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Size = new System.Drawing.Size(118, 20);
            this.txtDevice.TabIndex = 8;
            // 
            // btnCollectData
            // 
            this.btnCollectData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCollectData.HighlightActiveButton = false;
            this.btnCollectData.ImageSize = new System.Drawing.Size(36, 36);
            this.btnCollectData.Location = new System.Drawing.Point(127, 3);
            this.btnCollectData.Name = "btnCollectData";
            this.btnCollectData.ShowFocusRectangle = false;
            this.btnCollectData.Size = new System.Drawing.Size(112, 22);
            this.btnCollectData.TabIndex = 7;
            this.btnCollectData.Text = "Collect Data";
            this.btnCollectData.Click += new System.EventHandler(this.btnCollectData_Click);
            // 
            // lblDevice
            // 
            this.lblDevice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(61, 110);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(75, 13);
            this.lblDevice.TabIndex = 8;
            this.lblDevice.Text = "Device Code :";
            // 
            // lblSerialPort
            // 
            this.lblSerialPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSerialPort.AutoSize = true;
            this.lblSerialPort.Location = new System.Drawing.Point(70, 74);
            this.lblSerialPort.Name = "lblSerialPort";
            this.lblSerialPort.Size = new System.Drawing.Size(66, 13);
            this.lblSerialPort.TabIndex = 4;
            this.lblSerialPort.Text = "Serial Ports :";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.cmbComPorts);
            this.flowLayoutPanel5.Controls.Add(this.uxSerialPortCheckbox);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(142, 65);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(432, 27);
            this.flowLayoutPanel5.TabIndex = 11;
            // 
            // cmbComPorts
            // 
            this.cmbComPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComPorts.FormattingEnabled = true;
            this.cmbComPorts.Location = new System.Drawing.Point(3, 3);
            this.cmbComPorts.Name = "cmbComPorts";
            this.cmbComPorts.Size = new System.Drawing.Size(121, 21);
            this.cmbComPorts.TabIndex = 6;
            // 
            // uxSerialPortCheckbox
            // 
            this.uxSerialPortCheckbox.AutoSize = true;
            this.uxSerialPortCheckbox.Location = new System.Drawing.Point(130, 3);
            this.uxSerialPortCheckbox.Name = "uxSerialPortCheckbox";
            this.uxSerialPortCheckbox.Size = new System.Drawing.Size(160, 17);
            this.uxSerialPortCheckbox.TabIndex = 7;
            this.uxSerialPortCheckbox.Text = "Communicate with serial port";
            this.uxSerialPortCheckbox.UseVisualStyleBackColor = true;
            this.uxSerialPortCheckbox.CheckedChanged += new System.EventHandler(this.uxSerialPortCheckbox_CheckedChanged);
            // 
            // lblMiladiYear
            // 
            this.lblMiladiYear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblMiladiYear.AutoSize = true;
            this.lblMiladiYear.Location = new System.Drawing.Point(77, 40);
            this.lblMiladiYear.Name = "lblMiladiYear";
            this.lblMiladiYear.Size = new System.Drawing.Size(59, 13);
            this.lblMiladiYear.TabIndex = 12;
            this.lblMiladiYear.Text = "Miladi Year";
            this.lblMiladiYear.Visible = false;
            // 
            // cmbMiladiYear
            // 
            this.cmbMiladiYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMiladiYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMiladiYear.FormattingEnabled = true;
            this.cmbMiladiYear.Location = new System.Drawing.Point(142, 36);
            this.cmbMiladiYear.Name = "cmbMiladiYear";
            this.cmbMiladiYear.Size = new System.Drawing.Size(121, 21);
            this.cmbMiladiYear.TabIndex = 13;
            this.cmbMiladiYear.Visible = false;
            // 
            // tabDataGathering
            // 
            this.tabDataGathering.Controls.Add(this.pnlMainDataGathering);
            this.tabDataGathering.Location = new System.Drawing.Point(1, 21);
            this.tabDataGathering.Name = "tabDataGathering";
            this.tabDataGathering.Size = new System.Drawing.Size(776, 615);
            this.tabDataGathering.TabStop = true;
            this.tabDataGathering.Tag = "GuardAndPatrolManagement";
            this.tabDataGathering.Text = "DataGathring";
            // 
            // pnlMainDataGathering
            // 
            this.pnlMainDataGathering.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMainDataGathering.Controls.Add(this.tableLayoutPanel11);
            this.pnlMainDataGathering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainDataGathering.Location = new System.Drawing.Point(0, 0);
            this.pnlMainDataGathering.Name = "pnlMainDataGathering";
            this.pnlMainDataGathering.Size = new System.Drawing.Size(776, 615);
            this.pnlMainDataGathering.TabIndex = 2;
            this.pnlMainDataGathering.Tag = "GuardAndPatrolManagement";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.dataGridView1, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.toolStripDataGathering, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.uiGroupBox11, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 3;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.703137F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.14634F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.30081F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel11.TabIndex = 2;
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.day,
            this.date,
            this.StartTime,
            this.EndTime,
            this.time,
            this.personel,
            this.route,
            this.checkpoint,
            this.status});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 117);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(770, 495);
            this.dataGridView1.TabIndex = 8;
            // 
            // day
            // 
            this.day.HeaderText = "روز";
            this.day.Name = "day";
            // 
            // date
            // 
            this.date.HeaderText = "تاریخ";
            this.date.Name = "date";
            // 
            // StartTime
            // 
            this.StartTime.HeaderText = "شروع";
            this.StartTime.Name = "StartTime";
            this.StartTime.Width = 50;
            // 
            // EndTime
            // 
            this.EndTime.HeaderText = "پایان";
            this.EndTime.Name = "EndTime";
            this.EndTime.Width = 50;
            // 
            // time
            // 
            this.time.HeaderText = "زمان کارت زنی";
            this.time.Name = "time";
            this.time.Width = 50;
            // 
            // personel
            // 
            this.personel.HeaderText = "نگهبان";
            this.personel.Name = "personel";
            // 
            // route
            // 
            this.route.HeaderText = "مسیر";
            this.route.Name = "route";
            // 
            // checkpoint
            // 
            this.checkpoint.HeaderText = "تگ محل";
            this.checkpoint.Name = "checkpoint";
            // 
            // status
            // 
            this.status.HeaderText = "وضعیت";
            this.status.Name = "status";
            // 
            // toolStripDataGathering
            // 
            this.toolStripDataGathering.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDGDataGathering,
            this.toolStripButton18,
            this.toolStripSeparator3,
            this.btnDGDelete,
            this.btnPrintDataGathering,
            this.btnDGDeleteAll,
            this.btnHelpDG,
            this.btnDGExit});
            this.toolStripDataGathering.Location = new System.Drawing.Point(0, 0);
            this.toolStripDataGathering.Name = "toolStripDataGathering";
            this.toolStripDataGathering.Size = new System.Drawing.Size(776, 25);
            this.toolStripDataGathering.TabIndex = 5;
            this.toolStripDataGathering.Text = "toolStrip2";
            // 
            // btnDGDataGathering
            // 
            this.btnDGDataGathering.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDGDataGathering.Image = ((System.Drawing.Image)(resources.GetObject("btnDGDataGathering.Image")));
            this.btnDGDataGathering.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnDGDataGathering.Name = "btnDGDataGathering";
            this.btnDGDataGathering.Size = new System.Drawing.Size(123, 22);
            this.btnDGDataGathering.Text = "Get From  Device";
            this.btnDGDataGathering.Click += new System.EventHandler(this.btnDGDataGathering_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(84, 22);
            this.toolStripButton18.Text = "Import File";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDGDelete
            // 
            this.btnDGDelete.Image = global::GuardAndPatrolManagement.Properties.Resources.delete;
            this.btnDGDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDGDelete.Name = "btnDGDelete";
            this.btnDGDelete.Size = new System.Drawing.Size(60, 22);
            this.btnDGDelete.Text = "Delete";
            this.btnDGDelete.Visible = false;
            this.btnDGDelete.Click += new System.EventHandler(this.btnDGDelete_Click);
            // 
            // btnPrintDataGathering
            // 
            this.btnPrintDataGathering.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.btnPrintDataGathering.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintDataGathering.Name = "btnPrintDataGathering";
            this.btnPrintDataGathering.Size = new System.Drawing.Size(52, 22);
            this.btnPrintDataGathering.Text = "Print";
            this.btnPrintDataGathering.Click += new System.EventHandler(this.btnPrintDataGathering_Click);
            // 
            // btnDGDeleteAll
            // 
            this.btnDGDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("btnDGDeleteAll.Image")));
            this.btnDGDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDGDeleteAll.Name = "btnDGDeleteAll";
            this.btnDGDeleteAll.Size = new System.Drawing.Size(77, 22);
            this.btnDGDeleteAll.Text = "Delete All";
            this.btnDGDeleteAll.Visible = false;
            this.btnDGDeleteAll.Click += new System.EventHandler(this.btnDGDeleteAll_Click);
            // 
            // btnHelpDG
            // 
            this.btnHelpDG.Image = global::GuardAndPatrolManagement.Properties.Resources.Help;
            this.btnHelpDG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnHelpDG.Name = "btnHelpDG";
            this.btnHelpDG.Size = new System.Drawing.Size(52, 22);
            this.btnHelpDG.Text = "Help";
            this.btnHelpDG.Click += new System.EventHandler(this.btnHelpDG_Click);
            // 
            // btnDGExit
            // 
            this.btnDGExit.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnDGExit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnDGExit.Name = "btnDGExit";
            this.btnDGExit.Size = new System.Drawing.Size(56, 22);
            this.btnDGExit.Text = "Close";
            this.btnDGExit.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // uiGroupBox11
            // 
            this.uiGroupBox11.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox11.Controls.Add(this.label26);
            this.uiGroupBox11.Controls.Add(this.label25);
            this.uiGroupBox11.Controls.Add(this.cmbState);
            this.uiGroupBox11.Controls.Add(this.cmbGroup);
            this.uiGroupBox11.Controls.Add(this.label24);
            this.uiGroupBox11.Controls.Add(this.cmbRouteReport);
            this.uiGroupBox11.Controls.Add(this.label16);
            this.uiGroupBox11.Controls.Add(this.label8);
            this.uiGroupBox11.Controls.Add(this.textBox3);
            this.uiGroupBox11.Controls.Add(this.btnDataOK);
            this.uiGroupBox11.Controls.Add(this.lblDEndDate);
            this.uiGroupBox11.Controls.Add(this.faDateDataEndDate);
            this.uiGroupBox11.Controls.Add(this.lblDStartDate);
            this.uiGroupBox11.Controls.Add(this.faDateDataStartDate);
            this.uiGroupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox11.Location = new System.Drawing.Point(3, 31);
            this.uiGroupBox11.Name = "uiGroupBox11";
            this.uiGroupBox11.Size = new System.Drawing.Size(770, 80);
            this.uiGroupBox11.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(190, 52);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 19;
            this.label26.Text = "وضعیت";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(190, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 18;
            this.label25.Text = "گروه";
            // 
            // cmbState
            // 
            this.cmbState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "همه",
            "حاضرین",
            "غایبین"});
            this.cmbState.Location = new System.Drawing.Point(63, 48);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(121, 21);
            this.cmbState.TabIndex = 17;
            // 
            // cmbGroup
            // 
            this.cmbGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(63, 12);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(121, 21);
            this.cmbGroup.TabIndex = 16;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(430, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 15;
            this.label24.Text = "مسیر";
            // 
            // cmbRouteReport
            // 
            this.cmbRouteReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRouteReport.FormattingEnabled = true;
            this.cmbRouteReport.Location = new System.Drawing.Point(289, 12);
            this.cmbRouteReport.Name = "cmbRouteReport";
            this.cmbRouteReport.Size = new System.Drawing.Size(135, 21);
            this.cmbRouteReport.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(286, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "دقیقه";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(430, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "حداکثر تاخیر مجاز";
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.Location = new System.Drawing.Point(324, 48);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 11;
            this.textBox3.Text = "10";
            // 
            // btnDataOK
            // 
            this.btnDataOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDataOK.Location = new System.Drawing.Point(-56, 47);
            this.btnDataOK.Name = "btnDataOK";
            this.btnDataOK.Size = new System.Drawing.Size(75, 23);
            this.btnDataOK.TabIndex = 10;
            this.btnDataOK.Text = "OK";
            this.btnDataOK.UseVisualStyleBackColor = true;
            this.btnDataOK.Click += new System.EventHandler(this.btnDataOK_Click);
            // 
            // lblDEndDate
            // 
            this.lblDEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDEndDate.AutoSize = true;
            this.lblDEndDate.Location = new System.Drawing.Point(707, 52);
            this.lblDEndDate.Name = "lblDEndDate";
            this.lblDEndDate.Size = new System.Drawing.Size(49, 13);
            this.lblDEndDate.TabIndex = 8;
            this.lblDEndDate.Text = "EndDate";
            // 
            // faDateDataEndDate
            // 
            this.faDateDataEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faDateDataEndDate.Location = new System.Drawing.Point(584, 48);
            this.faDateDataEndDate.Name = "faDateDataEndDate";
            this.faDateDataEndDate.Size = new System.Drawing.Size(117, 22);
            this.faDateDataEndDate.TabIndex = 9;
            // 
            // lblDStartDate
            // 
            this.lblDStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDStartDate.AutoSize = true;
            this.lblDStartDate.Location = new System.Drawing.Point(707, 15);
            this.lblDStartDate.Name = "lblDStartDate";
            this.lblDStartDate.Size = new System.Drawing.Size(52, 13);
            this.lblDStartDate.TabIndex = 6;
            this.lblDStartDate.Text = "StratDate";
            // 
            // faDateDataStartDate
            // 
            this.faDateDataStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faDateDataStartDate.IsDefault = true;
            this.faDateDataStartDate.Location = new System.Drawing.Point(584, 12);
            this.faDateDataStartDate.Name = "faDateDataStartDate";
            this.faDateDataStartDate.Size = new System.Drawing.Size(117, 22);
            this.faDateDataStartDate.TabIndex = 7;
            // 
            // tabCorrectData
            // 
            this.tabCorrectData.Controls.Add(this.pnlMainCorrectData);
            this.tabCorrectData.Location = new System.Drawing.Point(1, 21);
            this.tabCorrectData.Name = "tabCorrectData";
            this.tabCorrectData.Size = new System.Drawing.Size(776, 615);
            this.tabCorrectData.TabStop = true;
            this.tabCorrectData.Tag = "GuardAndPatrolManagement";
            this.tabCorrectData.Text = "CorrectData";
            // 
            // pnlMainCorrectData
            // 
            this.pnlMainCorrectData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMainCorrectData.Controls.Add(this.tableLayoutCorrectData);
            this.pnlMainCorrectData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainCorrectData.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCorrectData.Name = "pnlMainCorrectData";
            this.pnlMainCorrectData.Size = new System.Drawing.Size(776, 615);
            this.pnlMainCorrectData.TabIndex = 2;
            this.pnlMainCorrectData.Tag = "GuardAndPatrolManagement";
            // 
            // tableLayoutCorrectData
            // 
            this.tableLayoutCorrectData.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutCorrectData.ColumnCount = 1;
            this.tableLayoutCorrectData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutCorrectData.ContextMenuStrip = this.contextMenuStripCorrectData;
            this.tableLayoutCorrectData.Controls.Add(this.tabCorrected, 0, 1);
            this.tableLayoutCorrectData.Controls.Add(this.toolStrip9, 0, 2);
            this.tableLayoutCorrectData.Controls.Add(this.toolStripCorrectDataP, 0, 0);
            this.tableLayoutCorrectData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutCorrectData.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutCorrectData.Name = "tableLayoutCorrectData";
            this.tableLayoutCorrectData.RowCount = 2;
            this.tableLayoutCorrectData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.075188F));
            this.tableLayoutCorrectData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.92481F));
            this.tableLayoutCorrectData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutCorrectData.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutCorrectData.TabIndex = 0;
            // 
            // contextMenuStripCorrectData
            // 
            this.contextMenuStripCorrectData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExitCorrectData});
            this.contextMenuStripCorrectData.Name = "contextmnuMain";
            this.contextMenuStripCorrectData.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitCorrectData
            // 
            this.mnuExitCorrectData.Name = "mnuExitCorrectData";
            this.mnuExitCorrectData.Size = new System.Drawing.Size(93, 22);
            this.mnuExitCorrectData.Text = "Exit";
            this.mnuExitCorrectData.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // tabCorrected
            // 
            this.tabCorrected.Controls.Add(this.tabPageCorrectDate);
            this.tabCorrected.Controls.Add(this.tabPageCorrectRoute);
            this.tabCorrected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCorrected.Location = new System.Drawing.Point(3, 33);
            this.tabCorrected.Name = "tabCorrected";
            this.tabCorrected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabCorrected.RightToLeftLayout = true;
            this.tabCorrected.SelectedIndex = 0;
            this.tabCorrected.Size = new System.Drawing.Size(770, 558);
            this.tabCorrected.TabIndex = 0;
            // 
            // tabPageCorrectDate
            // 
            this.tabPageCorrectDate.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCorrectDate.Controls.Add(this.panel1);
            this.tabPageCorrectDate.Location = new System.Drawing.Point(4, 22);
            this.tabPageCorrectDate.Name = "tabPageCorrectDate";
            this.tabPageCorrectDate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCorrectDate.Size = new System.Drawing.Size(762, 532);
            this.tabPageCorrectDate.TabIndex = 0;
            this.tabPageCorrectDate.Text = "tabPageCorrectDate";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.grpCorrectPersonel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(756, 526);
            this.panel1.TabIndex = 0;
            // 
            // grpCorrectPersonel
            // 
            this.grpCorrectPersonel.BackColor = System.Drawing.SystemColors.Control;
            this.grpCorrectPersonel.Controls.Add(this.gridCorrectData);
            this.grpCorrectPersonel.Controls.Add(this.uiGroupBox12);
            this.grpCorrectPersonel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCorrectPersonel.Location = new System.Drawing.Point(0, 0);
            this.grpCorrectPersonel.Name = "grpCorrectPersonel";
            this.grpCorrectPersonel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.grpCorrectPersonel.Size = new System.Drawing.Size(756, 526);
            this.grpCorrectPersonel.TabIndex = 5;
            // 
            // gridCorrectData
            // 
            this.gridCorrectData.BackColor = System.Drawing.Color.White;
            this.gridCorrectData.ColumnAutoResize = true;
            this.gridCorrectData.ContextMenuStrip = this.contextMenuStripCorrectData;
            gridCorrectData_DesignTimeLayout.LayoutString = resources.GetString("gridCorrectData_DesignTimeLayout.LayoutString");
            this.gridCorrectData.DesignTimeLayout = gridCorrectData_DesignTimeLayout;
            this.gridCorrectData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCorrectData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridCorrectData.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridCorrectData.GroupByBoxFormatStyle.BackColor = System.Drawing.SystemColors.Control;
            this.gridCorrectData.GroupByBoxInfoFormatStyle.BackColorGradient = System.Drawing.SystemColors.Control;
            this.gridCorrectData.Location = new System.Drawing.Point(3, 95);
            this.gridCorrectData.Name = "gridCorrectData";
            this.gridCorrectData.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridCorrectData.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        }
    }
}
