using System.Collections.Generic;

namespace GuardAndPatrolManagement
{
    using System;
    using System.Windows.Forms;

    public partial class frmMain
    {
        private void InitializeComponentPart2()
        {
            Janus.Windows.GridEX.GridEXLayout gridEventsLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Janus.Windows.GridEX.GridEXLayout gridDeviceLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridCheckpointsLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridGroupsLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridGroupsCheckpointsLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.layoutMain.Controls.Add(this.txtEventName, 1, 1);
            this.layoutMain.Controls.Add(this.txtEventCode, 1, 0);
            this.layoutMain.Controls.Add(this.lblEventCode, 0, 0);
            this.layoutMain.Controls.Add(this.lblEventName, 0, 1);
            this.layoutMain.Controls.Add(this.lblImportance, 0, 2);
            this.layoutMain.Dock = DockStyle.Top;
            this.layoutMain.Location = new System.Drawing.Point(3, 2);
            this.layoutMain.Name = "layoutMain";
            this.layoutMain.RowCount = 3;
            this.layoutMain.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layoutMain.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layoutMain.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layoutMain.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutMain.Size = new System.Drawing.Size(764, 80);
            this.layoutMain.TabIndex = 2;
            // 
            // comboImportance
            // 
            this.comboImportance.Anchor = AnchorStyles.Left;
            this.comboImportance.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.comboImportance.Enabled = false;
            this.comboImportance.Location = new System.Drawing.Point(83, 56);
            this.comboImportance.Name = "comboImportance";
            this.comboImportance.Size = new System.Drawing.Size(104, 20);
            this.comboImportance.TabIndex = 2;
            // 
            // txtEventName
            // 
            this.txtEventName.Anchor = AnchorStyles.Left;
            this.txtEventName.Enabled = false;
            this.txtEventName.Location = new System.Drawing.Point(83, 29);
            this.txtEventName.MaxLength = 25;
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.Size = new System.Drawing.Size(104, 20);
            this.txtEventName.TabIndex = 1;
            // 
            // txtEventCode
            // 
            this.txtEventCode.Anchor = AnchorStyles.Left;
            this.txtEventCode.Enabled = false;
            this.txtEventCode.Location = new System.Drawing.Point(83, 3);
            this.txtEventCode.MaxLength = 3;
            this.txtEventCode.Name = "txtEventCode";
            this.txtEventCode.Size = new System.Drawing.Size(104, 20);
            this.txtEventCode.TabIndex = 0;
            this.txtEventCode.TextChanged += new System.EventHandler(this.txtEventCode_TextChanged);
            // 
            // lblEventCode
            // 
            this.lblEventCode.Anchor = AnchorStyles.Left;
            this.lblEventCode.AutoSize = true;
            this.lblEventCode.Location = new System.Drawing.Point(3, 6);
            this.lblEventCode.Margin = new Padding(3);
            this.lblEventCode.Name = "lblEventCode";
            this.lblEventCode.Size = new System.Drawing.Size(66, 13);
            this.lblEventCode.TabIndex = 3;
            this.lblEventCode.Text = "Event Code:";
            // 
            // lblEventName
            // 
            this.lblEventName.Anchor = AnchorStyles.Left;
            this.lblEventName.AutoSize = true;
            this.lblEventName.Location = new System.Drawing.Point(3, 32);
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.Size = new System.Drawing.Size(69, 13);
            this.lblEventName.TabIndex = 4;
            this.lblEventName.Text = "Event Name:";
            // 
            // lblImportance
            // 
            this.lblImportance.Anchor = AnchorStyles.Left;
            this.lblImportance.AutoSize = true;
            this.lblImportance.Location = new System.Drawing.Point(3, 59);
            this.lblImportance.Name = "lblImportance";
            this.lblImportance.Size = new System.Drawing.Size(63, 13);
            this.lblImportance.TabIndex = 5;
            this.lblImportance.Text = "Importance:";
            // 
            // gridEvents
            // 
            this.gridEvents.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridEvents.ColumnAutoResize = true;
            this.gridEvents.ContextMenuStrip = this.contextmnuEvent;
            gridEventsLayout.LayoutString = resources.GetString("gridEvents_DesignTimeLayout.LayoutString");
            this.gridEvents.DesignTimeLayout = gridEventsLayout;
            this.gridEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridEvents.GridLineColor = System.Drawing.SystemColors.Control;
            this.gridEvents.GroupByBoxVisible = false;
            this.gridEvents.Location = new System.Drawing.Point(3, 33);
            this.gridEvents.Name = "gridEvents";
            this.gridEvents.Size = new System.Drawing.Size(770, 457);
            this.gridEvents.TabIndex = 4;
            this.gridEvents.SelectionChanged += new System.EventHandler(this.gridEvents_SelectionChanged);

            // 
            // tabDevice
            // 
            this.tabDevice.Controls.Add(this.pnlMainDevice);
            this.tabDevice.Location = new System.Drawing.Point(1, 21);
            this.tabDevice.Name = "tabDevice";
            this.tabDevice.Size = new System.Drawing.Size(776, 615);
            this.tabDevice.TabStop = true;
            this.tabDevice.Text = "Device";
            // 
            // pnlMainDevice
            // 
            this.pnlMainDevice.Controls.Add(this.splitContainer2);
            this.pnlMainDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainDevice.Location = new System.Drawing.Point(0, 0);
            this.pnlMainDevice.Name = "pnlMainDevice";
            this.pnlMainDevice.Size = new System.Drawing.Size(776, 615);
            this.pnlMainDevice.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.toolStripDevice);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanel25);
            this.splitContainer2.Size = new System.Drawing.Size(776, 615);
            this.splitContainer2.SplitterDistance = 27;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // toolStripDevice
            // 
            this.toolStripDevice.AllowDrop = true;
            this.toolStripDevice.ContextMenuStrip = this.contextMenuStripDevice;
            this.toolStripDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.btnGetFromDeviceD,
                    this.toolStripSeparator4,
                    this.btnEditD,
                    this.btnDeleteD,
                    this.toolStripSeparator6,
                    this.btnSaveD,
                    this.btnCancelD,
                    this.toolStripSeparator15,
                    this.btnHelpD,
                    this.btnExitD});
            this.toolStripDevice.Location = new System.Drawing.Point(0, 0);
            this.toolStripDevice.Name = "toolStripDevice";
            this.toolStripDevice.Size = new System.Drawing.Size(776, 25);
            this.toolStripDevice.TabIndex = 0;
            this.toolStripDevice.Text = "toolStrip1";
            this.toolStripDevice.Visible = false;
            // 
            // contextMenuStripDevice
            // 
            this.contextMenuStripDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.mnuExitDevice});
            this.contextMenuStripDevice.Name = "contextmnuMain";
            this.contextMenuStripDevice.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitDevice
            // 
            this.mnuExitDevice.Name = "mnuExitDevice";
            this.mnuExitDevice.Size = new System.Drawing.Size(93, 22);
            this.mnuExitDevice.Text = "Exit";
            this.mnuExitDevice.Click += new System.EventHandler(this.mnuExitDevice_Click);
            // 
            // btnGetFromDeviceD
            // 
            this.btnGetFromDeviceD.Font = new System.Drawing.Font("Tahoma", 8.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetFromDeviceD.Image = ((System.Drawing.Image)(resources.GetObject("btnGetFromDeviceD.Image")));
            this.btnGetFromDeviceD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGetFromDeviceD.Name = "btnGetFromDeviceD";
            this.btnGetFromDeviceD.Size = new System.Drawing.Size(120, 22);
            this.btnGetFromDeviceD.Text = "Get From Device";
            this.btnGetFromDeviceD.Click += new System.EventHandler(this.btnGetFromDeviceD_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEditD
            // 
            this.btnEditD.Image = global::GuardAndPatrolManagement.Properties.Resources.edit;
            this.btnEditD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditD.Name = "btnEditD";
            this.btnEditD.Size = new System.Drawing.Size(47, 22);
            this.btnEditD.Text = "Edit";
            this.btnEditD.Click += new System.EventHandler(this.btnEditD_Click);
            // 
            // btnDeleteD
            // 
            this.btnDeleteD.Image = global::GuardAndPatrolManagement.Properties.Resources.delete;
            this.btnDeleteD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteD.Name = "btnDeleteD";
            this.btnDeleteD.Size = new System.Drawing.Size(60, 22);
            this.btnDeleteD.Text = "Delete";
            this.btnDeleteD.Click += new System.EventHandler(this.btnDeleteD_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSaveD
            // 
            this.btnSaveD.Enabled = false;
            this.btnSaveD.Image = global::GuardAndPatrolManagement.Properties.Resources.save1;
            this.btnSaveD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveD.Name = "btnSaveD";
            this.btnSaveD.Size = new System.Drawing.Size(51, 22);
            this.btnSaveD.Text = "Save";
            this.btnSaveD.Click += new System.EventHandler(this.btnSaveD_Click);
            // 
            // btnCancelD
            // 
            this.btnCancelD.Enabled = false;
            this.btnCancelD.Image = global::GuardAndPatrolManagement.Properties.Resources.Cancel;
            this.btnCancelD.Name = "btnCancelD";
            this.btnCancelD.Size = new System.Drawing.Size(63, 22);
            this.btnCancelD.Text = "Cancel";
            this.btnCancelD.Click += new System.EventHandler(this.btnCancelD_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // btnHelpD
            // 
            this.btnHelpD.Image = global::GuardAndPatrolManagement.Properties.Resources.Help;
            this.btnHelpD.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnHelpD.Name = "btnHelpD";
            this.btnHelpD.Size = new System.Drawing.Size(52, 22);
            this.btnHelpD.Text = "Help";
            this.btnHelpD.Click += new System.EventHandler(this.btnHelpD_Click);
            // 
            // btnExitD
            // 
            this.btnExitD.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnExitD.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnExitD.Name = "btnExitD";
            this.btnExitD.Size = new System.Drawing.Size(56, 22);
            this.btnExitD.Text = "Close";
            this.btnExitD.Click += new System.EventHandler(this.mnuExitDevice_Click);
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel25.ContextMenuStrip = this.contextMenuStripDevice;
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel26, 0, 1);
            this.tableLayoutPanel25.Controls.Add(this.gridDevice, 0, 0);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 2;
            this.tableLayoutPanel25.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 73.67725F));
            this.tableLayoutPanel25.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 26.32275F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(776, 587);
            this.tableLayoutPanel25.TabIndex = 0;
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel26.ColumnCount = 1;
            this.tableLayoutPanel26.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel26.Controls.Add(this.grpMessageD, 0, 1);
            this.tableLayoutPanel26.Controls.Add(this.tableLayoutPanel28, 0, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(3, 435);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 2;
            this.tableLayoutPanel26.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 38.14433F));
            this.tableLayoutPanel26.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 61.85567F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(770, 149);
            this.tableLayoutPanel26.TabIndex = 1;
            // 
            // grpMessageD
            // 
            this.grpMessageD.BackColor = System.Drawing.SystemColors.Control;
            this.grpMessageD.Controls.Add(this.lblMessageD);
            this.grpMessageD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMessageD.ForeColor = System.Drawing.Color.Maroon;
            this.grpMessageD.Location = new System.Drawing.Point(3, 59);
            this.grpMessageD.Name = "grpMessageD";
            this.grpMessageD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpMessageD.Size = new System.Drawing.Size(764, 87);
            this.grpMessageD.TabIndex = 10;
            this.grpMessageD.Text = "Alarm";
            // 
            // lblMessageD
            // 
            this.lblMessageD.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblMessageD.AutoSize = true;
            this.lblMessageD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMessageD.Location = new System.Drawing.Point(470, 16);
            this.lblMessageD.Name = "lblMessageD";
            this.lblMessageD.Size = new System.Drawing.Size(288, 13);
            this.lblMessageD.TabIndex = 0;
            this.lblMessageD.Text = "جهت تکمیل اطلاعات گرفته شده از دستگاه آنها را ویرایش کنید";
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel28.ColumnCount = 2;
            this.tableLayoutPanel28.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel28.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.ContextMenuStrip = this.contextMenuStripDevice;
            this.tableLayoutPanel28.Controls.Add(this.txtDeviceName, 1, 1);
            this.tableLayoutPanel28.Controls.Add(this.lblDeviceCode1, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.lblDeviceName, 0, 1);
            this.tableLayoutPanel28.Controls.Add(this.txtDeviceCode1, 1, 0);
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel28.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 2;
            this.tableLayoutPanel28.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel28.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(764, 50);
            this.tableLayoutPanel28.TabIndex = 9;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Anchor = AnchorStyles.Left;
            this.txtDeviceName.Enabled = false;
            this.txtDeviceName.Location = new System.Drawing.Point(113, 28);
            this.txtDeviceName.MaxLength = 30;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(250, 20);
            this.txtDeviceName.TabIndex = 1;
            // 
            // lblDeviceCode1
            // 
            this.lblDeviceCode1.Anchor = AnchorStyles.Left;
            this.lblDeviceCode1.AutoSize = true;
            this.lblDeviceCode1.BackColor = System.Drawing.SystemColors.Control;
            this.lblDeviceCode1.Location = new System.Drawing.Point(3, 6);
            this.lblDeviceCode1.Name = "lblDeviceCode1";
            this.lblDeviceCode1.Size = new System.Drawing.Size(69, 13);
            this.lblDeviceCode1.TabIndex = 3;
            this.lblDeviceCode1.Text = "Device Code";
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Anchor = AnchorStyles.Left;
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(3, 31);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(72, 13);
            this.lblDeviceName.TabIndex = 4;
            this.lblDeviceName.Text = "Device Name";
            // 
            // txtDeviceCode1
            // 
            this.txtDeviceCode1.Enabled = false;
            this.txtDeviceCode1.Location = new System.Drawing.Point(113, 3);
            this.txtDeviceCode1.MaxLength = 4;
            this.txtDeviceCode1.Name = "txtDeviceCode1";
            this.txtDeviceCode1.Size = new System.Drawing.Size(104, 20);
            this.txtDeviceCode1.TabIndex = 0;
            // 
            // gridDevice
            // 
            this.gridDevice.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridDevice.ColumnAutoResize = true;
            gridDeviceLayout.LayoutString = resources.GetString("gridDevice_DesignTimeLayout.LayoutString");
            this.gridDevice.DesignTimeLayout = gridDeviceLayout;
            this.gridDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDevice.GroupByBoxVisible = false;
            this.gridDevice.Location = new System.Drawing.Point(3, 3);
            this.gridDevice.Name = "gridDevice";
            this.gridDevice.Size = new System.Drawing.Size(770, 426);
            this.gridDevice.TabIndex = 2;
            this.gridDevice.SelectionChanged += new System.EventHandler(this.gridDevice_SelectionChanged);
            // 
            // tabCheckpoints
            // 
            this.tabCheckpoints.Controls.Add(this.pnlMainCheckpoints);
            this.tabCheckpoints.Location = new System.Drawing.Point(1, 21);
            this.tabCheckpoints.Name = "tabCheckpoints";
            this.tabCheckpoints.Size = new System.Drawing.Size(776, 615);
            this.tabCheckpoints.TabStop = true;
            this.tabCheckpoints.Tag = "GuardAndPatrolManagement";
            this.tabCheckpoints.Text = "Checkpoints";
            // 
            // pnlMainCheckpoints
            // 
            this.pnlMainCheckpoints.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMainCheckpoints.Controls.Add(this.tableLayoutPanel2);
            this.pnlMainCheckpoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainCheckpoints.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCheckpoints.Name = "pnlMainCheckpoints";
            this.pnlMainCheckpoints.Size = new System.Drawing.Size(776, 615);
            this.pnlMainCheckpoints.TabIndex = 1;
            this.pnlMainCheckpoints.Tag = "GuardAndPatrolManagement";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.toolStripCheckpoint, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.uiGroupBox2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.gridCheckpoints, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 5.044586F));
            this.tableLayoutPanel2.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 69.48298F));
            this.tableLayoutPanel2.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 25.47289F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(776, 615);
            this.tableLayoutPanel2.TabIndex = 1;
            this.tableLayoutPanel2.Tag = "GuardAndPatrolManagement";
            // 
            // toolStripCheckpoint
            // 
            this.toolStripCheckpoint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.btnCheckPointsGetFromDevice,
                    this.toolStripSeparator1,
                    this.btnNewC,
                    this.btnEditC,
                    this.btnDeleteC,
                    this.toolStripSeparator7,
                    this.btnSaveC,
                    this.btnCancelC,
                    this.toolStripSeparator16,
                    this.btnHelpC,
                    this.btnExitC});
            this.toolStripCheckpoint.Location = new System.Drawing.Point(0, 0);
            this.toolStripCheckpoint.Name = "toolStripCheckpoint";
            this.toolStripCheckpoint.Size = new System.Drawing.Size(776, 25);
            this.toolStripCheckpoint.TabIndex = 4;
            this.toolStripCheckpoint.Text = "toolStrip3";
            // 
            // btnCheckPointsGetFromDevice
            // 
            this.btnCheckPointsGetFromDevice.Font = new System.Drawing.Font("Tahoma",
                8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckPointsGetFromDevice.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckPointsGetFromDevice.Image")));
            this.btnCheckPointsGetFromDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheckPointsGetFromDevice.Name = "btnCheckPointsGetFromDevice";
            this.btnCheckPointsGetFromDevice.Size = new System.Drawing.Size(120, 22);
            this.btnCheckPointsGetFromDevice.Text = "Get From Device";
            this.btnCheckPointsGetFromDevice.Click += new System.EventHandler(this.btnCheckPointsGetFromDevice_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNewC
            // 
            this.btnNewC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewC.Image = ((System.Drawing.Image)(resources.GetObject("btnNewC.Image")));
            this.btnNewC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewC.Name = "btnNewC";
            this.btnNewC.Size = new System.Drawing.Size(23, 22);
            this.btnNewC.Text = "toolStripButton1";
            this.btnNewC.Visible = false;
            // 
            // btnEditC
            // 
            this.btnEditC.Image = global::GuardAndPatrolManagement.Properties.Resources.edit;
            this.btnEditC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditC.Name = "btnEditC";
            this.btnEditC.Size = new System.Drawing.Size(47, 22);
            this.btnEditC.Text = "Edit";
            this.btnEditC.Click += new System.EventHandler(this.btnEditC_Click);
            // 
            // btnDeleteC
            // 
            this.btnDeleteC.Image = global::GuardAndPatrolManagement.Properties.Resources.delete;
            this.btnDeleteC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteC.Name = "btnDeleteC";
            this.btnDeleteC.Size = new System.Drawing.Size(60, 22);
            this.btnDeleteC.Text = "Delete";
            this.btnDeleteC.Click += new System.EventHandler(this.btnDeleteC_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSaveC
            // 
            this.btnSaveC.Enabled = false;
            this.btnSaveC.Image = global::GuardAndPatrolManagement.Properties.Resources.save1;
            this.btnSaveC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveC.Name = "btnSaveC";
            this.btnSaveC.Size = new System.Drawing.Size(51, 22);
            this.btnSaveC.Text = "Save";
            this.btnSaveC.Click += new System.EventHandler(this.btnSaveC_Click);
            // 
            // btnCancelC
            // 
            this.btnCancelC.Enabled = false;
            this.btnCancelC.Image = global::GuardAndPatrolManagement.Properties.Resources.Cancel;
            this.btnCancelC.Name = "btnCancelC";
            this.btnCancelC.Size = new System.Drawing.Size(63, 22);
            this.btnCancelC.Text = "Cancel";
            this.btnCancelC.Click += new System.EventHandler(this.btnCancelC_Click_1);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // btnHelpC
            // 
            this.btnHelpC.Image = global::GuardAndPatrolManagement.Properties.Resources.Help;
            this.btnHelpC.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnHelpC.Name = "btnHelpC";
            this.btnHelpC.Size = new System.Drawing.Size(52, 22);
            this.btnHelpC.Text = "Help";
            this.btnHelpC.Click += new System.EventHandler(this.btnHelpC_Click);
            // 
            // btnExitC
            // 
            this.btnExitC.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnExitC.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnExitC.Name = "btnExitC";
            this.btnExitC.Size = new System.Drawing.Size(56, 22);
            this.btnExitC.Text = "Close";
            this.btnExitC.Click += new System.EventHandler(this.mnuExitCheckpoint_Click);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.ContextMenuStrip = this.contextmnuCheckpoint;
            this.uiGroupBox2.Controls.Add(this.tableLayoutPanel3);
            this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 461);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(770, 151);
            this.uiGroupBox2.TabIndex = 1;
            // 
            // contextmnuCheckpoint
            // 
            this.contextmnuCheckpoint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.mnuExitCheckpoint});
            this.contextmnuCheckpoint.Name = "contextmnuMain";
            this.contextmnuCheckpoint.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitCheckpoint
            // 
            this.mnuExitCheckpoint.Name = "mnuExitCheckpoint";
            this.mnuExitCheckpoint.Size = new System.Drawing.Size(93, 22);
            this.mnuExitCheckpoint.Text = "Exit";
            this.mnuExitCheckpoint.Click += new System.EventHandler(this.mnuExitCheckpoint_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel24, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.grpMessageC, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 48.95833F));
            this.tableLayoutPanel3.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 51.04167F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(764, 146);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel24.ColumnCount = 2;
            this.tableLayoutPanel24.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel24.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.ContextMenuStrip = this.contextmnuCheckpoint;
            this.tableLayoutPanel24.Controls.Add(this.txtCheckpointName, 1, 1);
            this.tableLayoutPanel24.Controls.Add(this.lblCheckpointTag, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.lblCheckpointName, 0, 1);
            this.tableLayoutPanel24.Controls.Add(this.txtTag, 1, 0);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 2;
            this.tableLayoutPanel24.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel24.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(758, 65);
            this.tableLayoutPanel24.TabIndex = 7;
            // 
            // txtCheckpointName
            // 
            this.txtCheckpointName.Anchor = AnchorStyles.Left;
            this.txtCheckpointName.Enabled = false;
            this.txtCheckpointName.Location = new System.Drawing.Point(113, 38);
            this.txtCheckpointName.MaxLength = 25;
            this.txtCheckpointName.Name = "txtCheckpointName";
            this.txtCheckpointName.Size = new System.Drawing.Size(104, 20);
            this.txtCheckpointName.TabIndex = 1;
            // 
            // lblCheckpointTag
            // 
            this.lblCheckpointTag.Anchor = AnchorStyles.Left;
            this.lblCheckpointTag.AutoSize = true;
            this.lblCheckpointTag.BackColor = System.Drawing.SystemColors.Control;
            this.lblCheckpointTag.Location = new System.Drawing.Point(3, 9);
            this.lblCheckpointTag.Name = "lblCheckpointTag";
            this.lblCheckpointTag.Size = new System.Drawing.Size(86, 13);
            this.lblCheckpointTag.TabIndex = 3;
            this.lblCheckpointTag.Text = "Checkpoint Tag:";
            // 
            // lblCheckpointName
            // 
            this.lblCheckpointName.Anchor = AnchorStyles.Left;
            this.lblCheckpointName.AutoSize = true;
            this.lblCheckpointName.Location = new System.Drawing.Point(3, 42);
            this.lblCheckpointName.Name = "lblCheckpointName";
            this.lblCheckpointName.Size = new System.Drawing.Size(95, 13);
            this.lblCheckpointName.TabIndex = 4;
            this.lblCheckpointName.Text = "Checkpoint Name:";
            // 
            // txtTag
            // 
            this.txtTag.Enabled = false;
            this.txtTag.Location = new System.Drawing.Point(113, 3);
            this.txtTag.MaxLength = 20;
            this.txtTag.Name = "txtTag";
            this.txtTag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTag.Size = new System.Drawing.Size(104, 20);
            this.txtTag.TabIndex = 0;
            // 
            // grpMessageC
            // 
            this.grpMessageC.Controls.Add(this.lblMessageC);
            this.grpMessageC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMessageC.ForeColor = System.Drawing.Color.Maroon;
            this.grpMessageC.Location = new System.Drawing.Point(3, 74);
            this.grpMessageC.Name = "grpMessageC";
            this.grpMessageC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpMessageC.Size = new System.Drawing.Size(758, 69);
            this.grpMessageC.TabIndex = 8;
            this.grpMessageC.Text = "Alarm";
            // 
            // lblMessageC
            // 
            this.lblMessageC.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblMessageC.AutoSize = true;
            this.lblMessageC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMessageC.Location = new System.Drawing.Point(464, 16);
            this.lblMessageC.Name = "lblMessageC";
            this.lblMessageC.Size = new System.Drawing.Size(288, 13);
            this.lblMessageC.TabIndex = 0;
            this.lblMessageC.Text = "جهت تکمیل اطلاعات گرفته شده از دستگاه آنها را ویرایش کنید";
            // 
            // gridCheckpoints
            // 
            this.gridCheckpoints.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridCheckpoints.ColumnAutoResize = true;
            this.gridCheckpoints.ContextMenuStrip = this.contextmnuCheckpoint;
            gridCheckpointsLayout.LayoutString = resources.GetString("gridCheckpoints_DesignTimeLayout.LayoutString");
            this.gridCheckpoints.DesignTimeLayout = gridCheckpointsLayout;
            this.gridCheckpoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCheckpoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridCheckpoints.GroupByBoxVisible = false;
            this.gridCheckpoints.Location = new System.Drawing.Point(3, 34);
            this.gridCheckpoints.Name = "gridCheckpoints";
            this.gridCheckpoints.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridCheckpoints.Size = new System.Drawing.Size(770, 421);
            this.gridCheckpoints.TabIndex = 5;
            this.gridCheckpoints.SelectionChanged += new System.EventHandler(this.gridCheckpoints_SelectionChanged);

            // 
            // tabGroups
            // 
            this.tabGroups.Controls.Add(this.pnlMainGroups);
            this.tabGroups.Location = new System.Drawing.Point(1, 21);
            this.tabGroups.Name = "tabGroups";
            this.tabGroups.Size = new System.Drawing.Size(572, 602);
            this.tabGroups.TabStop = true;
            this.tabGroups.TabVisible = false;
            this.tabGroups.Tag = "GuardAndPatrolManagement";
            this.tabGroups.Text = "Groups";
            // 
            // pnlMainGroups
            // 
            this.pnlMainGroups.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMainGroups.Controls.Add(this.tableLayoutPanel4);
            this.pnlMainGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainGroups.Location = new System.Drawing.Point(0, 0);
            this.pnlMainGroups.Name = "pnlMainGroups";
            this.pnlMainGroups.Size = new System.Drawing.Size(572, 602);
            this.pnlMainGroups.TabIndex = 1;
            this.pnlMainGroups.Tag = "GuardAndPatrolManagement";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.uiGroupBox10, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.uiGroupBox3, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.uiGroupBox9, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel4.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(572, 602);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // uiGroupBox10
            // 
            this.uiGroupBox10.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox10.ContextMenuStrip = this.contextmnuGroup;
            this.uiGroupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox10.Location = new System.Drawing.Point(3, 494);
            this.uiGroupBox10.Name = "uiGroupBox10";
            this.uiGroupBox10.Size = new System.Drawing.Size(566, 105);
            this.uiGroupBox10.TabIndex = 3;
            // 
            // contextmnuGroup
            // 
            this.contextmnuGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.mnuExitGroup});
            this.contextmnuGroup.Name = "contextmnuMain";
            this.contextmnuGroup.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitGroup
            // 
            this.mnuExitGroup.Name = "mnuExitGroup";
            this.mnuExitGroup.Size = new System.Drawing.Size(93, 22);
            this.mnuExitGroup.Text = "Exit";
            this.mnuExitGroup.Click += new System.EventHandler(this.mnuExitGroup_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox3.ContextMenuStrip = this.contextmnuGroup;
            this.uiGroupBox3.Controls.Add(this.tableLayoutPanel8);
            this.uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox3.Location = new System.Drawing.Point(3, 334);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(566, 94);
            this.uiGroupBox3.TabIndex = 1;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel8.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ContextMenuStrip = this.contextmnuGroup;
            this.tableLayoutPanel8.Controls.Add(this.lblDeviceCode, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblGroupName, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.txtDeviceCode, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtGroupName, 1, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(560, 78);
            this.tableLayoutPanel8.TabIndex = 6;
            // 
            // lblDeviceCode
            // 
            this.lblDeviceCode.Anchor = AnchorStyles.Left;
            this.lblDeviceCode.AutoSize = true;
            this.lblDeviceCode.BackColor = System.Drawing.SystemColors.Control;
            this.lblDeviceCode.Location = new System.Drawing.Point(3, 13);
            this.lblDeviceCode.Name = "lblDeviceCode";
            this.lblDeviceCode.Size = new System.Drawing.Size(72, 13);
            this.lblDeviceCode.TabIndex = 4;
            this.lblDeviceCode.Text = "Device Code:";
            // 
            // lblGroupName
            // 
            this.lblGroupName.Anchor = AnchorStyles.Left;
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.lblGroupName.Location = new System.Drawing.Point(3, 52);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(70, 13);
            this.lblGroupName.TabIndex = 3;
            this.lblGroupName.Text = "Group Name:";
            // 
            // txtDeviceCode
            // 
            this.txtDeviceCode.Anchor = AnchorStyles.Left;
            this.txtDeviceCode.Enabled = false;
            this.txtDeviceCode.Location = new System.Drawing.Point(83, 9);
            this.txtDeviceCode.MaxLength = 4;
            this.txtDeviceCode.Name = "txtDeviceCode";
            this.txtDeviceCode.Size = new System.Drawing.Size(104, 20);
            this.txtDeviceCode.TabIndex = 0;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = AnchorStyles.Left;
            this.txtGroupName.Enabled = false;
            this.txtGroupName.Location = new System.Drawing.Point(83, 48);
            this.txtGroupName.MaxLength = 25;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(104, 20);
            this.txtGroupName.TabIndex = 1;
            this.txtGroupName.TextChanged += new System.EventHandler(this.txtGroupName_TextChanged);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutPanel5.Controls.Add(this.gridGroups, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(566, 325);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // gridGroups
            // 
            this.gridGroups.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridGroups.ColumnAutoResize = true;
            this.gridGroups.ContextMenuStrip = this.contextmnuGroup;
            gridGroupsLayout.LayoutString = resources.GetString("gridGroups_DesignTimeLayout.LayoutString");
            this.gridGroups.DesignTimeLayout = gridGroupsLayout;
            this.gridGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGroups.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridGroups.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridGroups.GroupByBoxVisible = false;
            this.gridGroups.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.gridGroups.Location = new System.Drawing.Point(0, 0);
            this.gridGroups.Margin = new Padding(0);
            this.gridGroups.Name = "gridGroups";
            this.gridGroups.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridGroups.SelectedFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            gridGroups.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridGroups.Size = new System.Drawing.Size(291, 325);
            this.gridGroups.TabIndex = 2;
            this.gridGroups.TabStop = false;
            this.gridGroups.RowCountChanged += new System.EventHandler(this.gridGroups_RowCountChanged);
            this.gridGroups.SelectionChanged += new System.EventHandler(this.gridGroups_SelectionChanged);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(
                new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.flowLayoutPanel3, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.gridGroupsCheckpoints, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(294, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 89.05325F));
            this.tableLayoutPanel7.RowStyles.Add(
                new RowStyle(System.Windows.Forms.SizeType.Percent, 10.94675F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(269, 319);
            this.tableLayoutPanel7.TabIndex = 3;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = AnchorStyles.None;
            this.flowLayoutPanel3.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel3.ContextMenuStrip = this.contextmnuGroup;
            this.flowLayoutPanel3.Controls.Add(this.comboCheckpoints);
            this.flowLayoutPanel3.Controls.Add(this.btnAdd);
            this.flowLayoutPanel3.Controls.Add(this.btnRemove);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(4, 301);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(260, 1);
            this.flowLayoutPanel3.TabIndex = 11;
            // 
            // comboCheckpoints
            // 
            this.comboCheckpoints.Anchor = AnchorStyles.Left;
            this.comboCheckpoints.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.comboCheckpoints.Enabled = false;
            this.comboCheckpoints.Location = new System.Drawing.Point(7, 4);
            this.comboCheckpoints.Margin = new Padding(7, 3, 3, 3);
            this.comboCheckpoints.Name = "comboCheckpoints";
            this.comboCheckpoints.Size = new System.Drawing.Size(103, 20);
            this.comboCheckpoints.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.ImageSize = new System.Drawing.Size(25, 26);
            this.btnAdd.Location = new System.Drawing.Point(119, 3);
            this.btnAdd.Margin = new Padding(6, 3, 3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(62, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.EnabledChanged += new System.EventHandler(this.btnAdd_EnabledChanged);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Enabled = false;
            this.btnRemove.ImageSize = new System.Drawing.Size(25, 25);
            this.btnRemove.Location = new System.Drawing.Point(190, 3);
            this.btnRemove.Margin = new Padding(6, 3, 3, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(62, 23);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // gridGroupsCheckpoints
            // 
            this.gridGroupsCheckpoints.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridGroupsCheckpoints.ColumnAutoResize = true;
            this.gridGroupsCheckpoints.ContextMenuStrip = this.contextmnuGroup;
            gridGroupsCheckpointsLayout.LayoutString = resources.GetString("gridGroupsCheckpoints_DesignTimeLayout.LayoutString");
            this.gridGroupsCheckpoints.DesignTimeLayout = gridGroupsCheckpointsLayout;
            this.gridGroupsCheckpoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGroupsCheckpoints.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridGroupsCheckpoints.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridGroupsCheckpoints.GroupByBoxVisible = false;
            this.gridGroupsCheckpoints.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.gridGroupsCheckpoints.Location = new System.Drawing.Point(0, 0);
            this.gridGroupsCheckpoints.Margin = new Padding(0);
            this.gridGroupsCheckpoints.Name = "gridGroupsCheckpoints";
            this.gridGroupsCheckpoints.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridGroupsCheckpoints.SelectedFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridGroupsCheckpoints.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridGroupsCheckpoints.Size = new System.Drawing.Size(269, 284);
            this.gridGroupsCheckpoints.TabIndex = 4;
            this.gridGroupsCheckpoints.TabStop = false;
            this.gridGroupsCheckpoints.RowCountChanged += new System.EventHandler(this.gridGroupsCheckpoints_RowCountChanged);
            // 
            // uiGroupBox9
            // 
            this.uiGroupBox9.BackColor = System.Drawing.SystemColors.Control;
            this.uiGroupBox9.ContextMenuStrip = this.contextmnuGroup;
            this.uiGroupBox9.Controls.Add(this.flowLayoutPanel4);
            this.uiGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox9.Location = new System.Drawing.Point(3, 434);
            this.uiGroupBox9.Name = "uiGroupBox9";
            this.uiGroupBox9.Size = new System.Drawing.Size(566, 54);
            this.uiGroupBox9.TabIndex = 2;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.ContextMenuStrip = this.contextmnuGroup;
            this.flowLayoutPanel4.Controls.Add(this.btnNewG);
            this.flowLayoutPanel4.Controls.Add(this.btnEditG);
            this.flowLayoutPanel4.Controls.Add(this.btnSaveG);
            this.flowLayoutPanel4.Controls.Add(this.btnCancelG);
            this.flowLayoutPanel4.Controls.Add(this.btnDeleteG);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 18);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(560, 33);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // btnNewG
            // 
            this.btnNewG.Anchor = AnchorStyles.Left;
            this.btnNewG.HighlightActiveButton = false;
            this.btnNewG.ImageSize = new System.Drawing.Size(36, 36);
            this.btnNewG.Location = new System.Drawing.Point(3, 3);
            this.btnNewG.Name = "btnNewG";
            this.btnNewG.ShowFocusRectangle = false;
            this.btnNewG.Size = new System.Drawing.Size(75, 23);
            this.btnNewG.TabIndex = 0;
            this.btnNewG.Text = "New";
            this.btnNewG.Visible = false;
            this.btnNewG.EnabledChanged += new System.EventHandler(this.btnNewG_EnabledChanged);
            this.btnNewG.Click += new System.EventHandler(this.btnNewG_Click);
            // 
            // btnEditG
            // 
            this.btnEditG.Anchor = AnchorStyles.Left;
            this.btnEditG.HighlightActiveButton = false;
            this.btnEditG.ImageSize = new System.Drawing.Size(36, 36);
            this.btnEditG.Location = new System.Drawing.Point(101, 3);
            this.btnEditG.Margin = new Padding(20, 3, 3, 3);
            this.btnEditG.Name = "btnEditG";
            this.btnEditG.ShowFocusRectangle = false;
            this.btnEditG.Size = new System.Drawing.Size(75, 23);
            this.btnEditG.TabIndex = 1;
            this.btnEditG.Text = "Edit";
            this.btnEditG.Visible = false;
            this.btnEditG.Click += new System.EventHandler(this.btnEditG_Click);
            // 
            // btnSaveG
            // 
            this.btnSaveG.Anchor = AnchorStyles.Left;
            this.btnSaveG.Enabled = false;
            this.btnSaveG.HighlightActiveButton = false;
            this.btnSaveG.ImageSize = new System.Drawing.Size(36, 36);
            this.btnSaveG.Location = new System.Drawing.Point(199, 3);
            this.btnSaveG.Margin = new Padding(20, 3, 3, 3);
            this.btnSaveG.Name = "btnSaveG";
            this.btnSaveG.Size = new System.Drawing.Size(75, 23);
            this.btnSaveG.TabIndex = 2;
            this.btnSaveG.Text = "Save";
            this.btnSaveG.Visible = false;
            this.btnSaveG.Click += new System.EventHandler(this.btnSaveG_Click);
            // 
            // btnCancelG
            // 
            this.btnCancelG.Anchor = AnchorStyles.Left;
            this.btnCancelG.Enabled = false;
            this.btnCancelG.HighlightActiveButton = false;
            this.btnCancelG.ImageSize = new System.Drawing.Size(36, 36);
            this.btnCancelG.Location = new System.Drawing.Point(297, 3);
            this.btnCancelG.Margin = new Padding(20, 3, 3, 3);
            this.btnCancelG.Name = "btnCancelG";
            this.btnCancelG.Size = new System.Drawing.Size(75, 23);
            this.btnCancelG.TabIndex = 3;
            this.btnCancelG.Text = "Cancel";
            this.btnCancelG.Visible = false;
            this.btnCancelG.Click += new System.EventHandler(this.btnCancelG_Click);
            // 
            // btnDeleteG
            // 
            this.btnDeleteG.Anchor = AnchorStyles.Left;
            this.btnDeleteG.HighlightActiveButton = false;
            this.btnDeleteG.ImageSize = new System.Drawing.Size(36, 36);
            this.btnDeleteG.Location = new System.Drawing.Point(395, 3);
            this.btnDeleteG.Margin = new Padding(20, 3, 3, 3);
            this.btnDeleteG.Name = "btnDeleteG";
            this.btnDeleteG.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteG.TabIndex = 4;
            this.btnDeleteG.Text = "Delete";
            this.btnDeleteG.Visible = false;
            this.btnDeleteG.Click += new System.EventHandler(this.btnDeleteG_Click);
            // 
            // tabGuards
            // 
            this.tabGuards.Controls.Add(this.pnlMainGuards);
            this.tabGuards.Key = "tabGuards";
            this.tabGuards.Location = new System.Drawing.Point(1, 21);
            this.tabGuards.Name = "tabGuards";
            this.tabGuards.Size = new System.Drawing.Size(776, 615);
            this.tabGuards.TabStop = true;
            this.tabGuards.Tag = "GuardAndPatrolManagement";
            this.tabGuards.Text = "Guards";
            // 
            // pnlMainGuards
            // 
            this.pnlMainGuards.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMainGuards.Controls.Add(this.tableLayoutPanel6);
            this.pnlMainGuards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainGuards.Location = new System.Drawing.Point(0, 0);
            this.pnlMainGuards.Name = "pnlMainGuards";
            this.pnlMainGuards.Size = new System.Drawing.Size(776, 615);
            this.pnlMainGuards.TabIndex = 1;
            this.pnlMainGuards.Tag = "GuardAndPatrolManagement";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel6.ColumnCount = 1;
        }
    }
}
