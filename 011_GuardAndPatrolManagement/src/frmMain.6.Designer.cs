namespace GuardAndPatrolManagement
{
    partial class frmMain
    {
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

        /// <summary>
        /// The end of the designer code: the explorer bar's groups and items, the main menu, the
        /// components the other parts create but never place, the table adapters, the form itself
        /// and the EndInit/ResumeLayout of everything InitializeComponent suspended. Runs after
        /// InitializeComponentPart7, which creates mnuExit.
        /// </summary>
        private void InitializeComponentPart8()
        {
            Janus.Windows.ExplorerBar.ExplorerBarItem expPatrolMansItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expDeviceItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expCheckpointsItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expEventItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expSystemSetupItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expCalendarItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expRouteItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expRouteMultiDayItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expRouteAndStartTimeItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expRouteInOrderItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expWorkingGroupItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expDataCollectItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expCorrectDataItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expReportingItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expReportRouteDateItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expReportRouteOrderTimeItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expReportRouteInOrderTimeItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expReportDevicesItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expReportDailyItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expReportPostsItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem expHelpingItem = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarGroup expConfigurationGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
            Janus.Windows.ExplorerBar.ExplorerBarGroup expFunctionSetupGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
            Janus.Windows.ExplorerBar.ExplorerBarGroup expDataDownLoadGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
            Janus.Windows.ExplorerBar.ExplorerBarGroup expReportGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
            Janus.Windows.ExplorerBar.ExplorerBarGroup expHelpGroup = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
            // 
            // explorerBar1
            // 
            expConfigurationGroup.Expanded = true;
            expConfigurationGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
            expPatrolMansItem,
            expDeviceItem,
            expCheckpointsItem,
            expEventItem,
            expSystemSetupItem});
            expPatrolMansItem.Key = "expPatrolMans";
            expPatrolMansItem.Text = "Patrolmans";
            expDeviceItem.Key = "expDevice";
            expDeviceItem.Text = "Devices";
            expCheckpointsItem.Key = "expCheckpoints";
            expCheckpointsItem.Text = "Checkpoints";
            expEventItem.Key = "expEvent";
            expEventItem.Text = "Events";
            expSystemSetupItem.Key = "expSystemSetup";
            expSystemSetupItem.Text = "System Setup";
            expConfigurationGroup.Key = "expConfiguration";
            expConfigurationGroup.Text = "Configuration";
            expFunctionSetupGroup.Expanded = true;
            expFunctionSetupGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
            expCalendarItem,
            expRouteItem,
            expRouteMultiDayItem,
            expRouteAndStartTimeItem,
            expRouteInOrderItem,
            expWorkingGroupItem});
            expCalendarItem.Key = "expCalendar";
            expCalendarItem.Text = "Calendar";
            expRouteItem.Key = "expRoute";
            expRouteItem.Text = "Route Setup";
            expRouteMultiDayItem.Key = "expRouteMultiDay";
            expRouteMultiDayItem.Text = "Multi-day Plan";
            expRouteAndStartTimeItem.Key = "expRouteAndStartTime";
            expRouteAndStartTimeItem.Text = "Route And Start Time";
            expRouteInOrderItem.Key = "expRouteInOrder";
            expRouteInOrderItem.Text = "In-order Plan";
            expWorkingGroupItem.Key = "expWorkingGroup";
            expWorkingGroupItem.Text = "Work Groups";
            expFunctionSetupGroup.Key = "expFunctionSetup";
            expFunctionSetupGroup.Text = "Function Setup";
            expDataDownLoadGroup.Expanded = true;
            expDataDownLoadGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
            expDataCollectItem,
            expCorrectDataItem});
            expDataCollectItem.Key = "expDataCollect";
            expDataCollectItem.Text = "Data Gathering";
            expCorrectDataItem.Key = "expCorrectData";
            expCorrectDataItem.Text = "Correct Data";
            expDataDownLoadGroup.Key = "expDataDownLoad";
            expDataDownLoadGroup.Text = "Data Download";
            expReportGroup.Expanded = true;
            expReportGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
            expReportingItem,
            expReportRouteDateItem,
            expReportRouteOrderTimeItem,
            expReportRouteInOrderTimeItem,
            expReportDevicesItem,
            expReportDailyItem,
            expReportPostsItem});
            expReportingItem.Key = "expReporting";
            expReportingItem.Text = "Reports";
            expReportRouteDateItem.Key = "expReportRouteDate";
            expReportRouteDateItem.Text = "Route and Date";
            expReportRouteOrderTimeItem.Key = "expReportRouteOrderTime";
            expReportRouteOrderTimeItem.Text = "Route and Start Time";
            expReportRouteInOrderTimeItem.Key = "expReportRouteInOrderTime";
            expReportRouteInOrderTimeItem.Text = "Route and Time";
            expReportDevicesItem.Key = "expReportDevices";
            expReportDevicesItem.Text = "Devices";
            expReportDailyItem.Key = "expReportDaily";
            expReportDailyItem.Text = "Daily";
            expReportPostsItem.Key = "expReportPosts";
            expReportPostsItem.Text = "Posts";
            expReportGroup.Key = "expReport";
            expReportGroup.Text = "Report";
            expHelpGroup.Expanded = true;
            expHelpGroup.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
            expHelpingItem});
            expHelpingItem.Key = "expHelping";
            expHelpingItem.Text = "Help";
            expHelpGroup.Key = "expHelp";
            expHelpGroup.Text = "Help";
            this.explorerBar1.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
            expConfigurationGroup,
            expFunctionSetupGroup,
            expDataDownLoadGroup,
            expReportGroup,
            expHelpGroup});
            this.explorerBar1.Location = new System.Drawing.Point(0, 0);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.Size = new System.Drawing.Size(226, 637);
            this.explorerBar1.TabIndex = 0;
            this.explorerBar1.Tag = "GuardAndPatrolManagement";
            this.explorerBar1.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.explorerBar1_ItemClick);
            // 
            // tabMain
            // 
            this.tabMain.TabPages.Add(this.tabCalendar);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDataDownload,
            this.mnuConfiguration,
            this.mnuCalendar,
            this.mnuWorkGroup,
            this.mnuReport,
            this.mnuFunctionSetup,
            this.mnuExit});
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uiGroupBox1);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.editBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(776, 615);
            this.panel2.TabIndex = 0;
            this.panel2.Tag = "GuardAndPatrolManagement";
            this.panel2.Visible = false;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox1.Controls.Add(this.gridEX1);
            this.uiGroupBox1.Controls.Add(this.tableLayoutPanel46);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(776, 590);
            this.uiGroupBox1.TabIndex = 1;
            // 
            // gridEX1
            // 
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.Location = new System.Drawing.Point(3, 48);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.Size = new System.Drawing.Size(770, 539);
            this.gridEX1.TabIndex = 1;
            // 
            // tableLayoutPanel46
            // 
            this.tableLayoutPanel46.ColumnCount = 2;
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel46.Controls.Add(this.faDatePicker1, 0, 0);
            this.tableLayoutPanel46.Controls.Add(this.faDatePicker2, 1, 0);
            this.tableLayoutPanel46.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel46.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel46.Name = "tableLayoutPanel46";
            this.tableLayoutPanel46.RowCount = 1;
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel46.Size = new System.Drawing.Size(770, 32);
            this.tableLayoutPanel46.TabIndex = 0;
            // 
            // faDatePicker1
            // 
            this.faDatePicker1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faDatePicker1.IsDefault = true;
            this.faDatePicker1.Location = new System.Drawing.Point(388, 3);
            this.faDatePicker1.Name = "faDatePicker1";
            this.faDatePicker1.Size = new System.Drawing.Size(379, 20);
            this.faDatePicker1.TabIndex = 0;
            // 
            // faDatePicker2
            // 
            this.faDatePicker2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faDatePicker2.IsDefault = true;
            this.faDatePicker2.Location = new System.Drawing.Point(3, 3);
            this.faDatePicker2.Name = "faDatePicker2";
            this.faDatePicker2.Size = new System.Drawing.Size(379, 20);
            this.faDatePicker2.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripSeparator12,
            this.toolStripButton8,
            this.toolStripButton13,
            this.toolStripButton15});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(776, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton7.Text = "View";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton8.Text = "Print";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = global::GuardAndPatrolManagement.Properties.Resources.Help;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton13.Text = "Help";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton15.Text = "Exit";
            // 
            // pnlMainReport
            // 
            this.pnlMainReport.Controls.Add(this.panel2);
            // 
            // editBox1
            // 
            this.editBox1.Visible = false;
            // 
            // gridEXPrintDocument1
            // 
            this.gridEXPrintDocument1.GridEX = this.gridEX1;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // table adapters
            // 
            this.EventsAdapter.ClearBeforeFill = true;
            this.WorkingGroupAdapter.ClearBeforeFill = true;
            this.vw_WorkingGroupJunctionAdapter.ClearBeforeFill = true;
            this.WorkingGroupJunctionAdapter.ClearBeforeFill = true;
            this.WorkGroupDateRouteTableAdapter.ClearBeforeFill = true;
            this.CheckpointsAdapter.ClearBeforeFill = true;
            this.tblRouteDateTableAdapter.ClearBeforeFill = true;
            this.tblRouteTimeTableAdapter.ClearBeforeFill = true;
            this.tblRouteInorderTableAdapter.ClearBeforeFill = true;
            this.DeviceAdapter.ClearBeforeFill = true;
            this.GroupsAdapter.ClearBeforeFill = true;
            this.JunctionsAdapter.ClearBeforeFill = true;
            this.PatrolMansAdapter.ClearBeforeFill = true;
            this.vw_DataRecievedAdapter.ClearBeforeFill = true;
            this.vw_RouteDateCheckpointsTableAdapter.ClearBeforeFill = true;
            this.vw_RouteTimeCheckpointsTableAdapter.ClearBeforeFill = true;
            this.vw_RouteInOrderTimeCheckpointsTableAdapter.ClearBeforeFill = true;
            this.vw_PatrolMansAndRouteTableAdapter.ClearBeforeFill = true;
            this.vw_PatrolMansAndWorkGroupTableAdapter.ClearBeforeFill = true;
            this.vw_RouteDateTableAdapter.ClearBeforeFill = true;
            this.vw_RouteTimeTableAdapter.ClearBeforeFill = true;
            this.vw_RouteInOrderTableAdapter.ClearBeforeFill = true;
            this.DeviceDataAdapter.ClearBeforeFill = true;
            this.CheckpointsTagsAdapter.ClearBeforeFill = true;
            this.PatrolmansTagsAdapter.ClearBeforeFill = true;
            this.PatrolMansPicAdapter.ClearBeforeFill = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "GuardAndPatrolManagement";
            this.Text = "Guard And Patrol Management";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabEvents.ResumeLayout(false);
            this.pnlMainEvents.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.contextmnuEvent.ResumeLayout(false);
            this.contextmnuEvent.PerformLayout();
            this.layoutMain.ResumeLayout(false);
            this.layoutMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
            this.tabDevice.ResumeLayout(false);
            this.pnlMainDevice.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.toolStripDevice.ResumeLayout(false);
            this.toolStripDevice.PerformLayout();
            this.contextMenuStripDevice.ResumeLayout(false);
            this.contextMenuStripDevice.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMessageD)).EndInit();
            this.grpMessageD.ResumeLayout(false);
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevice)).EndInit();
            this.tabCheckpoints.ResumeLayout(false);
            this.pnlMainCheckpoints.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.toolStripCheckpoint.ResumeLayout(false);
            this.toolStripCheckpoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.contextmnuCheckpoint.ResumeLayout(false);
            this.contextmnuCheckpoint.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMessageC)).EndInit();
            this.grpMessageC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckpoints)).EndInit();
            this.tabGroups.ResumeLayout(false);
            this.pnlMainGroups.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).EndInit();
            this.contextmnuGroup.ResumeLayout(false);
            this.contextmnuGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroups)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupsCheckpoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox9)).EndInit();
            this.uiGroupBox9.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tabGuards.ResumeLayout(false);
            this.pnlMainGuards.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.contextmnuGuard.ResumeLayout(false);
            this.contextmnuGuard.PerformLayout();
            this.toolStripGuard.ResumeLayout(false);
            this.toolStripGuard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMessageP)).EndInit();
            this.grpMessageP.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGuard)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGuards)).EndInit();
            this.TabSystemSetup.ResumeLayout(false);
            this.pnlMainSystemSetup.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.contextMenuStripSystem.ResumeLayout(false);
            this.contextMenuStripSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox18)).EndInit();
            this.uiGroupBox18.ResumeLayout(false);
            this.toolStripSystemSetup.ResumeLayout(false);
            this.toolStripSystemSetup.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.tabDataGathering.ResumeLayout(false);
            this.pnlMainDataGathering.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStripDataGathering.ResumeLayout(false);
            this.toolStripDataGathering.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox11)).EndInit();
            this.uiGroupBox11.ResumeLayout(false);
            this.tabCorrectData.ResumeLayout(false);
            this.pnlMainCorrectData.ResumeLayout(false);
            this.tableLayoutCorrectData.ResumeLayout(false);
            this.tableLayoutCorrectData.PerformLayout();
            this.contextMenuStripCorrectData.ResumeLayout(false);
            this.contextMenuStripCorrectData.PerformLayout();
            this.tabCorrected.ResumeLayout(false);
            this.tabPageCorrectDate.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCorrectPersonel)).EndInit();
            this.grpCorrectPersonel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCorrectData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox12)).EndInit();
            this.uiGroupBox12.ResumeLayout(false);
            this.tabPageCorrectRoute.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox8)).EndInit();
            this.uiGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCorrectedRoute)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.toolStripCorrectDataP.ResumeLayout(false);
            this.toolStripCorrectDataP.PerformLayout();
            this.tabReport.ResumeLayout(false);
            this.contextMenuStripReport.ResumeLayout(false);
            this.contextMenuStripReport.PerformLayout();
            this.tabRoute.ResumeLayout(false);
            this.pnlMainRoute.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupboxAddRoute)).EndInit();
            this.groupboxAddRoute.ResumeLayout(false);
            this.contextMenuStriproute.ResumeLayout(false);
            this.contextMenuStriproute.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRoute)).EndInit();
            this.contextmnuRoute.ResumeLayout(false);
            this.contextmnuRoute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupboxSelectArea)).EndInit();
            this.groupboxSelectArea.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRouteCheckpoints)).EndInit();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.toolStripRoute.ResumeLayout(false);
            this.toolStripRoute.PerformLayout();
            this.tabWorkGroup.ResumeLayout(false);
            this.pnlMainWorkGroup.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.contextMenuStripWorkGroup.ResumeLayout(false);
            this.contextMenuStripWorkGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectPeriod)).EndInit();
            this.grpSelectPeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectPeriod)).EndInit();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabMultiDayPlan.ResumeLayout(false);
            this.pnlMutiDayplan.ResumeLayout(false);
            this.tbleyoutMultiDayPlan.ResumeLayout(false);
            this.tbleyoutMultiDayPlan.PerformLayout();
            this.toolStripMultiDayPlan.ResumeLayout(false);
            this.toolStripMultiDayPlan.PerformLayout();
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            this.grbChooseMonth.ResumeLayout(false);
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            this.contextMenuStripRouteDate.ResumeLayout(false);
            this.contextMenuStripRouteDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMultiDayPlan)).EndInit();
            this.tabRoutesAndStartTimes.ResumeLayout(false);
            this.pnlRoutesAndStartTimes.ResumeLayout(false);
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel33.PerformLayout();
            this.contextMenuStripOrderTime.ResumeLayout(false);
            this.contextMenuStripOrderTime.PerformLayout();
            this.tableLayoutPanel43.ResumeLayout(false);
            this.tableLayoutPanel43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRoutesAndStartTimes)).EndInit();
            this.toolStripRoutesAndStartTimes.ResumeLayout(false);
            this.toolStripRoutesAndStartTimes.PerformLayout();
            this.tabInOrderPlan.ResumeLayout(false);
            this.pnlInOrderPlan.ResumeLayout(false);
            this.tbleyoutInOrderPlan.ResumeLayout(false);
            this.tbleyoutInOrderPlan.PerformLayout();
            this.toolStripInOrderPlan.ResumeLayout(false);
            this.toolStripInOrderPlan.PerformLayout();
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tableLayoutPanel34.PerformLayout();
            this.contextMenuStripInOrderTime.ResumeLayout(false);
            this.contextMenuStripInOrderTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInOrderPlan)).EndInit();
            this.tabReportRouteDate.ResumeLayout(false);
            this.pnlReportRouteDate.ResumeLayout(false);
            this.tableLayoutPanel44.ResumeLayout(false);
            this.tableLayoutPanel44.PerformLayout();
            this.tableLayoutPanel45.ResumeLayout(false);
            this.tableLayoutPanel45.PerformLayout();
            this.contextMenuReportRouteDate.ResumeLayout(false);
            this.contextMenuReportRouteDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportRouteDate)).EndInit();
            this.tsReportRouteDate.ResumeLayout(false);
            this.tsReportRouteDate.PerformLayout();
            this.tabReportRouteOrdetTime.ResumeLayout(false);
            this.pnlReportRouteOrderTime.ResumeLayout(false);
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel35.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStripReportOrderTime.ResumeLayout(false);
            this.contextMenuStripReportOrderTime.PerformLayout();
            this.tableLayoutPanel36.ResumeLayout(false);
            this.tableLayoutPanel36.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel14.PerformLayout();
            this.tableLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel39.PerformLayout();
            this.tableLayoutPanel40.ResumeLayout(false);
            this.tableLayoutPanel40.PerformLayout();
            this.tableLayoutPanel41.ResumeLayout(false);
            this.tableLayoutPanel41.PerformLayout();
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tableLayoutPanel42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportOrderTime)).EndInit();
            this.tabReportRouteInOrderTime.ResumeLayout(false);
            this.pnlReportInOrderTime.ResumeLayout(false);
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel37.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tableLayoutPanel38.ResumeLayout(false);
            this.tableLayoutPanel38.PerformLayout();
            this.contextMenuStripReportInOrderTime.ResumeLayout(false);
            this.contextMenuStripReportInOrderTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportRouteInOrderTime)).EndInit();
            this.uiTabPage1.ResumeLayout(false);
            this.pnlReportDevice.ResumeLayout(false);
            this.toolStripReportDevices.ResumeLayout(false);
            this.toolStripReportDevices.PerformLayout();
            this.tableLayoutPanel47.ResumeLayout(false);
            this.tableLayoutPanel47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX2)).EndInit();
            this.contextMenuStripReportDevice.ResumeLayout(false);
            this.contextMenuStripReportDevice.PerformLayout();
            this.uiTabPage2.ResumeLayout(false);
            this.pnlReportDaily.ResumeLayout(false);
            this.toolStripReportDaily.ResumeLayout(false);
            this.toolStripReportDaily.PerformLayout();
            this.tableLayoutPanel48.ResumeLayout(false);
            this.tableLayoutPanel48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX3)).EndInit();
            this.contextMenuStripReportDaily.ResumeLayout(false);
            this.contextMenuStripReportDaily.PerformLayout();
            this.uiTabPage3.ResumeLayout(false);
            this.pnlReportPosts.ResumeLayout(false);
            this.tableLayoutPanel49.ResumeLayout(false);
            this.tableLayoutPanel49.PerformLayout();
            this.toolStripReportPosts.ResumeLayout(false);
            this.toolStripReportPosts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX4)).EndInit();
            this.contextMenuStripReportPost.ResumeLayout(false);
            this.contextMenuStripReportPost.PerformLayout();
            this.contextMenuStripDataGathernig.ResumeLayout(false);
            this.contextMenuStripDataGathernig.PerformLayout();
            this.tabCalendar.ResumeLayout(false);
            this.contextMenuStripCalendar.ResumeLayout(false);
            this.contextMenuStripCalendar.PerformLayout();
            this.contextMenuStripReader.ResumeLayout(false);
            this.contextMenuStripReader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel46.ResumeLayout(false);
            this.tableLayoutPanel46.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.UI.Tab.UITab tabMain;
        private Janus.Windows.UI.Tab.UITabPage tabEvents;
        private System.Windows.Forms.Panel pnlMainEvents;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SylaDor.ToolStrip toolStripEvent;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.ContextMenuStrip contextmnuEvent;
        private System.Windows.Forms.ToolStripMenuItem mnuExitEvent;
        private System.Windows.Forms.TableLayoutPanel layoutMain;
        private Janus.Windows.EditControls.UIComboBox comboImportance;
        private Janus.Windows.GridEX.EditControls.EditBox txtEventName;
        private Janus.Windows.GridEX.EditControls.EditBox txtEventCode;
        private System.Windows.Forms.Label lblEventCode;
        private System.Windows.Forms.Label lblEventName;
        private System.Windows.Forms.Label lblImportance;
        private Janus.Windows.GridEX.GridEX gridEvents;
        private Janus.Windows.UI.Tab.UITabPage tabDevice;
        private System.Windows.Forms.Panel pnlMainDevice;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStrip toolStripDevice;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDevice;
        private System.Windows.Forms.ToolStripMenuItem mnuExitDevice;
        private System.Windows.Forms.ToolStripButton btnGetFromDeviceD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnEditD;
        private System.Windows.Forms.ToolStripButton btnDeleteD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnSaveD;
        private System.Windows.Forms.ToolStripButton btnCancelD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton btnHelpD;
        private System.Windows.Forms.ToolStripButton btnExitD;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private Janus.Windows.EditControls.UIGroupBox grpMessageD;
        private System.Windows.Forms.Label lblMessageD;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        private Janus.Windows.GridEX.EditControls.EditBox txtDeviceName;
        private System.Windows.Forms.Label lblDeviceCode1;
        private System.Windows.Forms.Label lblDeviceName;
        private Janus.Windows.GridEX.EditControls.EditBox txtDeviceCode1;
        private Janus.Windows.GridEX.GridEX gridDevice;
        private Janus.Windows.UI.Tab.UITabPage tabCheckpoints;
        private System.Windows.Forms.Panel pnlMainCheckpoints;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ToolStrip toolStripCheckpoint;
        private System.Windows.Forms.ToolStripButton btnCheckPointsGetFromDevice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNewC;
        private System.Windows.Forms.ToolStripButton btnEditC;
        private System.Windows.Forms.ToolStripButton btnDeleteC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnSaveC;
        private System.Windows.Forms.ToolStripButton btnCancelC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton btnHelpC;
        private System.Windows.Forms.ToolStripButton btnExitC;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.ContextMenuStrip contextmnuCheckpoint;
        private System.Windows.Forms.ToolStripMenuItem mnuExitCheckpoint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private Janus.Windows.GridEX.EditControls.EditBox txtCheckpointName;
        private System.Windows.Forms.Label lblCheckpointTag;
        private System.Windows.Forms.Label lblCheckpointName;
        private Janus.Windows.GridEX.EditControls.EditBox txtTag;
        private Janus.Windows.EditControls.UIGroupBox grpMessageC;
        private System.Windows.Forms.Label lblMessageC;
        private Janus.Windows.GridEX.GridEX gridCheckpoints;
        private Janus.Windows.UI.Tab.UITabPage tabGroups;
        private System.Windows.Forms.Panel pnlMainGroups;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox10;
        private System.Windows.Forms.ContextMenuStrip contextmnuGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuExitGroup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label lblDeviceCode;
        private System.Windows.Forms.Label lblGroupName;
        private Janus.Windows.GridEX.EditControls.EditBox txtDeviceCode;
        private Janus.Windows.GridEX.EditControls.EditBox txtGroupName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Janus.Windows.GridEX.GridEX gridGroups;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Janus.Windows.EditControls.UIComboBox comboCheckpoints;
        private Janus.Windows.EditControls.UIButton btnAdd;
        private Janus.Windows.EditControls.UIButton btnRemove;
        private Janus.Windows.GridEX.GridEX gridGroupsCheckpoints;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Janus.Windows.EditControls.UIButton btnNewG;
        private Janus.Windows.EditControls.UIButton btnEditG;
        private Janus.Windows.EditControls.UIButton btnSaveG;
        private Janus.Windows.EditControls.UIButton btnCancelG;
        private Janus.Windows.EditControls.UIButton btnDeleteG;
        private Janus.Windows.UI.Tab.UITabPage tabGuards;
        private System.Windows.Forms.Panel pnlMainGuards;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.ContextMenuStrip contextmnuGuard;
        private System.Windows.Forms.ToolStripMenuItem mnuExitGuard;
        private System.Windows.Forms.ToolStrip toolStripGuard;
        private System.Windows.Forms.ToolStripButton btnPatrolManGetFromDevice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnEditP;
        private System.Windows.Forms.ToolStripButton btnDeleteP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnSaveP;
        private System.Windows.Forms.ToolStripButton btnCancelP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton btnHelpP;
        private System.Windows.Forms.ToolStripButton btnExitP;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private Janus.Windows.EditControls.UIGroupBox grpMessageP;
        private System.Windows.Forms.Label lblMessageP;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.PictureBox picGuard;
        private System.Windows.Forms.LinkLabel linklblSelectPic;
        private System.Windows.Forms.LinkLabel linklblDeletePic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private Janus.Windows.GridEX.EditControls.EditBox txtID;
        private Janus.Windows.GridEX.EditControls.EditBox txtLastName;
        private Janus.Windows.GridEX.EditControls.EditBox txtFirstName;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtPersonnelCode;
        private System.Windows.Forms.Label lblGroups;
        private System.Windows.Forms.Label lblPersonnelCode;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.ComboBox cmbGroupName;
        private Janus.Windows.GridEX.GridEX gridGuards;
        private Janus.Windows.UI.Tab.UITabPage TabSystemSetup;
        private System.Windows.Forms.Panel pnlMainSystemSetup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSystem;
        private System.Windows.Forms.ToolStripMenuItem mnuExitSystem;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox18;
        private System.Windows.Forms.ToolStrip toolStripSystemSetup;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private Janus.Windows.EditControls.UIButton btnResetApplication;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.TextBox txtDevice;
        private Janus.Windows.EditControls.UIButton btnCollectData;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Label lblSerialPort;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.ComboBox cmbComPorts;
        private System.Windows.Forms.CheckBox uxSerialPortCheckbox;
        private System.Windows.Forms.Label lblMiladiYear;
        private System.Windows.Forms.ComboBox cmbMiladiYear;
        private Janus.Windows.UI.Tab.UITabPage tabDataGathering;
        private System.Windows.Forms.Panel pnlMainDataGathering;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn day;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn time;
        private System.Windows.Forms.DataGridViewTextBoxColumn personel;
        private System.Windows.Forms.DataGridViewTextBoxColumn route;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkpoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.ToolStrip toolStripDataGathering;
        private System.Windows.Forms.ToolStripButton btnDGDataGathering;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnDGDelete;
        private System.Windows.Forms.ToolStripButton btnPrintDataGathering;
        private System.Windows.Forms.ToolStripButton btnDGDeleteAll;
        private System.Windows.Forms.ToolStripButton btnHelpDG;
        private System.Windows.Forms.ToolStripButton btnDGExit;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox11;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbRouteReport;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button btnDataOK;
        private System.Windows.Forms.Label lblDEndDate;
        private FarsiLibrary.Win.Controls.FADatePicker faDateDataEndDate;
        private System.Windows.Forms.Label lblDStartDate;
        private FarsiLibrary.Win.Controls.FADatePicker faDateDataStartDate;
        private Janus.Windows.UI.Tab.UITabPage tabCorrectData;
        private System.Windows.Forms.Panel pnlMainCorrectData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCorrectData;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCorrectData;
        private System.Windows.Forms.ToolStripMenuItem mnuExitCorrectData;
        private System.Windows.Forms.TabControl tabCorrected;
        private System.Windows.Forms.TabPage tabPageCorrectDate;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIGroupBox grpCorrectPersonel;
        private Janus.Windows.GridEX.GridEX gridCorrectData;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox12;
        private System.Windows.Forms.Button btnCorrectOK;
        private System.Windows.Forms.Label lblCorrectEndDate;
        private FarsiLibrary.Win.Controls.FADatePicker faDateCorrectEndDate;
        private System.Windows.Forms.Label lblCorrectStartDate;
        private FarsiLibrary.Win.Controls.FADatePicker faDateCorrectStartDate;
        private System.Windows.Forms.TabPage tabPageCorrectRoute;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox8;
        private System.Windows.Forms.CheckBox chkSelectAllPersonnel;
        private System.Windows.Forms.ComboBox cmbPersonnel;
        private System.Windows.Forms.Label lblSelectPersonnel;
        private System.Windows.Forms.Button btnViewReport;
        private System.Windows.Forms.Label lblEDate;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePickerEDate;
        private System.Windows.Forms.Label lblSDate;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePickerSDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private Janus.Windows.GridEX.GridEX gridCorrectedRoute;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnSaveCorrected;
        private System.Windows.Forms.ToolStripButton btnPrintCorrectData;
        private System.Windows.Forms.ToolStripButton btnCorrectedRouteExit;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStrip toolStripCorrectDataP;
        private System.Windows.Forms.ToolStripButton btnCorrectedDateExit;
        private Janus.Windows.UI.Tab.UITabPage tabReport;
        private System.Windows.Forms.Panel pnlMainReport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReport;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripReportExit;
        private Janus.Windows.UI.Tab.UITabPage tabRoute;
        private System.Windows.Forms.Panel pnlMainRoute;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private Janus.Windows.EditControls.UIGroupBox groupboxAddRoute;
        private System.Windows.Forms.ContextMenuStrip contextMenuStriproute;
        private System.Windows.Forms.ToolStripMenuItem mnuExitRoute;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.Button btnRouteSave;
        private System.Windows.Forms.Button btnDeleteRoute;
        private Janus.Windows.GridEX.GridEX gridRoute;
        private System.Windows.Forms.ContextMenuStrip contextmnuRoute;
        private System.Windows.Forms.ToolStripMenuItem contextmnuDelete;
        private Janus.Windows.EditControls.UIGroupBox groupboxSelectArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.Label lblSelectRoute;
        private System.Windows.Forms.ComboBox cmbRoute;
        private System.Windows.Forms.CheckedListBox checkboxlistCheckpoint;
        private System.Windows.Forms.Button btnRouteStup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private Janus.Windows.GridEX.GridEX gridRouteCheckpoints;
        private System.Windows.Forms.Button btnSaveRouteCheckpoint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TextBox txtPreview;
        private Janus.Windows.EditControls.UIButton btnPreview;
        private System.Windows.Forms.ToolStrip toolStripRoute;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private Janus.Windows.UI.Tab.UITabPage tabWorkGroup;
        private System.Windows.Forms.Panel pnlMainWorkGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripWorkGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuExitWorkGroup;
        private Janus.Windows.EditControls.UIGroupBox grpSelectPeriod;
        private Janus.Windows.GridEX.GridEX gridSelectPeriod;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private Janus.Windows.GridEX.GridEX gridWorkGroup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.Label lblWorkGroupName;
        private System.Windows.Forms.Label lblWorkGroupStartDate;
        private System.Windows.Forms.Label lblWorkingGroupPeriod;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePickerWorkGroup;
        private System.Windows.Forms.Label lblSelectCalendar;
        private System.Windows.Forms.ComboBox cmbCalendar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox txtWorkGroupName;
        private System.Windows.Forms.TextBox txtWorkGroupCode;
        private System.Windows.Forms.MaskedTextBox txtWorkingGroupPeriod;
        private SylaDor.ToolStrip toolStripWorlGroup;
        private Janus.Windows.UI.Tab.UITabPage tabMultiDayPlan;
        private System.Windows.Forms.Panel pnlMutiDayplan;
        private System.Windows.Forms.TableLayoutPanel tbleyoutMultiDayPlan;
        private System.Windows.Forms.ToolStrip toolStripMultiDayPlan;
        private System.Windows.Forms.ToolStripButton btnMultiDaySave;
        private System.Windows.Forms.ToolStripButton btnMultiDayDelete;
        private System.Windows.Forms.ToolStripButton brnExitMultiDayPlan;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.GroupBox grbChooseMonth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRouteDate;
        private System.Windows.Forms.ToolStripMenuItem contextMenuRouteDateExit;
        private System.Windows.Forms.Label lblChooseMonth;
        private System.Windows.Forms.Label lblRouteMultiDay;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.ComboBox cmbRouteMultiDay;
        private Janus.Windows.GridEX.GridEX gridMultiDayPlan;
        private System.Windows.Forms.CheckedListBox chkListMultiDay;
        private Janus.Windows.UI.Tab.UITabPage tabRoutesAndStartTimes;
        private System.Windows.Forms.Panel pnlRoutesAndStartTimes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOrderTime;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripOrderTimeExit;
        private System.Windows.Forms.Label lblRouteTime;
        private System.Windows.Forms.Label lblRouteStartTime;
        private System.Windows.Forms.ComboBox cmbRouteTime;
        private System.Windows.Forms.MaskedTextBox txtStartTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel43;
        private Janus.Windows.GridEX.GridEX gridRoutesAndStartTimes;
        private System.Windows.Forms.ToolStrip toolStripRoutesAndStartTimes;
        private System.Windows.Forms.ToolStripButton btnSaveRouteTime;
        private System.Windows.Forms.ToolStripButton btnDeleteOrdetTime;
        private System.Windows.Forms.ToolStripButton btnExitRouteAndStartTime;
        private Janus.Windows.UI.Tab.UITabPage tabInOrderPlan;
        private System.Windows.Forms.Panel pnlInOrderPlan;
        private System.Windows.Forms.TableLayoutPanel tbleyoutInOrderPlan;
        private System.Windows.Forms.ToolStrip toolStripInOrderPlan;
        private System.Windows.Forms.ToolStripButton btnInOrderSave;
        private System.Windows.Forms.ToolStripButton btnDeleteInorderPlan;
        private System.Windows.Forms.ToolStripButton btnExitInOrderPlan;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripInOrderTime;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripInOrderTimeExit;
        private System.Windows.Forms.Label lblInOrderStartTime;
        private System.Windows.Forms.Label lblInOrderEndTime;
        private System.Windows.Forms.Label lblInOrderRoute;
        private System.Windows.Forms.ComboBox cmbInOrderRoute;
        private System.Windows.Forms.MaskedTextBox txtInorderStartTime;
        private System.Windows.Forms.MaskedTextBox txtEndTime;
        private Janus.Windows.GridEX.GridEX gridInOrderPlan;
        private Janus.Windows.UI.Tab.UITabPage tabReportRouteDate;
        private System.Windows.Forms.Panel pnlReportRouteDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel44;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel45;
        private System.Windows.Forms.ContextMenuStrip contextMenuReportRouteDate;
        private System.Windows.Forms.ToolStripMenuItem contextMenuReportRouteDateExit;
        private FarsiLibrary.Win.Controls.FADatePicker faDateReportRouteDateStart;
        private FarsiLibrary.Win.Controls.FADatePicker faDateReportRouteDateEnd;
        private System.Windows.Forms.Label lblReportRouteDateStart;
        private System.Windows.Forms.Label lblReportRouteDateEnd;
        private Janus.Windows.GridEX.GridEX gridReportRouteDate;
        private System.Windows.Forms.ToolStrip tsReportRouteDate;
        private System.Windows.Forms.ToolStripButton btnDoReportRouteDate;
        private System.Windows.Forms.ToolStripButton btnPrintRouteDate;
        private System.Windows.Forms.ToolStripButton btnExitRouteDate;
        private Janus.Windows.UI.Tab.UITabPage tabReportRouteOrdetTime;
        private System.Windows.Forms.Panel pnlReportRouteOrderTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton btnDoReportOrderTime;
        private System.Windows.Forms.ToolStripButton btnPrintReportOrderTime;
        private System.Windows.Forms.ToolStripButton btnExitReportOrderTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReportOrderTime;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripReportOrderTimeExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
        private FarsiLibrary.Win.Controls.FADatePicker fDateEndOrderTime;
        private FarsiLibrary.Win.Controls.FADatePicker fDateStartOrderTime;
        private System.Windows.Forms.Label lblStartDateOrderTime;
        private System.Windows.Forms.Label lblEndDateOrderTime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private System.Windows.Forms.MaskedTextBox txtStartTimeOrderTime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
        private System.Windows.Forms.MaskedTextBox txtEndTimeOrderTime;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.CheckBox chkTimeOrderTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel39;
        private System.Windows.Forms.ComboBox cmbInorderTimeCheckPoint;
        private System.Windows.Forms.CheckBox chkCheckPointOrderTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel40;
        private System.Windows.Forms.ComboBox cmbInorderTimeRoute;
        private System.Windows.Forms.CheckBox chkRouteInorderTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
        private System.Windows.Forms.ComboBox cmbPersonnelOrdertime;
        private System.Windows.Forms.CheckBox chkPersonnelOrderTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel42;
        private System.Windows.Forms.ComboBox cmbStatrusOrdertime;
        private System.Windows.Forms.CheckBox chkStatusOrderTime;
        private System.Windows.Forms.Button btnOKOrderTime;
        private FarsiLibrary.Win.Controls.FADatePicker fDateEndDateTimeOrderTime;
        private FarsiLibrary.Win.Controls.FADatePicker fDateStartDateTimeOrderTime;
        private Janus.Windows.GridEX.GridEX gridReportOrderTime;
        private Janus.Windows.UI.Tab.UITabPage tabReportRouteInOrderTime;
        private System.Windows.Forms.Panel pnlReportInOrderTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel37;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton btnDoReportInOrderTime;
        private System.Windows.Forms.ToolStripButton btnPrintReportIn;
        private System.Windows.Forms.ToolStripButton btnExitReportInorderTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel38;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReportInOrderTime;
        private System.Windows.Forms.ToolStripMenuItem contextMenuStripReportInOrderTimeExit;
        private FarsiLibrary.Win.Controls.FADatePicker fDateStartInOrderTime;
        private FarsiLibrary.Win.Controls.FADatePicker fDateEndInOrderTime;
        private System.Windows.Forms.Label lblStartDateInOrder;
        private System.Windows.Forms.Label lblEndDateInOrder;
        private System.Windows.Forms.Button btnOkInOrderTime;
        private Janus.Windows.GridEX.GridEX gridReportRouteInOrderTime;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private System.Windows.Forms.Panel pnlReportDevice;
        private System.Windows.Forms.CheckedListBox PostscheckedListBox;
        private System.Windows.Forms.ToolStrip toolStripReportDevices;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel47;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePicker3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePicker4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox PostsTextBox;
        private Janus.Windows.GridEX.GridEX gridEX2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReportDevice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private System.Windows.Forms.Panel pnlReportDaily;
        private System.Windows.Forms.CheckedListBox PostscheckedListBox2;
        private System.Windows.Forms.ToolStrip toolStripReportDaily;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel48;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePicker5;
        private System.Windows.Forms.MaskedTextBox maskedTextBox3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox4;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePicker6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox7;
        private Janus.Windows.GridEX.GridEX gridEX3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReportDaily;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
        private System.Windows.Forms.Panel pnlReportPosts;
        private System.Windows.Forms.CheckedListBox PostscheckedListBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel49;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePicker7;
        private System.Windows.Forms.MaskedTextBox maskedTextBox5;
        private System.Windows.Forms.MaskedTextBox maskedTextBox6;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePicker8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.ToolStrip toolStripReportPosts;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private Janus.Windows.GridEX.GridEX gridEX4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReportPost;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDataGathernig;
        private System.Windows.Forms.ToolStripMenuItem mnuExitDataGathering;
        private Janus.Windows.UI.Tab.UITabPage tabCalendar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCalendar;
        private System.Windows.Forms.ToolStripMenuItem mnuExitCalendar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReader;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuDataDownload;
        private System.Windows.Forms.ToolStripMenuItem mnuDataGathering;
        private System.Windows.Forms.ToolStripMenuItem mnuCorrectData;
        private System.Windows.Forms.ToolStripMenuItem mnuConfiguration;
        private System.Windows.Forms.ToolStripMenuItem mnuPatrolmans;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckpoints;
        private System.Windows.Forms.ToolStripMenuItem mnuGroups;
        private System.Windows.Forms.ToolStripMenuItem mnuEvents;
        private System.Windows.Forms.ToolStripMenuItem mnuReaderNumber;
        private System.Windows.Forms.ToolStripMenuItem mnuSystemSetup;
        private System.Windows.Forms.ToolStripMenuItem mnuDevice;
        private System.Windows.Forms.ToolStripMenuItem mnuCalendar;
        private System.Windows.Forms.ToolStripMenuItem mnuWorkGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuReport;
        private System.Windows.Forms.ToolStripMenuItem mnuEventsListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckpointsListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuPatrolmansListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckpointsReport;
        private System.Windows.Forms.ToolStripMenuItem checkpointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPatrolmansReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUC;
        private System.Windows.Forms.ToolStripMenuItem mnuFunctionSetup;
        private System.Windows.Forms.ToolStripMenuItem mnuRoutSetup;
        private System.Windows.Forms.ErrorProvider err;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Janus.Windows.ExplorerBar.ExplorerBar explorerBar1;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel46;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePicker1;
        private FarsiLibrary.Win.Controls.FADatePicker faDatePicker2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private GuardAndPatrolManagement.DSTableAdapters.tblEventsTableAdapter EventsAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblWorkingGroupTableAdapter WorkingGroupAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_WorkingGroupJunctionTableAdapter vw_WorkingGroupJunctionAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblWorkingGroupJunctionTableAdapter WorkingGroupJunctionAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tbl_WorkGroupDateRouteTableAdapter WorkGroupDateRouteTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblCheckpointsTableAdapter CheckpointsAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblRouteDateTableAdapter tblRouteDateTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblRouteTimeTableAdapter tblRouteTimeTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblRouteInorderTableAdapter tblRouteInorderTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblDeviceTableAdapter DeviceAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblGroupsTableAdapter GroupsAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblJunctionsTableAdapter JunctionsAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblPatrolMansTableAdapter PatrolMansAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_DataRecievedTableAdapter vw_DataRecievedAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_RouteDateCheckpointsTableAdapter vw_RouteDateCheckpointsTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_RouteTimeChechpointsTableAdapter vw_RouteTimeCheckpointsTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_RouteInOrderCheckPointTableAdapter vw_RouteInOrderTimeCheckpointsTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_PatrolMansAndRouteTableAdapter vw_PatrolMansAndRouteTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_PatrolMansAndWorkGroupTableAdapter vw_PatrolMansAndWorkGroupTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_RouteDateTableAdapter vw_RouteDateTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_RouteTimeTableAdapter vw_RouteTimeTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.vw_RouteInOrderTableAdapter vw_RouteInOrderTableAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblDeviceDataTableAdapter DeviceDataAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblCheckpointsTagsTableAdapter CheckpointsTagsAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblPatrolmansTagsTableAdapter PatrolmansTagsAdapter;
        private GuardAndPatrolManagement.DSTableAdapters.tblPatrolMansPicTableAdapter PatrolMansPicAdapter;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
    }
}
