using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Communication;
using DM = DatabaseManager;
using LayoutDesigner;
using LicenseManager;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;

using FarsiLibrary.Win;
using System.Data;
using Models;
using General;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Preview;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX.EditControls;

namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer,
        IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, 
        ILicenseData, DM.IDatabaseConnection, IApplicationAccessLevel
    {
        /// <summary>
        /// Assigns layout, resources and event handlers for the correction, report, route, work
        /// group and multi-day plan tabs; it creates no controls, so every referenced field must be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Janus.Windows.GridEX.GridEXLayout gridRoute_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridRouteCheckpoints_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridSelectPeriod_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridWorkGroup_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridCorrectedRoute_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.gridCorrectData.Size = new System.Drawing.Size(750, 428);
            this.gridCorrectData.TabIndex = 9;
            this.gridCorrectData.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridCorrectData_UpdatingCell);
            this.gridCorrectData.UpdatingRecord += new System.ComponentModel.CancelEventHandler(this.gridCorrectData_UpdatingRecord);
            // 
            // uiGroupBox12
            // 
            this.uiGroupBox12.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox12.Controls.Add(this.btnCorrectOK);
            this.uiGroupBox12.Controls.Add(this.lblCorrectEndDate);
            this.uiGroupBox12.Controls.Add(this.faDateCorrectEndDate);
            this.uiGroupBox12.Controls.Add(this.lblCorrectStartDate);
            this.uiGroupBox12.Controls.Add(this.faDateCorrectStartDate);
            this.uiGroupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox12.Location = new System.Drawing.Point(3, 7);
            this.uiGroupBox12.Name = "uiGroupBox12";
            this.uiGroupBox12.Size = new System.Drawing.Size(750, 88);
            this.uiGroupBox12.TabIndex = 8;
            // 
            // btnCorrectOK
            // 
            this.btnCorrectOK.Location = new System.Drawing.Point(79, 52);
            this.btnCorrectOK.Name = "btnCorrectOK";
            this.btnCorrectOK.Size = new System.Drawing.Size(75, 23);
            this.btnCorrectOK.TabIndex = 10;
            this.btnCorrectOK.Text = "OK";
            this.btnCorrectOK.UseVisualStyleBackColor = true;
            this.btnCorrectOK.Click += new System.EventHandler(this.btnCorrectOK_Click);
            // 
            // lblCorrectEndDate
            // 
            this.lblCorrectEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCorrectEndDate.AutoSize = true;
            this.lblCorrectEndDate.Location = new System.Drawing.Point(687, 52);
            this.lblCorrectEndDate.Name = "lblCorrectEndDate";
            this.lblCorrectEndDate.Size = new System.Drawing.Size(49, 13);
            this.lblCorrectEndDate.TabIndex = 8;
            this.lblCorrectEndDate.Text = "EndDate";
            // 
            // faDateCorrectEndDate
            // 
            this.faDateCorrectEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faDateCorrectEndDate.Location = new System.Drawing.Point(527, 47);
            this.faDateCorrectEndDate.Name = "faDateCorrectEndDate";
            this.faDateCorrectEndDate.Size = new System.Drawing.Size(154, 22);
            this.faDateCorrectEndDate.TabIndex = 9;
            // 
            // lblCorrectStartDate
            // 
            this.lblCorrectStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCorrectStartDate.AutoSize = true;
            this.lblCorrectStartDate.Location = new System.Drawing.Point(687, 20);
            this.lblCorrectStartDate.Name = "lblCorrectStartDate";
            this.lblCorrectStartDate.Size = new System.Drawing.Size(52, 13);
            this.lblCorrectStartDate.TabIndex = 6;
            this.lblCorrectStartDate.Text = "StratDate";
            // 
            // faDateCorrectStartDate
            // 
            this.faDateCorrectStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faDateCorrectStartDate.IsDefault = true;
            this.faDateCorrectStartDate.Location = new System.Drawing.Point(527, 15);
            this.faDateCorrectStartDate.Name = "faDateCorrectStartDate";
            this.faDateCorrectStartDate.Size = new System.Drawing.Size(154, 22);
            this.faDateCorrectStartDate.TabIndex = 7;
            // 
            // tabPageCorrectRoute
            // 
            this.tabPageCorrectRoute.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCorrectRoute.Controls.Add(this.splitContainer3);
            this.tabPageCorrectRoute.Location = new System.Drawing.Point(4, 22);
            this.tabPageCorrectRoute.Name = "tabPageCorrectRoute";
            this.tabPageCorrectRoute.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCorrectRoute.Size = new System.Drawing.Size(762, 532);
            this.tabPageCorrectRoute.TabIndex = 1;
            this.tabPageCorrectRoute.Text = "tabPageCorrectRoute";
            // 
            // splitContainer3
            // 
            this.splitContainer3.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.uiGroupBox8);
            this.splitContainer3.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer3.Panel2.Controls.Add(this.uiGroupBox7);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer3.Size = new System.Drawing.Size(756, 526);
            this.splitContainer3.SplitterDistance = 83;
            this.splitContainer3.TabIndex = 0;
            // 
            // uiGroupBox8
            // 
            this.uiGroupBox8.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox8.Controls.Add(this.chkSelectAllPersonnel);
            this.uiGroupBox8.Controls.Add(this.cmbPersonnel);
            this.uiGroupBox8.Controls.Add(this.lblSelectPersonnel);
            this.uiGroupBox8.Controls.Add(this.btnViewReport);
            this.uiGroupBox8.Controls.Add(this.lblEDate);
            this.uiGroupBox8.Controls.Add(this.faDatePickerEDate);
            this.uiGroupBox8.Controls.Add(this.lblSDate);
            this.uiGroupBox8.Controls.Add(this.faDatePickerSDate);
            this.uiGroupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox8.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox8.Name = "uiGroupBox8";
            this.uiGroupBox8.Size = new System.Drawing.Size(756, 83);
            this.uiGroupBox8.TabIndex = 0;
            // 
            // chkSelectAllPersonnel
            // 
            this.chkSelectAllPersonnel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelectAllPersonnel.AutoSize = true;
            this.chkSelectAllPersonnel.Checked = true;
            this.chkSelectAllPersonnel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectAllPersonnel.Location = new System.Drawing.Point(325, 59);
            this.chkSelectAllPersonnel.Name = "chkSelectAllPersonnel";
            this.chkSelectAllPersonnel.Size = new System.Drawing.Size(87, 17);
            this.chkSelectAllPersonnel.TabIndex = 13;
            this.chkSelectAllPersonnel.Text = "All Personnel";
            this.chkSelectAllPersonnel.UseVisualStyleBackColor = true;
            this.chkSelectAllPersonnel.CheckedChanged += new System.EventHandler(this.chkSelectAllPersonnel_CheckedChanged);
            // 
            // cmbPersonnel
            // 
            this.cmbPersonnel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPersonnel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonnel.Enabled = false;
            this.cmbPersonnel.FormattingEnabled = true;
            this.cmbPersonnel.Location = new System.Drawing.Point(258, 25);
            this.cmbPersonnel.Name = "cmbPersonnel";
            this.cmbPersonnel.Size = new System.Drawing.Size(154, 21);
            this.cmbPersonnel.TabIndex = 12;
            // 
            // lblSelectPersonnel
            // 
            this.lblSelectPersonnel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectPersonnel.AutoSize = true;
            this.lblSelectPersonnel.Location = new System.Drawing.Point(418, 29);
            this.lblSelectPersonnel.Name = "lblSelectPersonnel";
            this.lblSelectPersonnel.Size = new System.Drawing.Size(94, 13);
            this.lblSelectPersonnel.TabIndex = 11;
            this.lblSelectPersonnel.Text = "lblSelectPersonnel";
            // 
            // btnViewReport
            // 
            this.btnViewReport.Location = new System.Drawing.Point(20, 52);
            this.btnViewReport.Name = "btnViewReport";
            this.btnViewReport.Size = new System.Drawing.Size(75, 23);
            this.btnViewReport.TabIndex = 10;
            this.btnViewReport.Text = "OK";
            this.btnViewReport.UseVisualStyleBackColor = true;
            this.btnViewReport.Click += new System.EventHandler(this.btnViewReport_Click);
            // 
            // lblEDate
            // 
            this.lblEDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEDate.AutoSize = true;
            this.lblEDate.Location = new System.Drawing.Point(687, 61);
            this.lblEDate.Name = "lblEDate";
            this.lblEDate.Size = new System.Drawing.Size(49, 13);
            this.lblEDate.TabIndex = 8;
            this.lblEDate.Text = "EndDate";
            // 
            // faDatePickerEDate
            // 
            this.faDatePickerEDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faDatePickerEDate.Location = new System.Drawing.Point(527, 56);
            this.faDatePickerEDate.Name = "faDatePickerEDate";
            this.faDatePickerEDate.Size = new System.Drawing.Size(154, 22);
            this.faDatePickerEDate.TabIndex = 9;
            // 
            // lblSDate
            // 
            this.lblSDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSDate.AutoSize = true;
            this.lblSDate.Location = new System.Drawing.Point(687, 29);
            this.lblSDate.Name = "lblSDate";
            this.lblSDate.Size = new System.Drawing.Size(52, 13);
            this.lblSDate.TabIndex = 6;
            this.lblSDate.Text = "StratDate";
            // 
            // faDatePickerSDate
            // 
            this.faDatePickerSDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faDatePickerSDate.IsDefault = true;
            this.faDatePickerSDate.Location = new System.Drawing.Point(527, 24);
            this.faDatePickerSDate.Name = "faDatePickerSDate";
            this.faDatePickerSDate.Size = new System.Drawing.Size(154, 22);
            this.faDatePickerSDate.TabIndex = 7;
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox7.Controls.Add(this.gridCorrectedRoute);
            this.uiGroupBox7.Controls.Add(this.toolStrip2);
            this.uiGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox7.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.uiGroupBox7.Size = new System.Drawing.Size(756, 439);
            this.uiGroupBox7.TabIndex = 7;
            // 
            // gridCorrectedRoute
            // 
            this.gridCorrectedRoute.BackColor = System.Drawing.Color.White;
            this.gridCorrectedRoute.ColumnAutoResize = true;
            this.gridCorrectedRoute.ContextMenuStrip = this.contextMenuStripCorrectData;
            gridCorrectedRoute_DesignTimeLayout.LayoutString = resources.GetString("gridCorrectedRoute_DesignTimeLayout.LayoutString");
            this.gridCorrectedRoute.DesignTimeLayout = gridCorrectedRoute_DesignTimeLayout;
            this.gridCorrectedRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCorrectedRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridCorrectedRoute.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridCorrectedRoute.GroupByBoxFormatStyle.BackColor = System.Drawing.SystemColors.Control;
            this.gridCorrectedRoute.GroupByBoxInfoFormatStyle.BackColorGradient = System.Drawing.SystemColors.Control;
            this.gridCorrectedRoute.Location = new System.Drawing.Point(3, 32);
            this.gridCorrectedRoute.Name = "gridCorrectedRoute";
            this.gridCorrectedRoute.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridCorrectedRoute.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridCorrectedRoute.Size = new System.Drawing.Size(750, 404);
            this.gridCorrectedRoute.TabIndex = 5;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveCorrected,
            this.btnPrintCorrectData,
            this.btnCorrectedRouteExit});
            this.toolStrip2.Location = new System.Drawing.Point(3, 7);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(750, 25);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip1";
            // 
            // btnSaveCorrected
            // 
            this.btnSaveCorrected.Image = global::GuardAndPatrolManagement.Properties.Resources.save1;
            this.btnSaveCorrected.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveCorrected.Name = "btnSaveCorrected";
            this.btnSaveCorrected.Size = new System.Drawing.Size(51, 22);
            this.btnSaveCorrected.Text = "Save";
            this.btnSaveCorrected.Click += new System.EventHandler(this.btnCorrectedRouteSave_Click);
            // 
            // btnPrintCorrectData
            // 
            this.btnPrintCorrectData.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.btnPrintCorrectData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintCorrectData.Name = "btnPrintCorrectData";
            this.btnPrintCorrectData.Size = new System.Drawing.Size(52, 22);
            this.btnPrintCorrectData.Text = "Print";
            this.btnPrintCorrectData.Click += new System.EventHandler(this.btnPrintCorrectData_Click);
            // 
            // btnCorrectedRouteExit
            // 
            this.btnCorrectedRouteExit.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnCorrectedRouteExit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnCorrectedRouteExit.Name = "btnCorrectedRouteExit";
            this.btnCorrectedRouteExit.Size = new System.Drawing.Size(56, 22);
            this.btnCorrectedRouteExit.Text = "Close";
            // 
            // toolStrip9
            // 
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton17});
            this.toolStrip9.Location = new System.Drawing.Point(0, 594);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Size = new System.Drawing.Size(776, 21);
            this.toolStrip9.TabIndex = 4;
            this.toolStrip9.Text = "toolStrip3";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(56, 18);
            this.toolStripButton17.Text = "Close";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripCorrectDataP
            // 
            this.toolStripCorrectDataP.AutoSize = false;
            this.toolStripCorrectDataP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCorrectedDateExit});
            this.toolStripCorrectDataP.Location = new System.Drawing.Point(0, 0);
            this.toolStripCorrectDataP.Name = "toolStripCorrectDataP";
            this.toolStripCorrectDataP.Size = new System.Drawing.Size(776, 21);
            this.toolStripCorrectDataP.TabIndex = 6;
            this.toolStripCorrectDataP.Text = "toolStrip1";

            // 
            // btnCorrectedDateExit
            // 
            this.btnCorrectedDateExit.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnCorrectedDateExit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnCorrectedDateExit.Name = "btnCorrectedDateExit";
            this.btnCorrectedDateExit.Size = new System.Drawing.Size(56, 18);
            this.btnCorrectedDateExit.Text = "Close";
            this.btnCorrectedDateExit.Click += new System.EventHandler(this.btnCorrectedDateExit_Click);
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.pnlMainReport);
            this.tabReport.Key = "tabReport";
            this.tabReport.Location = new System.Drawing.Point(1, 21);
            this.tabReport.Name = "tabReport";
            this.tabReport.Size = new System.Drawing.Size(776, 615);
            this.tabReport.TabStop = true;
            this.tabReport.Text = "Report";
            // 
            // pnlMainReport
            // 
            this.pnlMainReport.ContextMenuStrip = this.contextMenuStripReport;
            this.pnlMainReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainReport.Location = new System.Drawing.Point(0, 0);
            this.pnlMainReport.Name = "pnlMainReport";
            this.pnlMainReport.Size = new System.Drawing.Size(776, 615);
            this.pnlMainReport.TabIndex = 1;
            this.pnlMainReport.Tag = "GuardAndPatrolManagement";
            // 
            // contextMenuStripReport
            // 
            this.contextMenuStripReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStripReportExit});
            this.contextMenuStripReport.Name = "contextMenuStripReport";
            this.contextMenuStripReport.Size = new System.Drawing.Size(94, 26);
            this.contextMenuStripReport.Click += new System.EventHandler(this.contextMenuStripReport_Click);
            // 
            // contextMenuStripReportExit
            // 
            this.contextMenuStripReportExit.Name = "contextMenuStripReportExit";
            this.contextMenuStripReportExit.Size = new System.Drawing.Size(93, 22);
            this.contextMenuStripReportExit.Text = "Exit";
            this.contextMenuStripReportExit.Click += new System.EventHandler(this.contextMenuStripReportExit_Click);
            // 
            // tabRoute
            // 
            this.tabRoute.Controls.Add(this.pnlMainRoute);
            this.tabRoute.Location = new System.Drawing.Point(1, 21);
            this.tabRoute.Name = "tabRoute";
            this.tabRoute.Size = new System.Drawing.Size(776, 615);
            this.tabRoute.TabStop = true;
            this.tabRoute.Tag = "GuardAndPatrolManagement";
            this.tabRoute.Text = "Route";
            // 
            // pnlMainRoute
            // 
            this.pnlMainRoute.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMainRoute.Controls.Add(this.tableLayoutPanel12);
            this.pnlMainRoute.Controls.Add(this.toolStripRoute);
            this.pnlMainRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainRoute.Location = new System.Drawing.Point(0, 0);
            this.pnlMainRoute.Name = "pnlMainRoute";
            this.pnlMainRoute.Size = new System.Drawing.Size(776, 615);
            this.pnlMainRoute.TabIndex = 2;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.27496F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.72504F));
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel15, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel18, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.AutoScroll = true;
            this.tableLayoutPanel15.AutoSize = true;
            this.tableLayoutPanel15.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel15.ColumnCount = 1;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.groupboxAddRoute, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.groupboxSelectArea, 0, 1);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel15.MinimumSize = new System.Drawing.Size(0, 610);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.67213F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.32787F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(252, 610);
            this.tableLayoutPanel15.TabIndex = 0;
            // 
            // groupboxAddRoute
            // 
            this.groupboxAddRoute.BackColor = System.Drawing.SystemColors.Control;
            this.groupboxAddRoute.ContextMenuStrip = this.contextMenuStriproute;
            this.groupboxAddRoute.Controls.Add(this.tableLayoutPanel16);
            this.groupboxAddRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupboxAddRoute.Location = new System.Drawing.Point(3, 3);
            this.groupboxAddRoute.Name = "groupboxAddRoute";
            this.groupboxAddRoute.Padding = new System.Windows.Forms.Padding(3);
            this.groupboxAddRoute.Size = new System.Drawing.Size(246, 235);
            this.groupboxAddRoute.TabIndex = 0;
            this.groupboxAddRoute.Text = " Route";
            // 
            // contextMenuStriproute
            // 
            this.contextMenuStriproute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExitRoute});
            this.contextMenuStriproute.Name = "contextmnuMain";
            this.contextMenuStriproute.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitRoute
            // 
            this.mnuExitRoute.Name = "mnuExitRoute";
            this.mnuExitRoute.Size = new System.Drawing.Size(93, 22);
            this.mnuExitRoute.Text = "Exit";
            this.mnuExitRoute.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel16.ColumnCount = 1;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Controls.Add(this.flowLayoutPanel10, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.gridRoute, 0, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.0738F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.9262F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(234, 210);
            this.tableLayoutPanel16.TabIndex = 1;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel10.Controls.Add(this.btnRouteSave);
            this.flowLayoutPanel10.Controls.Add(this.btnDeleteRoute);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 171);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(228, 36);
            this.flowLayoutPanel10.TabIndex = 0;
            // 
            // btnRouteSave
            // 
            this.btnRouteSave.Image = ((System.Drawing.Image)(resources.GetObject("btnRouteSave.Image")));
            this.btnRouteSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRouteSave.Location = new System.Drawing.Point(3, 3);
            this.btnRouteSave.Name = "btnRouteSave";
            this.btnRouteSave.Size = new System.Drawing.Size(72, 23);
            this.btnRouteSave.TabIndex = 0;
            this.btnRouteSave.Text = "Save";
            this.btnRouteSave.UseVisualStyleBackColor = true;
            this.btnRouteSave.Click += new System.EventHandler(this.btnRouteNew_Click);
            // 
            // btnDeleteRoute
            // 
            this.btnDeleteRoute.Image = global::GuardAndPatrolManagement.Properties.Resources.delete2;
            this.btnDeleteRoute.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteRoute.Location = new System.Drawing.Point(81, 3);
            this.btnDeleteRoute.Name = "btnDeleteRoute";
            this.btnDeleteRoute.Size = new System.Drawing.Size(72, 23);
            this.btnDeleteRoute.TabIndex = 1;
            this.btnDeleteRoute.Text = "Delete";
            this.btnDeleteRoute.UseVisualStyleBackColor = true;
            this.btnDeleteRoute.Click += new System.EventHandler(this.contextmnuDelete_Click);
            // 
            // gridRoute
            // 
            this.gridRoute.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridRoute.ContextMenuStrip = this.contextmnuRoute;
            gridRoute_DesignTimeLayout.LayoutString = resources.GetString("gridRoute_DesignTimeLayout.LayoutString");
            this.gridRoute.DesignTimeLayout = gridRoute_DesignTimeLayout;
            this.gridRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridRoute.GroupByBoxVisible = false;
            this.gridRoute.Location = new System.Drawing.Point(3, 3);
            this.gridRoute.Name = "gridRoute";
            this.gridRoute.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.gridRoute.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridRoute.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridRoute.Size = new System.Drawing.Size(228, 162);
            this.gridRoute.TabIndex = 1;
            this.gridRoute.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridRoute_UpdatingCell);
            this.gridRoute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridRoute_KeyDown);
            // 
            // contextmnuRoute
            // 
            this.contextmnuRoute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextmnuDelete});
            this.contextmnuRoute.Name = "contextmnuRoute";
            this.contextmnuRoute.Size = new System.Drawing.Size(108, 26);
            // 
            // contextmnuDelete
            // 
            this.contextmnuDelete.Name = "contextmnuDelete";
            this.contextmnuDelete.Size = new System.Drawing.Size(107, 22);
            this.contextmnuDelete.Text = "Delete";
            this.contextmnuDelete.Click += new System.EventHandler(this.contextmnuDelete_Click);
            // 
            // groupboxSelectArea
            // 
            this.groupboxSelectArea.BackColor = System.Drawing.SystemColors.Control;
            this.groupboxSelectArea.ContextMenuStrip = this.contextMenuStriproute;
            this.groupboxSelectArea.Controls.Add(this.tableLayoutPanel17);
            this.groupboxSelectArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupboxSelectArea.Location = new System.Drawing.Point(3, 244);
            this.groupboxSelectArea.Name = "groupboxSelectArea";
            this.groupboxSelectArea.Size = new System.Drawing.Size(246, 363);
            this.groupboxSelectArea.TabIndex = 1;
            this.groupboxSelectArea.Text = "Select Checkpoint";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.flowLayoutPanel11, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.checkboxlistCheckpoint, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.btnRouteStup, 0, 2);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 3;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.18905F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.62687F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.01587F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(240, 344);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.lblSelectRoute);
            this.flowLayoutPanel11.Controls.Add(this.cmbRoute);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(234, 36);
            this.flowLayoutPanel11.TabIndex = 0;
            // 
            // lblSelectRoute
            // 
            this.lblSelectRoute.AutoSize = true;
            this.lblSelectRoute.Location = new System.Drawing.Point(3, 0);
            this.lblSelectRoute.Name = "lblSelectRoute";
            this.lblSelectRoute.Size = new System.Drawing.Size(66, 13);
            this.lblSelectRoute.TabIndex = 0;
            this.lblSelectRoute.Text = "SelectRoute";
            // 
            // cmbRoute
            // 
            this.cmbRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoute.FormattingEnabled = true;
            this.cmbRoute.Location = new System.Drawing.Point(75, 3);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.Size = new System.Drawing.Size(139, 21);
            this.cmbRoute.TabIndex = 1;
            this.cmbRoute.SelectedIndexChanged += new System.EventHandler(this.cmbRoute_SelectedIndexChanged);
            // 
            // checkboxlistCheckpoint
            // 
            this.checkboxlistCheckpoint.ContextMenuStrip = this.contextMenuStriproute;
            this.checkboxlistCheckpoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkboxlistCheckpoint.FormattingEnabled = true;
            this.checkboxlistCheckpoint.Location = new System.Drawing.Point(3, 45);
            this.checkboxlistCheckpoint.Name = "checkboxlistCheckpoint";
            this.checkboxlistCheckpoint.ScrollAlwaysVisible = true;
            this.checkboxlistCheckpoint.Size = new System.Drawing.Size(234, 251);
            this.checkboxlistCheckpoint.TabIndex = 1;
            // 
            // btnRouteStup
            // 
            this.btnRouteStup.Image = ((System.Drawing.Image)(resources.GetObject("btnRouteStup.Image")));
            this.btnRouteStup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRouteStup.Location = new System.Drawing.Point(3, 302);
            this.btnRouteStup.Name = "btnRouteStup";
            this.btnRouteStup.Size = new System.Drawing.Size(117, 23);
            this.btnRouteStup.TabIndex = 2;
            this.btnRouteStup.Text = "Route Setup";
            this.btnRouteStup.UseVisualStyleBackColor = true;
            this.btnRouteStup.Click += new System.EventHandler(this.btnRouteStup_Click);
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel19, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel20, 0, 1);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(261, 3);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 2;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.90148F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.09852F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(512, 609);
            this.tableLayoutPanel18.TabIndex = 1;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 1;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Controls.Add(this.gridRouteCheckpoints, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.btnSaveRouteCheckpoint, 0, 1);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 2;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.83162F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.16838F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(506, 237);
            this.tableLayoutPanel19.TabIndex = 2;
            // 
            // gridRouteCheckpoints
            // 
            this.gridRouteCheckpoints.ColumnAutoResize = true;
            this.gridRouteCheckpoints.ContextMenuStrip = this.contextMenuStriproute;
            gridRouteCheckpoints_DesignTimeLayout.LayoutString = resources.GetString("gridRouteCheckpoints_DesignTimeLayout.LayoutString");
            this.gridRouteCheckpoints.DesignTimeLayout = gridRouteCheckpoints_DesignTimeLayout;
            this.gridRouteCheckpoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridRouteCheckpoints.GroupByBoxVisible = false;
            this.gridRouteCheckpoints.Location = new System.Drawing.Point(3, 3);
            this.gridRouteCheckpoints.Name = "gridRouteCheckpoints";
            this.gridRouteCheckpoints.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridRouteCheckpoints.Size = new System.Drawing.Size(376, 196);
            this.gridRouteCheckpoints.TabIndex = 1;
            // 
            // btnSaveRouteCheckpoint
            // 
            this.btnSaveRouteCheckpoint.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveRouteCheckpoint.Image")));
            this.btnSaveRouteCheckpoint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveRouteCheckpoint.Location = new System.Drawing.Point(3, 206);
            this.btnSaveRouteCheckpoint.Name = "btnSaveRouteCheckpoint";
            this.btnSaveRouteCheckpoint.Size = new System.Drawing.Size(75, 23);
            this.btnSaveRouteCheckpoint.TabIndex = 2;
            this.btnSaveRouteCheckpoint.Text = "Save";
            this.btnSaveRouteCheckpoint.UseVisualStyleBackColor = true;
            this.btnSaveRouteCheckpoint.Click += new System.EventHandler(this.btnSaveRouteCheckpoint_Click);
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel20.ColumnCount = 1;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Controls.Add(this.txtPreview, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.btnPreview, 0, 0);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(3, 246);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 2;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.76812F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.23189F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(506, 360);
            this.tableLayoutPanel20.TabIndex = 3;
            // 
            // txtPreview
            // 
            this.txtPreview.ContextMenuStrip = this.contextMenuStriproute;
            this.txtPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPreview.Location = new System.Drawing.Point(3, 52);
            this.txtPreview.Multiline = true;
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPreview.Size = new System.Drawing.Size(500, 305);
            this.txtPreview.TabIndex = 8;
            // 
            // btnPreview
            // 
            this.btnPreview.HighlightActiveButton = false;
            this.btnPreview.ImageSize = new System.Drawing.Size(36, 36);
            this.btnPreview.Location = new System.Drawing.Point(3, 3);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.ShowFocusRectangle = false;
            this.btnPreview.Size = new System.Drawing.Size(94, 23);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // toolStripRoute
            // 
            this.toolStripRoute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton16});
            this.toolStripRoute.Location = new System.Drawing.Point(0, 0);
            this.toolStripRoute.Name = "toolStripRoute";
            this.toolStripRoute.Size = new System.Drawing.Size(776, 25);
            this.toolStripRoute.TabIndex = 5;
            this.toolStripRoute.Text = "toolStrip3";
            this.toolStripRoute.Visible = false;
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton16.Text = "Close";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // tabWorkGroup
            // 
            this.tabWorkGroup.Controls.Add(this.pnlMainWorkGroup);
            this.tabWorkGroup.Location = new System.Drawing.Point(1, 21);
            this.tabWorkGroup.Name = "tabWorkGroup";
            this.tabWorkGroup.Size = new System.Drawing.Size(776, 615);
            this.tabWorkGroup.TabStop = true;
            this.tabWorkGroup.Tag = "GuardAndPatrolManagement";
            this.tabWorkGroup.Text = "WorkingGroup";
            // 
            // pnlMainWorkGroup
            // 
            this.pnlMainWorkGroup.Controls.Add(this.tableLayoutPanel21);
            this.pnlMainWorkGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainWorkGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlMainWorkGroup.Name = "pnlMainWorkGroup";
            this.pnlMainWorkGroup.Size = new System.Drawing.Size(776, 615);
            this.pnlMainWorkGroup.TabIndex = 0;
            this.pnlMainWorkGroup.Tag = "GuardAndPatrolManagement";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel21.ColumnCount = 1;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.ContextMenuStrip = this.contextMenuStripWorkGroup;
            this.tableLayoutPanel21.Controls.Add(this.grpSelectPeriod, 0, 2);
            this.tableLayoutPanel21.Controls.Add(this.tableLayoutPanel23, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.uiGroupBox6, 0, 3);
            this.tableLayoutPanel21.Controls.Add(this.toolStripWorlGroup, 0, 0);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 4;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.044405F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.77386F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.10612F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.07563F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel21.TabIndex = 2;
            // 
            // contextMenuStripWorkGroup
            // 
            this.contextMenuStripWorkGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExitWorkGroup});
            this.contextMenuStripWorkGroup.Name = "contextmnuMain";
            this.contextMenuStripWorkGroup.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitWorkGroup
            // 
            this.mnuExitWorkGroup.Name = "mnuExitWorkGroup";
            this.mnuExitWorkGroup.Size = new System.Drawing.Size(93, 22);
            this.mnuExitWorkGroup.Text = "Exit";
            this.mnuExitWorkGroup.Click += new System.EventHandler(this.toolStripMenuItemWorkGroup_Click);
            // 
            // grpSelectPeriod
            // 
            this.grpSelectPeriod.ContextMenuStrip = this.contextMenuStripWorkGroup;
            this.grpSelectPeriod.Controls.Add(this.gridSelectPeriod);
            this.grpSelectPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSelectPeriod.Enabled = false;
            this.grpSelectPeriod.Location = new System.Drawing.Point(7, 307);
            this.grpSelectPeriod.Margin = new System.Windows.Forms.Padding(7);
            this.grpSelectPeriod.Name = "grpSelectPeriod";
            this.grpSelectPeriod.Padding = new System.Windows.Forms.Padding(8);
            this.grpSelectPeriod.Size = new System.Drawing.Size(762, 152);
            this.grpSelectPeriod.TabIndex = 12;
            this.grpSelectPeriod.Text = "uiGroupBox6";
            // 
            // gridSelectPeriod
            // 
            this.gridSelectPeriod.ColumnAutoResize = true;
            this.gridSelectPeriod.ContextMenuStrip = this.contextMenuStripWorkGroup;
            gridSelectPeriod_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.gridSelectPeriod.DesignTimeLayout = gridSelectPeriod_DesignTimeLayout;
            this.gridSelectPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSelectPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridSelectPeriod.GroupByBoxVisible = false;
            this.gridSelectPeriod.Location = new System.Drawing.Point(11, 24);
            this.gridSelectPeriod.Name = "gridSelectPeriod";
            this.gridSelectPeriod.Size = new System.Drawing.Size(740, 117);
            this.gridSelectPeriod.TabIndex = 0;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 1;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.11735F));
            this.tableLayoutPanel23.Controls.Add(this.gridWorkGroup, 0, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(3, 34);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 263F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(770, 263);
            this.tableLayoutPanel23.TabIndex = 9;
            // 
            // gridWorkGroup
            // 
            this.gridWorkGroup.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridWorkGroup.ColumnAutoResize = true;
            this.gridWorkGroup.ContextMenuStrip = this.contextMenuStripWorkGroup;
            gridWorkGroup_DesignTimeLayout.LayoutString = resources.GetString("gridWorkGroup_DesignTimeLayout.LayoutString");
            this.gridWorkGroup.DesignTimeLayout = gridWorkGroup_DesignTimeLayout;
            this.gridWorkGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWorkGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridWorkGroup.GroupByBoxVisible = false;
            this.gridWorkGroup.Location = new System.Drawing.Point(3, 3);
            this.gridWorkGroup.Name = "gridWorkGroup";
            this.gridWorkGroup.Size = new System.Drawing.Size(764, 257);
            this.gridWorkGroup.TabIndex = 7;
            this.gridWorkGroup.SelectionChanged += new System.EventHandler(this.gridWorkGroup_SelectionChanged);
            this.gridWorkGroup.Click += new System.EventHandler(this.gridWorkGroup_SelectionChanged);
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.tableLayoutPanel22);
            this.uiGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox6.Location = new System.Drawing.Point(3, 469);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(770, 143);
            this.uiGroupBox6.TabIndex = 0;
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 2;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.61658F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.38342F));
            this.tableLayoutPanel22.ContextMenuStrip = this.contextMenuStripWorkGroup;
            this.tableLayoutPanel22.Controls.Add(this.lblWorkGroupName, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.lblWorkGroupStartDate, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.lblWorkingGroupPeriod, 0, 2);
            this.tableLayoutPanel22.Controls.Add(this.faDatePickerWorkGroup, 1, 1);
            this.tableLayoutPanel22.Controls.Add(this.lblSelectCalendar, 0, 3);
            this.tableLayoutPanel22.Controls.Add(this.cmbCalendar, 1, 3);
            this.tableLayoutPanel22.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.txtWorkingGroupPeriod, 1, 2);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(3, 2);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 4;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.27523F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.71756F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.90076F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.37405F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(764, 131);
            this.tableLayoutPanel22.TabIndex = 1;
            // 
            // lblWorkGroupName
            // 
            this.lblWorkGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWorkGroupName.AutoSize = true;
            this.lblWorkGroupName.Location = new System.Drawing.Point(3, 13);
            this.lblWorkGroupName.Name = "lblWorkGroupName";
            this.lblWorkGroupName.Size = new System.Drawing.Size(90, 13);
            this.lblWorkGroupName.TabIndex = 0;
            this.lblWorkGroupName.Text = "WorkGroupName";
            // 
            // lblWorkGroupStartDate
            // 
            this.lblWorkGroupStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWorkGroupStartDate.AutoSize = true;
            this.lblWorkGroupStartDate.Location = new System.Drawing.Point(3, 49);
            this.lblWorkGroupStartDate.Name = "lblWorkGroupStartDate";
            this.lblWorkGroupStartDate.Size = new System.Drawing.Size(52, 13);
            this.lblWorkGroupStartDate.TabIndex = 1;
            this.lblWorkGroupStartDate.Text = "StratDate";
            // 
            // lblWorkingGroupPeriod
            // 
            this.lblWorkingGroupPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWorkingGroupPeriod.AutoSize = true;
            this.lblWorkingGroupPeriod.Location = new System.Drawing.Point(3, 81);
            this.lblWorkingGroupPeriod.Name = "lblWorkingGroupPeriod";
            this.lblWorkingGroupPeriod.Size = new System.Drawing.Size(106, 13);
            this.lblWorkingGroupPeriod.TabIndex = 2;
            this.lblWorkingGroupPeriod.Text = "WorkingGroupPeriod";
            // 
            // faDatePickerWorkGroup
            // 
            this.faDatePickerWorkGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.faDatePickerWorkGroup.Enabled = false;
            this.faDatePickerWorkGroup.Location = new System.Drawing.Point(137, 45);
            this.faDatePickerWorkGroup.Name = "faDatePickerWorkGroup";
            this.faDatePickerWorkGroup.Size = new System.Drawing.Size(154, 22);
            this.faDatePickerWorkGroup.TabIndex = 1;
            this.faDatePickerWorkGroup.Leave += new System.EventHandler(this.faDatePickerWorkGroup_Leave);
            // 
            // lblSelectCalendar
            // 
            this.lblSelectCalendar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSelectCalendar.AutoSize = true;
            this.lblSelectCalendar.Location = new System.Drawing.Point(3, 110);
            this.lblSelectCalendar.Name = "lblSelectCalendar";
            this.lblSelectCalendar.Size = new System.Drawing.Size(82, 13);
            this.lblSelectCalendar.TabIndex = 6;
            this.lblSelectCalendar.Text = "Select Calendar";
            // 
            // cmbCalendar
            // 
            this.cmbCalendar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalendar.Enabled = false;
            this.cmbCalendar.FormattingEnabled = true;
            this.cmbCalendar.Location = new System.Drawing.Point(137, 106);
            this.cmbCalendar.Name = "cmbCalendar";
            this.cmbCalendar.Size = new System.Drawing.Size(154, 21);
            this.cmbCalendar.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.txtWorkGroupName);
            this.flowLayoutPanel1.Controls.Add(this.txtWorkGroupCode);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(137, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(624, 33);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // txtWorkGroupName
            // 
            this.txtWorkGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWorkGroupName.Enabled = false;
            this.txtWorkGroupName.Location = new System.Drawing.Point(3, 3);
            this.txtWorkGroupName.MaxLength = 25;
            this.txtWorkGroupName.Name = "txtWorkGroupName";
            this.txtWorkGroupName.Size = new System.Drawing.Size(154, 20);
            this.txtWorkGroupName.TabIndex = 0;
            // 
            // txtWorkGroupCode
            // 
            this.txtWorkGroupCode.Location = new System.Drawing.Point(163, 3);
            this.txtWorkGroupCode.Name = "txtWorkGroupCode";
            this.txtWorkGroupCode.Size = new System.Drawing.Size(87, 20);
            this.txtWorkGroupCode.TabIndex = 5;
            this.txtWorkGroupCode.Visible = false;
            // 
            // txtWorkingGroupPeriod
            // 
            this.txtWorkingGroupPeriod.Enabled = false;
            this.txtWorkingGroupPeriod.Location = new System.Drawing.Point(137, 76);
            this.txtWorkingGroupPeriod.Mask = "000";
            this.txtWorkingGroupPeriod.Name = "txtWorkingGroupPeriod";
            this.txtWorkingGroupPeriod.Size = new System.Drawing.Size(154, 20);
            this.txtWorkingGroupPeriod.TabIndex = 2;
            this.txtWorkingGroupPeriod.Text = "1";
            this.txtWorkingGroupPeriod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWorkingGroupPeriod_KeyUp);
            this.txtWorkingGroupPeriod.Leave += new System.EventHandler(this.txtWorkingGroupPeriod_Leave);
            // 
            // toolStripWorlGroup
            // 
            this.toolStripWorlGroup.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripWorlGroup.Location = new System.Drawing.Point(0, 0);
            this.toolStripWorlGroup.Name = "toolStripWorlGroup";
            this.toolStripWorlGroup.Size = new System.Drawing.Size(776, 27);
            this.toolStripWorlGroup.TabIndex = 13;
            this.toolStripWorlGroup.TabStop = true;
            this.toolStripWorlGroup.Text = "toolStrip3";
            this.toolStripWorlGroup.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripWorlGroup_ItemClicked);
            // 
            // tabMultiDayPlan
            // 
            this.tabMultiDayPlan.Controls.Add(this.pnlMutiDayplan);
            this.tabMultiDayPlan.Location = new System.Drawing.Point(1, 21);
            this.tabMultiDayPlan.Name = "tabMultiDayPlan";
            this.tabMultiDayPlan.Size = new System.Drawing.Size(776, 615);
            this.tabMultiDayPlan.TabStop = true;
            this.tabMultiDayPlan.Text = "MultiDayPlan";
            // 
            // pnlMutiDayplan
            // 
            this.pnlMutiDayplan.Controls.Add(this.tbleyoutMultiDayPlan);
            this.pnlMutiDayplan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMutiDayplan.Location = new System.Drawing.Point(0, 0);
            this.pnlMutiDayplan.Name = "pnlMutiDayplan";
            this.pnlMutiDayplan.Size = new System.Drawing.Size(776, 615);
            this.pnlMutiDayplan.TabIndex = 0;
            // 
            // tbleyoutMultiDayPlan
            // 
            this.tbleyoutMultiDayPlan.ColumnCount = 1;
            this.tbleyoutMultiDayPlan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbleyoutMultiDayPlan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbleyoutMultiDayPlan.Controls.Add(this.toolStripMultiDayPlan, 0, 0);
            this.tbleyoutMultiDayPlan.Controls.Add(this.tableLayoutPanel29, 0, 2);
            this.tbleyoutMultiDayPlan.Controls.Add(this.chkListMultiDay, 0, 1);
            this.tbleyoutMultiDayPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbleyoutMultiDayPlan.Location = new System.Drawing.Point(0, 0);
            this.tbleyoutMultiDayPlan.Name = "tbleyoutMultiDayPlan";
            this.tbleyoutMultiDayPlan.RowCount = 3;
            this.tbleyoutMultiDayPlan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tbleyoutMultiDayPlan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.43609F));
            this.tbleyoutMultiDayPlan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70.67669F));
            this.tbleyoutMultiDayPlan.Size = new System.Drawing.Size(776, 615);
            this.tbleyoutMultiDayPlan.TabIndex = 0;
            // 
            // toolStripMultiDayPlan
            // 
            this.toolStripMultiDayPlan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMultiDaySave,
            this.btnMultiDayDelete,
            this.brnExitMultiDayPlan});
            this.toolStripMultiDayPlan.Location = new System.Drawing.Point(0, 0);
            this.toolStripMultiDayPlan.Name = "toolStripMultiDayPlan";
            this.toolStripMultiDayPlan.Size = new System.Drawing.Size(776, 25);
            this.toolStripMultiDayPlan.TabIndex = 0;
            this.toolStripMultiDayPlan.Text = "toolStrip3";
            // 
            // btnMultiDaySave
            // 
            this.btnMultiDaySave.Image = global::GuardAndPatrolManagement.Properties.Resources.Save;
            this.btnMultiDaySave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMultiDaySave.Name = "btnMultiDaySave";
            this.btnMultiDaySave.Size = new System.Drawing.Size(51, 22);
            this.btnMultiDaySave.Text = "Save";
            this.btnMultiDaySave.Click += new System.EventHandler(this.MultiDaySave_Click);
            // 
            // btnMultiDayDelete
            // 
            this.btnMultiDayDelete.Image = global::GuardAndPatrolManagement.Properties.Resources.delete;
            this.btnMultiDayDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMultiDayDelete.Name = "btnMultiDayDelete";
            this.btnMultiDayDelete.Size = new System.Drawing.Size(60, 22);
            this.btnMultiDayDelete.Text = "Delete";
            this.btnMultiDayDelete.Click += new System.EventHandler(this.btnMultiDayDelete_Click);
            // 
            // brnExitMultiDayPlan
            // 
            this.brnExitMultiDayPlan.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.brnExitMultiDayPlan.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.brnExitMultiDayPlan.Name = "brnExitMultiDayPlan";
            this.brnExitMultiDayPlan.Size = new System.Drawing.Size(56, 22);
            this.brnExitMultiDayPlan.Text = "Close";
            this.brnExitMultiDayPlan.Click += new System.EventHandler(this.brnExitMultiDayPlan_Click);
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 2;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.33105F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.66895F));
            this.tableLayoutPanel29.Controls.Add(this.grbChooseMonth, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.gridMultiDayPlan, 1, 0);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.Location = new System.Drawing.Point(3, 183);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
        }
    }
}
