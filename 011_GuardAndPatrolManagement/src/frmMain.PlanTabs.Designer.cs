namespace GuardAndPatrolManagement
{
    public partial class frmMain : System.Windows.Forms.Form, LayoutDesigner.IFormLayoutContainer, LayoutDesigner.IApplicationClass, LayoutDesigner.IMainNavigatorTabContainer, LayoutDesigner.IMainWorkspaceTabContainer, LayoutDesigner.IMainMenuContainer, LayoutDesigner.IMainToolBarContainer, LayoutDesigner.IMainStatusBarContainer, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, LayoutDesigner.IApplicationAccessLevel
    {
        /// <summary>
        ///  Required method for Designer support - do not modify 
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Janus.Windows.GridEX.GridEXLayout gridMultiDayPlan_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridRoutesAndStartTimes_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridInOrderPlan_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridReportRouteDate_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridReportOrderTime_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 429F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(770, 429);
            this.tableLayoutPanel29.TabIndex = 1;
            // 
            // grbChooseMonth
            // 
            this.grbChooseMonth.Controls.Add(this.tableLayoutPanel30);
            this.grbChooseMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbChooseMonth.Location = new System.Drawing.Point(3, 3);
            this.grbChooseMonth.Name = "grbChooseMonth";
            this.grbChooseMonth.Size = new System.Drawing.Size(219, 423);
            this.grbChooseMonth.TabIndex = 0;
            this.grbChooseMonth.TabStop = false;
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 2;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.60151F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.39849F));
            this.tableLayoutPanel30.ContextMenuStrip = this.contextMenuStripRouteDate;
            this.tableLayoutPanel30.Controls.Add(this.lblChooseMonth, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.lblRouteMultiDay, 0, 1);
            this.tableLayoutPanel30.Controls.Add(this.cmbMonth, 1, 0);
            this.tableLayoutPanel30.Controls.Add(this.cmbRouteMultiDay, 1, 1);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 2;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(213, 404);
            this.tableLayoutPanel30.TabIndex = 0;
            // 
            // contextMenuStripRouteDate
            // 
            this.contextMenuStripRouteDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuRouteDateExit});
            this.contextMenuStripRouteDate.Name = "contextMenuStripRouteDate";
            this.contextMenuStripRouteDate.Size = new System.Drawing.Size(94, 26);
            this.contextMenuStripRouteDate.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripRouteDate_Opening);
            // 
            // contextMenuRouteDateExit
            // 
            this.contextMenuRouteDateExit.Name = "contextMenuRouteDateExit";
            this.contextMenuRouteDateExit.Size = new System.Drawing.Size(93, 22);
            this.contextMenuRouteDateExit.Text = "Exit";
            this.contextMenuRouteDateExit.Click += new System.EventHandler(this.exitToolStripMenuItem4_Click);
            // 
            // lblChooseMonth
            // 
            this.lblChooseMonth.AutoSize = true;
            this.lblChooseMonth.Location = new System.Drawing.Point(3, 0);
            this.lblChooseMonth.Name = "lblChooseMonth";
            this.lblChooseMonth.Size = new System.Drawing.Size(73, 13);
            this.lblChooseMonth.TabIndex = 1;
            this.lblChooseMonth.Text = "ChooseMonth";
            // 
            // lblRouteMultiDay
            // 
            this.lblRouteMultiDay.AutoSize = true;
            this.lblRouteMultiDay.Location = new System.Drawing.Point(3, 28);
            this.lblRouteMultiDay.Name = "lblRouteMultiDay";
            this.lblRouteMultiDay.Size = new System.Drawing.Size(36, 13);
            this.lblRouteMultiDay.TabIndex = 0;
            this.lblRouteMultiDay.Text = "Route";
            // 
            // cmbMonth
            // 
            this.cmbMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new System.Drawing.Point(89, 3);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(121, 21);
            this.cmbMonth.TabIndex = 3;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // cmbRouteMultiDay
            // 
            this.cmbRouteMultiDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbRouteMultiDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRouteMultiDay.FormattingEnabled = true;
            this.cmbRouteMultiDay.Location = new System.Drawing.Point(89, 31);
            this.cmbRouteMultiDay.Name = "cmbRouteMultiDay";
            this.cmbRouteMultiDay.Size = new System.Drawing.Size(121, 21);
            this.cmbRouteMultiDay.TabIndex = 2;
            // 
            // gridMultiDayPlan
            // 
            this.gridMultiDayPlan.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridMultiDayPlan.ContextMenuStrip = this.contextMenuStripRouteDate;
            gridMultiDayPlan_DesignTimeLayout.LayoutString = resources.GetString("gridMultiDayPlan_DesignTimeLayout.LayoutString");
            this.gridMultiDayPlan.DesignTimeLayout = gridMultiDayPlan_DesignTimeLayout;
            this.gridMultiDayPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMultiDayPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridMultiDayPlan.GroupByBoxVisible = false;
            this.gridMultiDayPlan.Location = new System.Drawing.Point(228, 3);
            this.gridMultiDayPlan.Name = "gridMultiDayPlan";
            this.gridMultiDayPlan.Size = new System.Drawing.Size(539, 423);
            this.gridMultiDayPlan.TabIndex = 1;
            // 
            // chkListMultiDay
            // 
            this.chkListMultiDay.ContextMenuStrip = this.contextMenuStripRouteDate;
            this.chkListMultiDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListMultiDay.Location = new System.Drawing.Point(3, 33);
            this.chkListMultiDay.MultiColumn = true;
            this.chkListMultiDay.Name = "chkListMultiDay";
            this.chkListMultiDay.Size = new System.Drawing.Size(770, 144);
            this.chkListMultiDay.TabIndex = 2;
            this.chkListMultiDay.SelectedIndexChanged += new System.EventHandler(this.chkListMultiDay_SelectedIndexChanged);
            this.chkListMultiDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkListMultiDay_MouseUp);
            // 
            // tabRoutesAndStartTimes
            // 
            this.tabRoutesAndStartTimes.Controls.Add(this.pnlRoutesAndStartTimes);
            this.tabRoutesAndStartTimes.Location = new System.Drawing.Point(1, 21);
            this.tabRoutesAndStartTimes.Name = "tabRoutesAndStartTimes";
            this.tabRoutesAndStartTimes.Size = new System.Drawing.Size(776, 615);
            this.tabRoutesAndStartTimes.TabStop = true;
            this.tabRoutesAndStartTimes.Text = "RoutesAndStartTimes";
            // 
            // pnlRoutesAndStartTimes
            // 
            this.pnlRoutesAndStartTimes.Controls.Add(this.tableLayoutPanel31);
            this.pnlRoutesAndStartTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRoutesAndStartTimes.Location = new System.Drawing.Point(0, 0);
            this.pnlRoutesAndStartTimes.Name = "pnlRoutesAndStartTimes";
            this.pnlRoutesAndStartTimes.Size = new System.Drawing.Size(776, 615);
            this.pnlRoutesAndStartTimes.TabIndex = 0;
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.ColumnCount = 1;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Controls.Add(this.tableLayoutPanel32, 0, 1);
            this.tableLayoutPanel31.Controls.Add(this.toolStripRoutesAndStartTimes, 0, 0);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 2;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel31.TabIndex = 0;
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 2;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.13036F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.86964F));
            this.tableLayoutPanel32.Controls.Add(this.tableLayoutPanel33, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.tableLayoutPanel43, 1, 0);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Location = new System.Drawing.Point(3, 33);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 1;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 579F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(770, 579);
            this.tableLayoutPanel32.TabIndex = 0;
            // 
            // tableLayoutPanel33
            // 
            this.tableLayoutPanel33.ColumnCount = 2;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.72662F));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.27338F));
            this.tableLayoutPanel33.ContextMenuStrip = this.contextMenuStripOrderTime;
            this.tableLayoutPanel33.Controls.Add(this.lblRouteTime, 0, 0);
            this.tableLayoutPanel33.Controls.Add(this.lblRouteStartTime, 0, 1);
            this.tableLayoutPanel33.Controls.Add(this.cmbRouteTime, 1, 0);
            this.tableLayoutPanel33.Controls.Add(this.txtStartTime, 1, 1);
            this.tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel33.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            this.tableLayoutPanel33.RowCount = 3;
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.050401F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.050401F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.8992F));
            this.tableLayoutPanel33.Size = new System.Drawing.Size(210, 573);
            this.tableLayoutPanel33.TabIndex = 1;
            // 
            // contextMenuStripOrderTime
            // 
            this.contextMenuStripOrderTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStripOrderTimeExit});
            this.contextMenuStripOrderTime.Name = "contextMenuStripOrderTime";
            this.contextMenuStripOrderTime.Size = new System.Drawing.Size(94, 26);
            // 
            // contextMenuStripOrderTimeExit
            // 
            this.contextMenuStripOrderTimeExit.Name = "contextMenuStripOrderTimeExit";
            this.contextMenuStripOrderTimeExit.Size = new System.Drawing.Size(93, 22);
            this.contextMenuStripOrderTimeExit.Text = "Exit";
            this.contextMenuStripOrderTimeExit.Click += new System.EventHandler(this.exitToolStripMenuItem3_Click);
            // 
            // lblRouteTime
            // 
            this.lblRouteTime.AutoSize = true;
            this.lblRouteTime.Location = new System.Drawing.Point(3, 0);
            this.lblRouteTime.Name = "lblRouteTime";
            this.lblRouteTime.Size = new System.Drawing.Size(36, 13);
            this.lblRouteTime.TabIndex = 0;
            this.lblRouteTime.Text = "Route";
            // 
            // lblRouteStartTime
            // 
            this.lblRouteStartTime.AutoSize = true;
            this.lblRouteStartTime.Location = new System.Drawing.Point(3, 28);
            this.lblRouteStartTime.Name = "lblRouteStartTime";
            this.lblRouteStartTime.Size = new System.Drawing.Size(52, 13);
            this.lblRouteStartTime.TabIndex = 1;
            this.lblRouteStartTime.Text = "StartTime";
            // 
            // cmbRouteTime
            // 
            this.cmbRouteTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRouteTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRouteTime.FormattingEnabled = true;
            this.cmbRouteTime.Location = new System.Drawing.Point(90, 3);
            this.cmbRouteTime.Name = "cmbRouteTime";
            this.cmbRouteTime.Size = new System.Drawing.Size(117, 21);
            this.cmbRouteTime.TabIndex = 2;
            // 
            // txtStartTime
            // 
            this.txtStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStartTime.Location = new System.Drawing.Point(90, 31);
            this.txtStartTime.Mask = "90:00";
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(117, 20);
            this.txtStartTime.TabIndex = 5;
            this.txtStartTime.ValidatingType = typeof(System.DateTime);
            // 
            // tableLayoutPanel43
            // 
            this.tableLayoutPanel43.ColumnCount = 1;
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel43.Controls.Add(this.gridRoutesAndStartTimes, 0, 0);
            this.tableLayoutPanel43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel43.Location = new System.Drawing.Point(219, 3);
            this.tableLayoutPanel43.Name = "tableLayoutPanel43";
            this.tableLayoutPanel43.RowCount = 1;
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 573F));
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 573F));
            this.tableLayoutPanel43.Size = new System.Drawing.Size(548, 573);
            this.tableLayoutPanel43.TabIndex = 2;
            // 
            // gridRoutesAndStartTimes
            // 
            this.gridRoutesAndStartTimes.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridRoutesAndStartTimes.ContextMenuStrip = this.contextMenuStripOrderTime;
            gridRoutesAndStartTimes_DesignTimeLayout.LayoutString = resources.GetString("gridRoutesAndStartTimes_DesignTimeLayout.LayoutString");
            this.gridRoutesAndStartTimes.DesignTimeLayout = gridRoutesAndStartTimes_DesignTimeLayout;
            this.gridRoutesAndStartTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRoutesAndStartTimes.GroupByBoxVisible = false;
            this.gridRoutesAndStartTimes.Location = new System.Drawing.Point(3, 3);
            this.gridRoutesAndStartTimes.Name = "gridRoutesAndStartTimes";
            this.gridRoutesAndStartTimes.Size = new System.Drawing.Size(542, 567);
            this.gridRoutesAndStartTimes.TabIndex = 1;
            // 
            // toolStripRoutesAndStartTimes
            // 
            this.toolStripRoutesAndStartTimes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveRouteTime,
            this.btnDeleteOrdetTime,
            this.btnExitRouteAndStartTime});
            this.toolStripRoutesAndStartTimes.Location = new System.Drawing.Point(0, 0);
            this.toolStripRoutesAndStartTimes.Name = "toolStripRoutesAndStartTimes";
            this.toolStripRoutesAndStartTimes.Size = new System.Drawing.Size(776, 25);
            this.toolStripRoutesAndStartTimes.TabIndex = 1;
            this.toolStripRoutesAndStartTimes.Text = "toolStrip3";
            // 
            // btnSaveRouteTime
            // 
            this.btnSaveRouteTime.Image = global::GuardAndPatrolManagement.Properties.Resources.Save;
            this.btnSaveRouteTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveRouteTime.Name = "btnSaveRouteTime";
            this.btnSaveRouteTime.Size = new System.Drawing.Size(51, 22);
            this.btnSaveRouteTime.Text = "Save";
            this.btnSaveRouteTime.Click += new System.EventHandler(this.btnSaveRouteTime_Click);
            // 
            // btnDeleteOrdetTime
            // 
            this.btnDeleteOrdetTime.Image = global::GuardAndPatrolManagement.Properties.Resources.delete;
            this.btnDeleteOrdetTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteOrdetTime.Name = "btnDeleteOrdetTime";
            this.btnDeleteOrdetTime.Size = new System.Drawing.Size(60, 22);
            this.btnDeleteOrdetTime.Text = "Delete";
            this.btnDeleteOrdetTime.Click += new System.EventHandler(this.btnDeleteOrdetTime_Click);
            // 
            // btnExitRouteAndStartTime
            // 
            this.btnExitRouteAndStartTime.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnExitRouteAndStartTime.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnExitRouteAndStartTime.Name = "btnExitRouteAndStartTime";
            this.btnExitRouteAndStartTime.Size = new System.Drawing.Size(56, 22);
            this.btnExitRouteAndStartTime.Text = "Close";
            this.btnExitRouteAndStartTime.Click += new System.EventHandler(this.btnExitRouteAndStartTime_Click);
            // 
            // tabInOrderPlan
            // 
            this.tabInOrderPlan.Controls.Add(this.pnlInOrderPlan);
            this.tabInOrderPlan.Location = new System.Drawing.Point(1, 21);
            this.tabInOrderPlan.Name = "tabInOrderPlan";
            this.tabInOrderPlan.Size = new System.Drawing.Size(776, 615);
            this.tabInOrderPlan.TabStop = true;
            this.tabInOrderPlan.Text = "InOrderPlan";
            // 
            // pnlInOrderPlan
            // 
            this.pnlInOrderPlan.Controls.Add(this.tbleyoutInOrderPlan);
            this.pnlInOrderPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInOrderPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlInOrderPlan.Name = "pnlInOrderPlan";
            this.pnlInOrderPlan.Size = new System.Drawing.Size(776, 615);
            this.pnlInOrderPlan.TabIndex = 0;
            // 
            // tbleyoutInOrderPlan
            // 
            this.tbleyoutInOrderPlan.ColumnCount = 1;
            this.tbleyoutInOrderPlan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbleyoutInOrderPlan.Controls.Add(this.toolStripInOrderPlan, 0, 0);
            this.tbleyoutInOrderPlan.Controls.Add(this.tableLayoutPanel34, 0, 1);
            this.tbleyoutInOrderPlan.Controls.Add(this.gridInOrderPlan, 0, 2);
            this.tbleyoutInOrderPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbleyoutInOrderPlan.Location = new System.Drawing.Point(0, 0);
            this.tbleyoutInOrderPlan.Name = "tbleyoutInOrderPlan";
            this.tbleyoutInOrderPlan.RowCount = 3;
            this.tbleyoutInOrderPlan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tbleyoutInOrderPlan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tbleyoutInOrderPlan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tbleyoutInOrderPlan.Size = new System.Drawing.Size(776, 615);
            this.tbleyoutInOrderPlan.TabIndex = 0;
            // 
            // toolStripInOrderPlan
            // 
            this.toolStripInOrderPlan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInOrderSave,
            this.btnDeleteInorderPlan,
            this.btnExitInOrderPlan});
            this.toolStripInOrderPlan.Location = new System.Drawing.Point(0, 0);
            this.toolStripInOrderPlan.Name = "toolStripInOrderPlan";
            this.toolStripInOrderPlan.Size = new System.Drawing.Size(776, 25);
            this.toolStripInOrderPlan.TabIndex = 0;
            this.toolStripInOrderPlan.Text = "toolStrip3";
            // 
            // btnInOrderSave
            // 
            this.btnInOrderSave.Image = global::GuardAndPatrolManagement.Properties.Resources.Save;
            this.btnInOrderSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInOrderSave.Name = "btnInOrderSave";
            this.btnInOrderSave.Size = new System.Drawing.Size(51, 22);
            this.btnInOrderSave.Text = "Save";
            this.btnInOrderSave.Click += new System.EventHandler(this.btnInOrderSave_Click);
            // 
            // btnDeleteInorderPlan
            // 
            this.btnDeleteInorderPlan.Image = global::GuardAndPatrolManagement.Properties.Resources.delete;
            this.btnDeleteInorderPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteInorderPlan.Name = "btnDeleteInorderPlan";
            this.btnDeleteInorderPlan.Size = new System.Drawing.Size(60, 22);
            this.btnDeleteInorderPlan.Text = "Delete";
            this.btnDeleteInorderPlan.Click += new System.EventHandler(this.btnDeleteInorderPlan_Click);
            // 
            // btnExitInOrderPlan
            // 
            this.btnExitInOrderPlan.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnExitInOrderPlan.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnExitInOrderPlan.Name = "btnExitInOrderPlan";
            this.btnExitInOrderPlan.Size = new System.Drawing.Size(56, 22);
            this.btnExitInOrderPlan.Text = "Close";
            this.btnExitInOrderPlan.Click += new System.EventHandler(this.btnExitInOrderPlan_Click);
            // 
            // tableLayoutPanel34
            // 
            this.tableLayoutPanel34.ColumnCount = 7;
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel34.ContextMenuStrip = this.contextMenuStripInOrderTime;
            this.tableLayoutPanel34.Controls.Add(this.lblInOrderStartTime, 0, 0);
            this.tableLayoutPanel34.Controls.Add(this.lblInOrderEndTime, 2, 0);
            this.tableLayoutPanel34.Controls.Add(this.lblInOrderRoute, 4, 0);
            this.tableLayoutPanel34.Controls.Add(this.cmbInOrderRoute, 5, 0);
            this.tableLayoutPanel34.Controls.Add(this.txtInorderStartTime, 1, 0);
            this.tableLayoutPanel34.Controls.Add(this.txtEndTime, 3, 0);
            this.tableLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel34.Location = new System.Drawing.Point(3, 33);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            this.tableLayoutPanel34.RowCount = 1;
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel34.Size = new System.Drawing.Size(770, 37);
            this.tableLayoutPanel34.TabIndex = 1;
            // 
            // contextMenuStripInOrderTime
            // 
            this.contextMenuStripInOrderTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStripInOrderTimeExit});
            this.contextMenuStripInOrderTime.Name = "contextMenuStripInOrderTime";
            this.contextMenuStripInOrderTime.Size = new System.Drawing.Size(94, 26);
            // 
            // contextMenuStripInOrderTimeExit
            // 
            this.contextMenuStripInOrderTimeExit.Name = "contextMenuStripInOrderTimeExit";
            this.contextMenuStripInOrderTimeExit.Size = new System.Drawing.Size(93, 22);
            this.contextMenuStripInOrderTimeExit.Text = "Exit";
            this.contextMenuStripInOrderTimeExit.Click += new System.EventHandler(this.exitToolStripMenuItem2_Click);
            // 
            // lblInOrderStartTime
            // 
            this.lblInOrderStartTime.AutoSize = true;
            this.lblInOrderStartTime.Location = new System.Drawing.Point(3, 0);
            this.lblInOrderStartTime.Name = "lblInOrderStartTime";
            this.lblInOrderStartTime.Size = new System.Drawing.Size(52, 13);
            this.lblInOrderStartTime.TabIndex = 0;
            this.lblInOrderStartTime.Text = "StartTime";
            // 
            // lblInOrderEndTime
            // 
            this.lblInOrderEndTime.AutoSize = true;
            this.lblInOrderEndTime.Location = new System.Drawing.Point(234, 0);
            this.lblInOrderEndTime.Name = "lblInOrderEndTime";
            this.lblInOrderEndTime.Size = new System.Drawing.Size(49, 13);
            this.lblInOrderEndTime.TabIndex = 1;
            this.lblInOrderEndTime.Text = "EndTime";
            // 
            // lblInOrderRoute
            // 
            this.lblInOrderRoute.AutoSize = true;
            this.lblInOrderRoute.Location = new System.Drawing.Point(465, 0);
            this.lblInOrderRoute.Name = "lblInOrderRoute";
            this.lblInOrderRoute.Size = new System.Drawing.Size(36, 13);
            this.lblInOrderRoute.TabIndex = 2;
            this.lblInOrderRoute.Text = "Route";
            // 
            // cmbInOrderRoute
            // 
            this.cmbInOrderRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInOrderRoute.FormattingEnabled = true;
            this.cmbInOrderRoute.Location = new System.Drawing.Point(542, 3);
            this.cmbInOrderRoute.Name = "cmbInOrderRoute";
            this.cmbInOrderRoute.Size = new System.Drawing.Size(110, 21);
            this.cmbInOrderRoute.TabIndex = 4;
            // 
            // txtInorderStartTime
            // 
            this.txtInorderStartTime.Location = new System.Drawing.Point(80, 3);
            this.txtInorderStartTime.Mask = "00:00";
            this.txtInorderStartTime.Name = "txtInorderStartTime";
            this.txtInorderStartTime.Size = new System.Drawing.Size(100, 20);
            this.txtInorderStartTime.TabIndex = 5;
            // 
            // txtEndTime
            // 
            this.txtEndTime.Location = new System.Drawing.Point(311, 3);
            this.txtEndTime.Mask = "00:00";
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(100, 20);
            this.txtEndTime.TabIndex = 6;
            // 
            // gridInOrderPlan
            // 
            this.gridInOrderPlan.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridInOrderPlan.ContextMenuStrip = this.contextMenuStripInOrderTime;
            gridInOrderPlan_DesignTimeLayout.LayoutString = resources.GetString("gridInOrderPlan_DesignTimeLayout.LayoutString");
            this.gridInOrderPlan.DesignTimeLayout = gridInOrderPlan_DesignTimeLayout;
            this.gridInOrderPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInOrderPlan.GroupByBoxVisible = false;
            this.gridInOrderPlan.Location = new System.Drawing.Point(3, 76);
            this.gridInOrderPlan.Name = "gridInOrderPlan";
            this.gridInOrderPlan.Size = new System.Drawing.Size(770, 536);
            this.gridInOrderPlan.TabIndex = 2;
            // 
            // tabReportRouteDate
            // 
            this.tabReportRouteDate.Controls.Add(this.pnlReportRouteDate);
            this.tabReportRouteDate.Location = new System.Drawing.Point(1, 21);
            this.tabReportRouteDate.Name = "tabReportRouteDate";
            this.tabReportRouteDate.Size = new System.Drawing.Size(776, 615);
            this.tabReportRouteDate.TabStop = true;
            this.tabReportRouteDate.Text = "ReportRouteDate";
            // 
            // pnlReportRouteDate
            // 
            this.pnlReportRouteDate.Controls.Add(this.tableLayoutPanel44);
            this.pnlReportRouteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportRouteDate.Location = new System.Drawing.Point(0, 0);
            this.pnlReportRouteDate.Name = "pnlReportRouteDate";
            this.pnlReportRouteDate.Size = new System.Drawing.Size(776, 615);
            this.pnlReportRouteDate.TabIndex = 0;
            // 
            // tableLayoutPanel44
            // 
            this.tableLayoutPanel44.ColumnCount = 1;
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel44.Controls.Add(this.tableLayoutPanel45, 0, 1);
            this.tableLayoutPanel44.Controls.Add(this.gridReportRouteDate, 0, 2);
            this.tableLayoutPanel44.Controls.Add(this.tsReportRouteDate, 0, 0);
            this.tableLayoutPanel44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel44.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel44.Name = "tableLayoutPanel44";
            this.tableLayoutPanel44.RowCount = 3;
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tableLayoutPanel44.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel44.TabIndex = 2;
            // 
            // tableLayoutPanel45
            // 
            this.tableLayoutPanel45.ColumnCount = 5;
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel45.ContextMenuStrip = this.contextMenuReportRouteDate;
            this.tableLayoutPanel45.Controls.Add(this.faDateReportRouteDateStart, 1, 0);
            this.tableLayoutPanel45.Controls.Add(this.faDateReportRouteDateEnd, 3, 0);
            this.tableLayoutPanel45.Controls.Add(this.lblReportRouteDateStart, 0, 0);
            this.tableLayoutPanel45.Controls.Add(this.lblReportRouteDateEnd, 2, 0);
            this.tableLayoutPanel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel45.Location = new System.Drawing.Point(3, 33);
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            this.tableLayoutPanel45.RowCount = 1;
            this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel45.Size = new System.Drawing.Size(770, 37);
            this.tableLayoutPanel45.TabIndex = 2;
            // 
            // contextMenuReportRouteDate
            // 
            this.contextMenuReportRouteDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuReportRouteDateExit});
            this.contextMenuReportRouteDate.Name = "contextMenuReportRouteDate";
            this.contextMenuReportRouteDate.Size = new System.Drawing.Size(94, 26);
            // 
            // contextMenuReportRouteDateExit
            // 
            this.contextMenuReportRouteDateExit.Name = "contextMenuReportRouteDateExit";
            this.contextMenuReportRouteDateExit.Size = new System.Drawing.Size(93, 22);
            this.contextMenuReportRouteDateExit.Text = "Exit";
            this.contextMenuReportRouteDateExit.Click += new System.EventHandler(this.ReportRouteDateexitToolStripMenuItem_Click);
            // 
            // faDateReportRouteDateStart
            // 
            this.faDateReportRouteDateStart.Dock = System.Windows.Forms.DockStyle.Top;
            this.faDateReportRouteDateStart.IsDefault = true;
            this.faDateReportRouteDateStart.Location = new System.Drawing.Point(80, 3);
            this.faDateReportRouteDateStart.Name = "faDateReportRouteDateStart";
            this.faDateReportRouteDateStart.Size = new System.Drawing.Size(148, 22);
            this.faDateReportRouteDateStart.TabIndex = 9;
            // 
            // faDateReportRouteDateEnd
            // 
            this.faDateReportRouteDateEnd.Dock = System.Windows.Forms.DockStyle.Top;
            this.faDateReportRouteDateEnd.IsDefault = true;
            this.faDateReportRouteDateEnd.Location = new System.Drawing.Point(311, 3);
            this.faDateReportRouteDateEnd.Name = "faDateReportRouteDateEnd";
            this.faDateReportRouteDateEnd.Size = new System.Drawing.Size(148, 22);
            this.faDateReportRouteDateEnd.TabIndex = 10;
            // 
            // lblReportRouteDateStart
            // 
            this.lblReportRouteDateStart.AutoSize = true;
            this.lblReportRouteDateStart.Location = new System.Drawing.Point(3, 0);
            this.lblReportRouteDateStart.Name = "lblReportRouteDateStart";
            this.lblReportRouteDateStart.Size = new System.Drawing.Size(52, 13);
            this.lblReportRouteDateStart.TabIndex = 11;
            this.lblReportRouteDateStart.Text = "StartDate";
            // 
            // lblReportRouteDateEnd
            // 
            this.lblReportRouteDateEnd.AutoSize = true;
            this.lblReportRouteDateEnd.Location = new System.Drawing.Point(234, 0);
            this.lblReportRouteDateEnd.Name = "lblReportRouteDateEnd";
            this.lblReportRouteDateEnd.Size = new System.Drawing.Size(49, 13);
            this.lblReportRouteDateEnd.TabIndex = 12;
            this.lblReportRouteDateEnd.Text = "EndDate";
            // 
            // gridReportRouteDate
            // 
            this.gridReportRouteDate.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridReportRouteDate.ContextMenuStrip = this.contextMenuReportRouteDate;
            gridReportRouteDate_DesignTimeLayout.LayoutString = resources.GetString("gridReportRouteDate_DesignTimeLayout.LayoutString");
            this.gridReportRouteDate.DesignTimeLayout = gridReportRouteDate_DesignTimeLayout;
            this.gridReportRouteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReportRouteDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridReportRouteDate.GroupByBoxVisible = false;
            this.gridReportRouteDate.Location = new System.Drawing.Point(3, 76);
            this.gridReportRouteDate.Name = "gridReportRouteDate";
            this.gridReportRouteDate.Size = new System.Drawing.Size(770, 536);
            this.gridReportRouteDate.TabIndex = 1;
            // 
            // tsReportRouteDate
            // 
            this.tsReportRouteDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDoReportRouteDate,
            this.btnPrintRouteDate,
            this.btnExitRouteDate});
            this.tsReportRouteDate.Location = new System.Drawing.Point(0, 0);
            this.tsReportRouteDate.Name = "tsReportRouteDate";
            this.tsReportRouteDate.Size = new System.Drawing.Size(776, 25);
            this.tsReportRouteDate.TabIndex = 0;
            this.tsReportRouteDate.Text = "toolStrip3";
            // 
            // btnDoReportRouteDate
            // 
            this.btnDoReportRouteDate.Image = ((System.Drawing.Image)(resources.GetObject("btnDoReportRouteDate.Image")));
            this.btnDoReportRouteDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDoReportRouteDate.Name = "btnDoReportRouteDate";
            this.btnDoReportRouteDate.Size = new System.Drawing.Size(52, 22);
            this.btnDoReportRouteDate.Text = "View";
            this.btnDoReportRouteDate.Click += new System.EventHandler(this.btnDoReportRouteDate_Click);
            // 
            // btnPrintRouteDate
            // 
            this.btnPrintRouteDate.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.btnPrintRouteDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintRouteDate.Name = "btnPrintRouteDate";
            this.btnPrintRouteDate.Size = new System.Drawing.Size(52, 22);
            this.btnPrintRouteDate.Text = "Print";
            this.btnPrintRouteDate.Click += new System.EventHandler(this.btnPrintRouteDate_Click);
            // 
            // btnExitRouteDate
            // 
            this.btnExitRouteDate.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnExitRouteDate.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnExitRouteDate.Name = "btnExitRouteDate";
            this.btnExitRouteDate.Size = new System.Drawing.Size(56, 22);
            this.btnExitRouteDate.Text = "Close";
            this.btnExitRouteDate.Click += new System.EventHandler(this.btnExitRouteDate_Click);
            // 
            // tabReportRouteOrdetTime
            // 
            this.tabReportRouteOrdetTime.Controls.Add(this.pnlReportRouteOrderTime);
            this.tabReportRouteOrdetTime.Location = new System.Drawing.Point(1, 21);
            this.tabReportRouteOrdetTime.Name = "tabReportRouteOrdetTime";
            this.tabReportRouteOrdetTime.Size = new System.Drawing.Size(776, 615);
            this.tabReportRouteOrdetTime.TabStop = true;
            this.tabReportRouteOrdetTime.Text = "ReportRouteOrdetTime";
            // 
            // pnlReportRouteOrderTime
            // 
            this.pnlReportRouteOrderTime.Controls.Add(this.tableLayoutPanel35);
            this.pnlReportRouteOrderTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportRouteOrderTime.Location = new System.Drawing.Point(0, 0);
            this.pnlReportRouteOrderTime.Name = "pnlReportRouteOrderTime";
            this.pnlReportRouteOrderTime.Size = new System.Drawing.Size(776, 615);
            this.pnlReportRouteOrderTime.TabIndex = 0;
            // 
            // tableLayoutPanel35
            // 
            this.tableLayoutPanel35.ColumnCount = 1;
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel35.Controls.Add(this.toolStrip3, 0, 0);
            this.tableLayoutPanel35.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel35.Controls.Add(this.gridReportOrderTime, 0, 2);
            this.tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel35.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 3;
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.263158F));
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.18797F));
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.73684F));
            this.tableLayoutPanel35.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel35.TabIndex = 0;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDoReportOrderTime,
            this.btnPrintReportOrderTime,
            this.btnExitReportOrderTime});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(776, 25);
            this.toolStrip3.TabIndex = 1;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // btnDoReportOrderTime
            // 
            this.btnDoReportOrderTime.Image = ((System.Drawing.Image)(resources.GetObject("btnDoReportOrderTime.Image")));
            this.btnDoReportOrderTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDoReportOrderTime.Name = "btnDoReportOrderTime";
            this.btnDoReportOrderTime.Size = new System.Drawing.Size(52, 22);
            this.btnDoReportOrderTime.Text = "View";
            this.btnDoReportOrderTime.Click += new System.EventHandler(this.btnDoReportOrderTime_Click);
            // 
            // btnPrintReportOrderTime
            // 
            this.btnPrintReportOrderTime.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.btnPrintReportOrderTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintReportOrderTime.Name = "btnPrintReportOrderTime";
            this.btnPrintReportOrderTime.Size = new System.Drawing.Size(52, 22);
            this.btnPrintReportOrderTime.Text = "Print";
            this.btnPrintReportOrderTime.Click += new System.EventHandler(this.btnPrintReportOrderTime_Click);
            // 
            // btnExitReportOrderTime
            // 
            this.btnExitReportOrderTime.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnExitReportOrderTime.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnExitReportOrderTime.Name = "btnExitReportOrderTime";
            this.btnExitReportOrderTime.Size = new System.Drawing.Size(56, 22);
            this.btnExitReportOrderTime.Text = "Close";
            this.btnExitReportOrderTime.Click += new System.EventHandler(this.btnExitReportOrderTime_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.ContextMenuStrip = this.contextMenuStripReportOrderTime;
            this.groupBox1.Controls.Add(this.tableLayoutPanel36);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 148);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // contextMenuStripReportOrderTime
            // 
            this.contextMenuStripReportOrderTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStripReportOrderTimeExit});
            this.contextMenuStripReportOrderTime.Name = "contextMenuStripReportOrderTime";
            this.contextMenuStripReportOrderTime.Size = new System.Drawing.Size(94, 26);
            // 
            // contextMenuStripReportOrderTimeExit
            // 
            this.contextMenuStripReportOrderTimeExit.Name = "contextMenuStripReportOrderTimeExit";
            this.contextMenuStripReportOrderTimeExit.Size = new System.Drawing.Size(93, 22);
            this.contextMenuStripReportOrderTimeExit.Text = "Exit";
            this.contextMenuStripReportOrderTimeExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tableLayoutPanel36
            // 
            this.tableLayoutPanel36.ColumnCount = 5;
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.73913F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.73913F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.73913F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.73913F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.04348F));
            this.tableLayoutPanel36.Controls.Add(this.fDateEndOrderTime, 3, 0);
            this.tableLayoutPanel36.Controls.Add(this.fDateStartOrderTime, 1, 0);
            this.tableLayoutPanel36.Controls.Add(this.lblStartDateOrderTime, 0, 0);
            this.tableLayoutPanel36.Controls.Add(this.lblEndDateOrderTime, 2, 0);
            this.tableLayoutPanel36.Controls.Add(this.flowLayoutPanel13, 1, 2);
            this.tableLayoutPanel36.Controls.Add(this.flowLayoutPanel14, 3, 2);
            this.tableLayoutPanel36.Controls.Add(this.lblTo, 2, 2);
            this.tableLayoutPanel36.Controls.Add(this.chkTimeOrderTime, 0, 2);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel39, 1, 1);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel40, 0, 1);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel41, 2, 1);
            this.tableLayoutPanel36.Controls.Add(this.tableLayoutPanel42, 3, 1);
            this.tableLayoutPanel36.Controls.Add(this.btnOKOrderTime, 4, 2);
            this.tableLayoutPanel36.Controls.Add(this.fDateEndDateTimeOrderTime, 3, 3);
            this.tableLayoutPanel36.Controls.Add(this.fDateStartDateTimeOrderTime, 1, 3);
            this.tableLayoutPanel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel36.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 4;
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.4873F));
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.4873F));
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.77778F));
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.07407F));
            this.tableLayoutPanel36.Size = new System.Drawing.Size(764, 129);
            this.tableLayoutPanel36.TabIndex = 0;
            // 
            // fDateEndOrderTime
            // 
            this.fDateEndOrderTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.fDateEndOrderTime.IsDefault = true;
            this.fDateEndOrderTime.Location = new System.Drawing.Point(501, 3);
            this.fDateEndOrderTime.Name = "fDateEndOrderTime";
            this.fDateEndOrderTime.Size = new System.Drawing.Size(160, 20);
            this.fDateEndOrderTime.TabIndex = 9;
            // 
            // fDateStartOrderTime
            // 
            this.fDateStartOrderTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.fDateStartOrderTime.IsDefault = true;
            this.fDateStartOrderTime.Location = new System.Drawing.Point(169, 3);
            this.fDateStartOrderTime.Name = "fDateStartOrderTime";
            this.fDateStartOrderTime.Size = new System.Drawing.Size(160, 20);
            this.fDateStartOrderTime.TabIndex = 8;
            // 
            // lblStartDateOrderTime
            // 
            this.lblStartDateOrderTime.AutoSize = true;
            this.lblStartDateOrderTime.Location = new System.Drawing.Point(3, 0);
            this.lblStartDateOrderTime.Name = "lblStartDateOrderTime";
            this.lblStartDateOrderTime.Size = new System.Drawing.Size(52, 13);
            this.lblStartDateOrderTime.TabIndex = 0;
            this.lblStartDateOrderTime.Text = "StartDate";
            // 
            // lblEndDateOrderTime
            // 
            this.lblEndDateOrderTime.AutoSize = true;
            this.lblEndDateOrderTime.Location = new System.Drawing.Point(335, 0);
            this.lblEndDateOrderTime.Name = "lblEndDateOrderTime";
            this.lblEndDateOrderTime.Size = new System.Drawing.Size(49, 13);
            this.lblEndDateOrderTime.TabIndex = 1;
            this.lblEndDateOrderTime.Text = "EndDate";
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.txtStartTimeOrderTime);
            this.flowLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(169, 65);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(160, 29);
            this.flowLayoutPanel13.TabIndex = 19;
            // 
            // txtStartTimeOrderTime
            // 
            this.txtStartTimeOrderTime.Location = new System.Drawing.Point(3, 3);
            this.txtStartTimeOrderTime.Mask = "00:00";
            this.txtStartTimeOrderTime.Name = "txtStartTimeOrderTime";
            this.txtStartTimeOrderTime.Size = new System.Drawing.Size(100, 20);
            this.txtStartTimeOrderTime.TabIndex = 10;
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.Controls.Add(this.txtEndTimeOrderTime);
            this.flowLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(501, 65);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(160, 29);
            this.flowLayoutPanel14.TabIndex = 20;
            // 
            // txtEndTimeOrderTime
            // 
            this.txtEndTimeOrderTime.Location = new System.Drawing.Point(3, 3);
            this.txtEndTimeOrderTime.Mask = "00:00";
            this.txtEndTimeOrderTime.Name = "txtEndTimeOrderTime";
            this.txtEndTimeOrderTime.Size = new System.Drawing.Size(100, 20);
            this.txtEndTimeOrderTime.TabIndex = 11;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(335, 62);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 21;
            this.lblTo.Text = "To";
            // 
            // chkTimeOrderTime
            // 
            this.chkTimeOrderTime.AutoSize = true;
            this.chkTimeOrderTime.Location = new System.Drawing.Point(3, 65);
            this.chkTimeOrderTime.Name = "chkTimeOrderTime";
            this.chkTimeOrderTime.Size = new System.Drawing.Size(49, 17);
            this.chkTimeOrderTime.TabIndex = 22;
            this.chkTimeOrderTime.Text = "Time";
            this.chkTimeOrderTime.UseVisualStyleBackColor = true;
            this.chkTimeOrderTime.CheckedChanged += new System.EventHandler(this.chkTimeOrderTime_CheckedChanged);
            // 
            // tableLayoutPanel39
            // 
            this.tableLayoutPanel39.ColumnCount = 2;
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel39.Controls.Add(this.cmbInorderTimeCheckPoint, 1, 0);
            this.tableLayoutPanel39.Controls.Add(this.chkCheckPointOrderTime, 0, 0);
            this.tableLayoutPanel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel39.Location = new System.Drawing.Point(169, 34);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 1;
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel39.Size = new System.Drawing.Size(160, 25);
            this.tableLayoutPanel39.TabIndex = 24;
            // 
            // cmbInorderTimeCheckPoint
            // 
            this.cmbInorderTimeCheckPoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbInorderTimeCheckPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInorderTimeCheckPoint.FormattingEnabled = true;
            this.cmbInorderTimeCheckPoint.Location = new System.Drawing.Point(67, 3);
            this.cmbInorderTimeCheckPoint.Name = "cmbInorderTimeCheckPoint";
            this.cmbInorderTimeCheckPoint.Size = new System.Drawing.Size(90, 21);
            this.cmbInorderTimeCheckPoint.TabIndex = 25;
            // 
            // chkCheckPointOrderTime
            // 
            this.chkCheckPointOrderTime.AutoSize = true;
            this.chkCheckPointOrderTime.Location = new System.Drawing.Point(3, 3);
            this.chkCheckPointOrderTime.Name = "chkCheckPointOrderTime";
            this.chkCheckPointOrderTime.Size = new System.Drawing.Size(58, 17);
            this.chkCheckPointOrderTime.TabIndex = 26;
            this.chkCheckPointOrderTime.Text = "Checkpoint";
            this.chkCheckPointOrderTime.UseVisualStyleBackColor = true;
            this.chkCheckPointOrderTime.CheckedChanged += new System.EventHandler(this.chkCheckPointOrderTime_CheckedChanged);
            // 
            // tableLayoutPanel40
            // 
            this.tableLayoutPanel40.ColumnCount = 2;
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel40.Controls.Add(this.cmbInorderTimeRoute, 1, 0);
            this.tableLayoutPanel40.Controls.Add(this.chkRouteInorderTime, 0, 0);
            this.tableLayoutPanel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel40.Location = new System.Drawing.Point(3, 34);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 1;
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel40.Size = new System.Drawing.Size(160, 25);
            this.tableLayoutPanel40.TabIndex = 27;
            // 
            // cmbInorderTimeRoute
            // 
            this.cmbInorderTimeRoute.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbInorderTimeRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInorderTimeRoute.FormattingEnabled = true;
            this.cmbInorderTimeRoute.Location = new System.Drawing.Point(67, 3);
            this.cmbInorderTimeRoute.Name = "cmbInorderTimeRoute";
            this.cmbInorderTimeRoute.Size = new System.Drawing.Size(90, 21);
            this.cmbInorderTimeRoute.TabIndex = 25;
            // 
            // chkRouteInorderTime
            // 
            this.chkRouteInorderTime.AutoSize = true;
            this.chkRouteInorderTime.Location = new System.Drawing.Point(3, 3);
            this.chkRouteInorderTime.Name = "chkRouteInorderTime";
            this.chkRouteInorderTime.Size = new System.Drawing.Size(55, 17);
            this.chkRouteInorderTime.TabIndex = 26;
            this.chkRouteInorderTime.Text = "Route";
            this.chkRouteInorderTime.UseVisualStyleBackColor = true;
            this.chkRouteInorderTime.CheckedChanged += new System.EventHandler(this.chkRouteInorderTime_CheckedChanged);
            // 
            // tableLayoutPanel41
            // 
            this.tableLayoutPanel41.ColumnCount = 2;
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel41.Controls.Add(this.cmbPersonnelOrdertime, 1, 0);
            this.tableLayoutPanel41.Controls.Add(this.chkPersonnelOrderTime, 0, 0);
            this.tableLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel41.Location = new System.Drawing.Point(335, 34);
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            this.tableLayoutPanel41.RowCount = 1;
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel41.Size = new System.Drawing.Size(160, 25);
            this.tableLayoutPanel41.TabIndex = 30;
            // 
            // cmbPersonnelOrdertime
            // 
            this.cmbPersonnelOrdertime.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbPersonnelOrdertime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonnelOrdertime.FormattingEnabled = true;
            this.cmbPersonnelOrdertime.Location = new System.Drawing.Point(67, 3);
            this.cmbPersonnelOrdertime.Name = "cmbPersonnelOrdertime";
            this.cmbPersonnelOrdertime.Size = new System.Drawing.Size(90, 21);
            this.cmbPersonnelOrdertime.TabIndex = 29;
            // 
            // chkPersonnelOrderTime
            // 
            this.chkPersonnelOrderTime.AutoSize = true;
            this.chkPersonnelOrderTime.Location = new System.Drawing.Point(3, 3);
            this.chkPersonnelOrderTime.Name = "chkPersonnelOrderTime";
            this.chkPersonnelOrderTime.Size = new System.Drawing.Size(58, 17);
            this.chkPersonnelOrderTime.TabIndex = 28;
            this.chkPersonnelOrderTime.Text = "Personnel";
            this.chkPersonnelOrderTime.UseVisualStyleBackColor = true;
            this.chkPersonnelOrderTime.CheckedChanged += new System.EventHandler(this.chkPersonnelOrderTime_CheckedChanged);
            // 
            // tableLayoutPanel42
            // 
            this.tableLayoutPanel42.ColumnCount = 2;
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel42.Controls.Add(this.cmbStatrusOrdertime, 1, 0);
            this.tableLayoutPanel42.Controls.Add(this.chkStatusOrderTime, 0, 0);
            this.tableLayoutPanel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel42.Location = new System.Drawing.Point(501, 34);
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            this.tableLayoutPanel42.RowCount = 1;
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel42.Size = new System.Drawing.Size(160, 25);
            this.tableLayoutPanel42.TabIndex = 33;
            // 
            // cmbStatrusOrdertime
            // 
            this.cmbStatrusOrdertime.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbStatrusOrdertime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatrusOrdertime.FormattingEnabled = true;
            this.cmbStatrusOrdertime.Location = new System.Drawing.Point(67, 3);
            this.cmbStatrusOrdertime.Name = "cmbStatrusOrdertime";
            this.cmbStatrusOrdertime.Size = new System.Drawing.Size(90, 21);
            this.cmbStatrusOrdertime.TabIndex = 32;
            // 
            // chkStatusOrderTime
            // 
            this.chkStatusOrderTime.AutoSize = true;
            this.chkStatusOrderTime.Location = new System.Drawing.Point(3, 3);
            this.chkStatusOrderTime.Name = "chkStatusOrderTime";
            this.chkStatusOrderTime.Size = new System.Drawing.Size(56, 17);
            this.chkStatusOrderTime.TabIndex = 31;
            this.chkStatusOrderTime.Text = "Status";
            this.chkStatusOrderTime.UseVisualStyleBackColor = true;
            this.chkStatusOrderTime.CheckedChanged += new System.EventHandler(this.chkStatusOrderTime_CheckedChanged);
            // 
            // btnOKOrderTime
            // 
            this.btnOKOrderTime.Location = new System.Drawing.Point(667, 65);
            this.btnOKOrderTime.Name = "btnOKOrderTime";
            this.btnOKOrderTime.Size = new System.Drawing.Size(67, 23);
            this.btnOKOrderTime.TabIndex = 23;
            this.btnOKOrderTime.Text = "OK";
            this.btnOKOrderTime.UseVisualStyleBackColor = true;
            this.btnOKOrderTime.Click += new System.EventHandler(this.btnOKOrderTime_Click);
            // 
            // fDateEndDateTimeOrderTime
            // 
            this.fDateEndDateTimeOrderTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.fDateEndDateTimeOrderTime.IsDefault = true;
            this.fDateEndDateTimeOrderTime.Location = new System.Drawing.Point(501, 100);
            this.fDateEndDateTimeOrderTime.Name = "fDateEndDateTimeOrderTime";
            this.fDateEndDateTimeOrderTime.Size = new System.Drawing.Size(160, 21);
            this.fDateEndDateTimeOrderTime.TabIndex = 10;
            this.fDateEndDateTimeOrderTime.Visible = false;
            // 
            // fDateStartDateTimeOrderTime
            // 
            this.fDateStartDateTimeOrderTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.fDateStartDateTimeOrderTime.IsDefault = true;
            this.fDateStartDateTimeOrderTime.Location = new System.Drawing.Point(169, 100);
            this.fDateStartDateTimeOrderTime.Name = "fDateStartDateTimeOrderTime";
            this.fDateStartDateTimeOrderTime.Size = new System.Drawing.Size(160, 21);
            this.fDateStartDateTimeOrderTime.TabIndex = 9;
            this.fDateStartDateTimeOrderTime.Visible = false;
            // 
            // gridReportOrderTime
            // 
            this.gridReportOrderTime.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridReportOrderTime.ColumnAutoResize = true;
            this.gridReportOrderTime.ContextMenuStrip = this.contextMenuStripReportOrderTime;
            gridReportOrderTime_DesignTimeLayout.LayoutString = resources.GetString("gridReportOrderTime_DesignTimeLayout.LayoutString");
            this.gridReportOrderTime.DesignTimeLayout = gridReportOrderTime_DesignTimeLayout;
            this.gridReportOrderTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReportOrderTime.GroupByBoxVisible = false;
            this.gridReportOrderTime.Location = new System.Drawing.Point(3, 189);
            this.gridReportOrderTime.Name = "gridReportOrderTime";
            this.gridReportOrderTime.Size = new System.Drawing.Size(770, 423);
            this.gridReportOrderTime.TabIndex = 3;
            this.gridReportOrderTime.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridReportOrderTime_FormattingRow);
            // 
            // tabReportRouteInOrderTime
            // 
            this.tabReportRouteInOrderTime.Controls.Add(this.pnlReportInOrderTime);
            this.tabReportRouteInOrderTime.Location = new System.Drawing.Point(1, 21);
            this.tabReportRouteInOrderTime.Name = "tabReportRouteInOrderTime";
            this.tabReportRouteInOrderTime.Size = new System.Drawing.Size(838, 793);
            this.tabReportRouteInOrderTime.TabStop = true;
            this.tabReportRouteInOrderTime.Text = "ReportRouteInOrderTime";
            // 
            // pnlReportInOrderTime
            // 
            this.pnlReportInOrderTime.Controls.Add(this.tableLayoutPanel37);
            this.pnlReportInOrderTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportInOrderTime.Location = new System.Drawing.Point(0, 0);
            this.pnlReportInOrderTime.Name = "pnlReportInOrderTime";
            this.pnlReportInOrderTime.Size = new System.Drawing.Size(838, 793);
            this.pnlReportInOrderTime.TabIndex = 0;
            // 
            // tableLayoutPanel37
            // 
            this.tableLayoutPanel37.ColumnCount = 1;
        }
    }
}
