using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;
using FarsiLibrary.Win;
using System;
using Stimulsoft.Base;
namespace GuardAndPatrolManagement
{
    partial class frmMain
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Janus.Windows.GridEX.GridEXLayout gridReportRouteInOrderTime_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX3_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX4_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel37.Controls.Add(this.toolStrip4, 0, 0);
            this.tableLayoutPanel37.Controls.Add(this.tableLayoutPanel38, 0, 1);
            this.tableLayoutPanel37.Controls.Add(this.gridReportRouteInOrderTime, 0, 2);
            this.tableLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel37.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 3;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.96992F));
            this.tableLayoutPanel37.Size = new System.Drawing.Size(838, 793);
            this.tableLayoutPanel37.TabIndex = 0;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDoReportInOrderTime,
            this.btnPrintReportIn,
            this.btnExitReportInorderTime});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(838, 25);
            this.toolStrip4.TabIndex = 0;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // btnDoReportInOrderTime
            // 
            this.btnDoReportInOrderTime.Image = ((System.Drawing.Image)(resources.GetObject("btnDoReportInOrderTime.Image")));
            this.btnDoReportInOrderTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDoReportInOrderTime.Name = "btnDoReportInOrderTime";
            this.btnDoReportInOrderTime.Size = new System.Drawing.Size(52, 22);
            this.btnDoReportInOrderTime.Text = "View";
            this.btnDoReportInOrderTime.Click += new System.EventHandler(this.btnDoReportInOrderTime_Click);
            // 
            // btnPrintReportIn
            // 
            this.btnPrintReportIn.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.btnPrintReportIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintReportIn.Name = "btnPrintReportIn";
            this.btnPrintReportIn.Size = new System.Drawing.Size(52, 22);
            this.btnPrintReportIn.Text = "Print";
            this.btnPrintReportIn.Click += new System.EventHandler(this.btnPrintReportIn_Click);
            // 
            // btnExitReportInorderTime
            // 
            this.btnExitReportInorderTime.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.btnExitReportInorderTime.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnExitReportInorderTime.Name = "btnExitReportInorderTime";
            this.btnExitReportInorderTime.Size = new System.Drawing.Size(56, 22);
            this.btnExitReportInorderTime.Text = "Close";
            this.btnExitReportInorderTime.Click += new System.EventHandler(this.btnExitReportInorderTime_Click);
            // 
            // tableLayoutPanel38
            // 
            this.tableLayoutPanel38.ColumnCount = 5;
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));


            this.tableLayoutPanel38.ContextMenuStrip = this.contextMenuStripReportInOrderTime;
            this.tableLayoutPanel38.Controls.Add(this.fDateStartInOrderTime, 1, 0);
            this.tableLayoutPanel38.Controls.Add(this.fDateEndInOrderTime, 3, 0);
            this.tableLayoutPanel38.Controls.Add(this.lblStartDateInOrder, 0, 0); 

            this.tableLayoutPanel38.Controls.Add(this.lblEndDateInOrder, 2, 0);
            this.tableLayoutPanel38.Controls.Add(this.btnOkInOrderTime, 4, 0);
            this.tableLayoutPanel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel38.Location = new System.Drawing.Point(3, 42);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            this.tableLayoutPanel38.RowCount = 1;
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel38.Size = new System.Drawing.Size(832, 50);
            this.tableLayoutPanel38.TabIndex = 1;
            // 
            // contextMenuStripReportInOrderTime
            // 
            this.contextMenuStripReportInOrderTime.Items.AddRange(new ToolStripItem[] { this.contextMenuStripReportInOrderTimeExit });
            this.contextMenuStripReportInOrderTime.Name = "contextMenuStripReportInOrderTime";
            this.contextMenuStripReportInOrderTime.Size = new System.Drawing.Size(94, 26);
            //
            //contextMenuStripReportInOrderTimeExit
            //
            this.contextMenuStripReportInOrderTimeExit.Name = "contextMenuStripReportInOrderTimeExit";
            this.contextMenuStripReportInOrderTimeExit.Size = new System.Drawing.Size(93, 22);
            this.contextMenuStripReportInOrderTimeExit.Text = "Exit";
            this.contextMenuStripReportInOrderTimeExit.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // fDateStartInOrderTime
            // 
            this.fDateStartInOrderTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.fDateStartInOrderTime.IsDefault = true;
            this.fDateStartInOrderTime.Location = new System.Drawing.Point(86, 3);
            this.fDateStartInOrderTime.Name = "fDateStartInOrderTime";
            this.fDateStartInOrderTime.Size = new System.Drawing.Size(160, 22);
            this.fDateStartInOrderTime.TabIndex = 9;
            // 
            // fDateEndInOrderTime
            // 
            this.fDateEndInOrderTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.fDateEndInOrderTime.IsDefault = true;
            this.fDateEndInOrderTime.Location = new System.Drawing.Point(335, 3);
            this.fDateEndInOrderTime.Name = "fDateEndInOrderTime";
            this.fDateEndInOrderTime.Size = new System.Drawing.Size(160, 22);
            this.fDateEndInOrderTime.TabIndex = 10;
            // 
            // lblStartDateInOrder
            // 
            this.lblStartDateInOrder.AutoSize = true;
            this.lblStartDateInOrder.Location = new System.Drawing.Point(3, 0);
            this.lblStartDateInOrder.Name = "lblStartDateInOrder";
            this.lblStartDateInOrder.Size = new System.Drawing.Size(52, 13);
            this.lblStartDateInOrder.TabIndex = 11;
            this.lblStartDateInOrder.Text = "StartDate";
            this.lblStartDateInOrder.Click += new EventHandler(lblStartDateInOrder_Click);
            // 
            // lblEndDateInOrder
            // 
            this.lblEndDateInOrder.AutoSize = true;
            this.lblEndDateInOrder.Location = new System.Drawing.Point(252, 0);
            this.lblEndDateInOrder.Name = "lblEndDateInOrder";
            this.lblEndDateInOrder.Size = new System.Drawing.Size(49, 13);
            this.lblEndDateInOrder.TabIndex = 12;
            this.lblEndDateInOrder.Text = "EndDate";
            // 
            //btnOkInOrderTime
            //
            this.btnOkInOrderTime.Location = new System.Drawing.Point(501, 3);
            this.btnOkInOrderTime.Name = "btnOkInOrderTime";
            this.btnOkInOrderTime.Size = new System.Drawing.Size(75, 23);
            this.btnOkInOrderTime.TabIndex = 13;
            this.btnOkInOrderTime.Text = "OK";
            this.btnOkInOrderTime.UseVisualStyleBackColor = true;
            this.btnOkInOrderTime.Visible = false;
            this.btnOkInOrderTime.Click += new System.EventHandler(this.btnOkInOrderTime_Click);
            // 
            // gridReportRouteInOrderTime
            // 
            this.gridReportRouteInOrderTime.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridReportRouteInOrderTime.ColumnAutoResize = true;
            this.gridReportRouteInOrderTime.ContextMenuStrip = this.contextMenuStripReportInOrderTime;
            gridReportRouteInOrderTime_DesignTimeLayout.LayoutString = resources.GetString("gridReportRouteInOrderTime_DesignTimeLayout.LayoutString");
            this.gridReportRouteInOrderTime.DesignTimeLayout = gridReportRouteInOrderTime_DesignTimeLayout;
            this.gridReportRouteInOrderTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReportRouteInOrderTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridReportRouteInOrderTime.GroupByBoxVisible = false;
            this.gridReportRouteInOrderTime.Location = new System.Drawing.Point(3, 98);
            this.gridReportRouteInOrderTime.Name = "gridReportRouteInOrderTime";
            this.gridReportRouteInOrderTime.Size = new System.Drawing.Size(832, 692);
            this.gridReportRouteInOrderTime.TabIndex = 2;
            //
            //uitabpag1
            //
            (this.uiTabPage1).Controls.Add(this.pnlReportDevice);
            (this.uiTabPage1).Location = new System.Drawing.Point(1, 21);
            (this.uiTabPage1).Name = "uiTabPage1";
            (this.uiTabPage1).Size = new System.Drawing.Size(727, 532);
            (this.uiTabPage1).TabStop = true;
            (this.uiTabPage1).Text = "ReportDevices";
            // 
            // pnlReportDevice
            // 
            pnlReportDevice.Controls.Add(PostscheckedListBox);
            this.pnlReportDevice.Controls.Add(this.toolStripReportDevices);
            this.pnlReportDevice.Controls.Add(this.tableLayoutPanel47);
            this.pnlReportDevice.Controls.Add(this.gridEX2);
            this.pnlReportDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportDevice.Location = new System.Drawing.Point(0, 0);
            this.pnlReportDevice.Name = "pnlReportDevice";
            this.pnlReportDevice.Size = new System.Drawing.Size(727, 532);
            this.pnlReportDevice.TabIndex = 20;
            //
            //PostscheckedListBox
            //
            PostscheckedListBox.FormattingEnabled = true;
            PostscheckedListBox.Location = new System.Drawing.Point(133, 147);
            PostscheckedListBox.Name = "PostscheckedListBox";
            PostscheckedListBox.Size = new System.Drawing.Size(121, 79);
            PostscheckedListBox.TabIndex = 8;
            PostscheckedListBox.Visible = false;
            PostscheckedListBox.MouseLeave += new System.EventHandler(PostscheckedListBox_MouseLeave);
            PostscheckedListBox.MouseUp += new MouseEventHandler(PostscheckedListBox_MouseUp);   
            // 
            // toolStripReportDevices
            // 
            this.toolStripReportDevices.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripReportDevices.Location = new System.Drawing.Point(0, 0);
            this.toolStripReportDevices.Name = "toolStripReportDevices";
            this.toolStripReportDevices.Size = new System.Drawing.Size(727, 25);
            this.toolStripReportDevices.TabIndex = 6;
            this.toolStripReportDevices.Text = "toolStrip5";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton1.Text = "View";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton2.Text = "Print";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton3.Text = "Close";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // tableLayoutPanel47
            // 
            this.tableLayoutPanel47.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel47.ColumnCount = 5;
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel47.Controls.Add(this.faDatePicker3, 3, 0);
            this.tableLayoutPanel47.Controls.Add(this.maskedTextBox2, 3, 1);
            this.tableLayoutPanel47.Controls.Add(this.maskedTextBox1, 1, 1);
            this.tableLayoutPanel47.Controls.Add(this.faDatePicker4, 1, 0);
            this.tableLayoutPanel47.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel47.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel47.Controls.Add(this.label3, 2, 1);
            this.tableLayoutPanel47.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel47.Controls.Add(this.label5, 2, 2);
            this.tableLayoutPanel47.Controls.Add(this.textBox1, 1, 2);
            this.tableLayoutPanel47.Controls.Add(this.textBox2, 3, 2);
            this.tableLayoutPanel47.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel47.Controls.Add(this.label7, 0, 3);
            this.tableLayoutPanel47.Controls.Add(this.PostsTextBox, 1, 3);

            this.tableLayoutPanel47.Location = new System.Drawing.Point(3, 28);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            this.tableLayoutPanel47.RowCount = 4;
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.72093F));
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.94118F));
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.94118F));
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));


            this.tableLayoutPanel47.Size = new System.Drawing.Size(717, 113);
            this.tableLayoutPanel47.TabIndex = 5;
            this.tableLayoutPanel47.Click += new EventHandler(tableLayoutPanel47_Click);
            this.tableLayoutPanel47.Paint += new PaintEventHandler(tableLayoutPanel47_Paint);
            // 
            // faDatePicker3
            // 
            this.faDatePicker3.Dock = System.Windows.Forms.DockStyle.Top;
            this.faDatePicker3.IsDefault = true;
            this.faDatePicker3.Location = new System.Drawing.Point(474, 3);
            this.faDatePicker3.Name = "faDatePicker3";
            this.faDatePicker3.Size = new System.Drawing.Size(151, 18);
            this.faDatePicker3.TabIndex = 9;
            this.faDatePicker3.SelectedDateTimeChanged += new System.EventHandler(this.faDatePicker3_SelectedDateTimeChanged);
            this.faDatePicker3.Click += new EventHandler(faDatePicker3_Click);
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(474, 32);
            this.maskedTextBox2.Mask = "00:00";
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox2.TabIndex = 11;
            this.maskedTextBox2.Click += new EventHandler(maskedTextBox2_Click);
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(160, 32);
            this.maskedTextBox1.Mask = "00:00";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox1.TabIndex = 10;
            this.maskedTextBox1.Click += new EventHandler(maskedTextBox1_Click);
            // 
            // faDatePicker4
            // 
            this.faDatePicker4.Dock = System.Windows.Forms.DockStyle.Top;
            this.faDatePicker4.Location = new System.Drawing.Point(160, 3);
            this.faDatePicker4.Name = "faDatePicker4";
            this.faDatePicker4.Size = new System.Drawing.Size(151, 18);
            this.faDatePicker4.TabIndex = 8;
            this.faDatePicker4.Click += new EventHandler(faDatePicker4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "StartDate";
            this.label1.TextChanged += new EventHandler(label1_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(317, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "EndDate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(317, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Devices";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(317, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "To";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(160, 60);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(96, 20);
            this.textBox1.TabIndex = 26;
            this.textBox1.Text = "0";
            this.textBox1.Click += new EventHandler(textBox1_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(474, 60);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(96, 20);
            this.textBox2.TabIndex = 27;
            this.textBox2.Text = "10000";
            this.textBox2.Click += new EventHandler(textBox2_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Time";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Post";
            this.label7.TextChanged += new EventHandler(label7_TextChanged);
            //
            //PostsTextBox
            //
            PostsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            PostsTextBox.Location = new System.Drawing.Point(160, 88);
            PostsTextBox.Name = "PostsTextBox";
            PostsTextBox.Size = new System.Drawing.Size(151, 20);
            PostsTextBox.TabIndex = 30;
            PostsTextBox.Click += new EventHandler(PostsTextBox_Click);
            PostsTextBox.TextChanged += new EventHandler(PostsTextBox_TextChanged);
            
            // 
            // gridEX2
            // 
            this.gridEX2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridEX2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEX2.ColumnAutoResize = true;
            this.gridEX2.ContextMenuStrip = this.contextMenuStripReportDevice;
            gridEX2_DesignTimeLayout.LayoutString = resources.GetString("gridEX2_DesignTimeLayout.LayoutString");
            this.gridEX2.DesignTimeLayout = gridEX2_DesignTimeLayout;
            this.gridEX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEX2.GroupByBoxVisible = false;
            this.gridEX2.Location = new System.Drawing.Point(3, 163);
            this.gridEX2.Name = "gridEX2";
            this.gridEX2.Size = new System.Drawing.Size(724, 377);
            this.gridEX2.TabIndex = 4;
            this.gridEX2.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEX2_FormattingRow);
            // 
            // contextMenuStripReportDevice
            // 
            this.contextMenuStripReportDevice.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1 });
            this.contextMenuStripReportDevice.Name = "contextMenuStripOrderTime";
            this.contextMenuStripReportDevice.Size = new System.Drawing.Size(94, 26);
            this.contextMenuStripReportDevice.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStripReportDevice_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem1.Text = "Exit";
            //// 
            //// uiTabPage2
            //// 
            (this.uiTabPage2).Controls.Add(this.pnlReportDaily);
            (this.uiTabPage2).Location = new System.Drawing.Point(1, 21);
            (this.uiTabPage2).Name = "uiTabPage2";
            (this.uiTabPage2).Size = new System.Drawing.Size(727, 532);
            (this.uiTabPage2).TabStop = true;
            (this.uiTabPage2).Text = "ReportDaily";
            // 
            // pnlReportDaily
            // 
            pnlReportDaily.Controls.Add(PostscheckedListBox2);
            this.pnlReportDaily.Controls.Add(this.toolStripReportDaily);
            this.pnlReportDaily.Controls.Add(this.tableLayoutPanel48);
            this.pnlReportDaily.Controls.Add(this.gridEX3);
            this.pnlReportDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportDaily.Location = new System.Drawing.Point(0, 0);
            this.pnlReportDaily.Name = "pnlReportDaily";
            this.pnlReportDaily.Size = new System.Drawing.Size(727, 532);
            this.pnlReportDaily.TabIndex = 9;
            // 
           //PostscheckedListBox2
            //
            PostscheckedListBox2.FormattingEnabled = true;
            PostscheckedListBox2.Location = new System.Drawing.Point(471, 28);
            PostscheckedListBox2.Name = "PostscheckedListBox2";
            PostscheckedListBox2.Size = new System.Drawing.Size(107, 49);
            PostscheckedListBox2.TabIndex = 9;
            PostscheckedListBox2.Visible = false;
            PostscheckedListBox2.MouseUp += new MouseEventHandler(PostscheckedListBox2_MouseUp);
            //// 
            //// toolStripReportDaily
            //// 
            this.toolStripReportDaily.Items.AddRange(new ToolStripItem[] { this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });      
            this.toolStripReportDaily.Location = new System.Drawing.Point(0, 0);
            this.toolStripReportDaily.Name = "toolStripReportDaily";
            this.toolStripReportDaily.Size = new System.Drawing.Size(727, 25);
            this.toolStripReportDaily.TabIndex = 7;
            this.toolStripReportDaily.Text = "toolStrip6";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton4.Text = "View";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton5.Text = "Print";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton6.Text = "Close";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // tableLayoutPanel48
            // 
            this.tableLayoutPanel48.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel48.ColumnCount = 5;
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel48.Controls.Add(this.faDatePicker5, 3, 0);
            this.tableLayoutPanel48.Controls.Add(this.maskedTextBox3, 3, 1);
            this.tableLayoutPanel48.Controls.Add(this.maskedTextBox4, 1, 1);
            this.tableLayoutPanel48.Controls.Add(this.faDatePicker6, 1, 0);
            this.tableLayoutPanel48.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel48.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel48.Controls.Add(this.label11, 2, 1);
            this.tableLayoutPanel48.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel48.Controls.Add(this.label13, 2, 2);
            this.tableLayoutPanel48.Controls.Add(this.textBox5, 1, 2);
            this.tableLayoutPanel48.Controls.Add(this.textBox6, 3, 2);
            this.tableLayoutPanel48.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel48.Controls.Add(this.label15, 0, 3);
            this.tableLayoutPanel48.Controls.Add(this.textBox7, 1, 3);
            this.tableLayoutPanel48.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel48.Name = "tableLayoutPanel48";
            this.tableLayoutPanel48.RowCount = 6;

            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.32323F));
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.32323F));
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.35353F));
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));


            this.tableLayoutPanel48.Size = new System.Drawing.Size(726, 159);
            this.tableLayoutPanel48.TabIndex = 6;
            this.tableLayoutPanel48.Click += new EventHandler(tableLayoutPanel48_Click);
            // 
            // faDatePicker5
            // 
            this.faDatePicker5.Dock = System.Windows.Forms.DockStyle.Top;
            this.faDatePicker5.IsDefault = true;
            this.faDatePicker5.Location = new System.Drawing.Point(480, 3);
            this.faDatePicker5.Name = "faDatePicker5";
            this.faDatePicker5.Size = new System.Drawing.Size(153, 20);
            this.faDatePicker5.TabIndex = 9;
            this.faDatePicker5.Click += new EventHandler(faDatePicker5_Click);

            // 
            // maskedTextBox3
            // 
            this.maskedTextBox3.Location = new System.Drawing.Point(480, 30);
            this.maskedTextBox3.Mask = "00:00";
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox3.TabIndex = 11;
            this.maskedTextBox3.Click += new EventHandler(maskedTextBox3_Click);
            // 
            // maskedTextBox4
            // 
            this.maskedTextBox4.Location = new System.Drawing.Point(162, 30);
            this.maskedTextBox4.Mask = "00:00";
            this.maskedTextBox4.Name = "maskedTextBox4";
            this.maskedTextBox4.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox4.TabIndex = 10;
            this.maskedTextBox4.Click += new EventHandler(maskedTextBox4_Click);
            // 
            // faDatePicker6
            // 
            this.faDatePicker6.Dock = System.Windows.Forms.DockStyle.Top;
            this.faDatePicker6.Location = new System.Drawing.Point(162, 3);
            this.faDatePicker6.Name = "faDatePicker6";
            this.faDatePicker6.Size = new System.Drawing.Size(153, 20);
            this.faDatePicker6.TabIndex = 8;
            this.faDatePicker6.SelectedDateTimeChanged += new System.EventHandler(this.faDatePicker6_SelectedDateTimeChanged);
            this.faDatePicker6.Click += new EventHandler(faDatePicker6_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "StartDate";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(321, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "EndDate";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(321, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Duration";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Devices";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(321, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "To";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(162, 57);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(96, 20);
            this.textBox5.TabIndex = 26;
            this.textBox5.Text = "0";
            this.textBox5.Click += new EventHandler(textBox5_Click);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(480, 57);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(96, 20);
            this.textBox6.TabIndex = 27;
            this.textBox6.Text = "10000";
            this.textBox6.Click += new EventHandler(textBox6_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Time";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Post";
            // 
            // textBox7
            // 
            this.textBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox7.Location = new System.Drawing.Point(162, 87);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(153, 20);
            this.textBox7.TabIndex = 30;
            this.textBox7.Click += new EventHandler(textBox7_Click);
            // 
            // gridEX3
            // 
            this.gridEX3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridEX3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEX3.ColumnAutoResize = true;
            this.gridEX3.ContextMenuStrip = this.contextMenuStripReportDaily;
            gridEX3_DesignTimeLayout.LayoutString = resources.GetString("gridEX3_DesignTimeLayout.LayoutString");
            this.gridEX3.DesignTimeLayout = gridEX3_DesignTimeLayout;
            this.gridEX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEX3.GroupByBoxVisible = false;
            this.gridEX3.Location = new System.Drawing.Point(4, 211);
            this.gridEX3.Name = "gridEX3";
            this.gridEX3.Size = new System.Drawing.Size(726, 315);
            this.gridEX3.TabIndex = 8;
            // 
            // contextMenuStripReportDaily
            // 
            this.contextMenuStripReportDaily.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem3 });
            this.contextMenuStripReportDaily.Name = "contextMenuStripOrderTime";
            this.contextMenuStripReportDaily.Size = new System.Drawing.Size(94, 26);
            this.contextMenuStripReportDaily.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStripReportDaily_ItemClicked);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem3.Text = "Exit";
            //// 
            //// uiTabPage3
            //// 
            (this.uiTabPage3).Controls.Add(this.pnlReportPosts);
            (this.uiTabPage3).Location = new System.Drawing.Point(1, 21);
            (this.uiTabPage3).Name = "uiTabPage3";
            (this.uiTabPage3).Size = new System.Drawing.Size(727, 532);
            (this.uiTabPage3).TabStop = true;
            (this.uiTabPage3).Text = "ReportPosts";
            // 
            // pnlReportPosts
            // 
            pnlReportPosts.Controls.Add(PostscheckedListBox3);
            this.pnlReportPosts.Controls.Add(this.tableLayoutPanel49);
            this.pnlReportPosts.Controls.Add(this.toolStripReportPosts);
            this.pnlReportPosts.Controls.Add(this.gridEX4);
            this.pnlReportPosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportPosts.Location = new System.Drawing.Point(0, 0);
            this.pnlReportPosts.Name = "pnlReportPosts";
            this.pnlReportPosts.Size = new System.Drawing.Size(727, 532);
            this.pnlReportPosts.TabIndex = 0;
            //
            //PostscheckedListBox3
            //
            PostscheckedListBox3.FormattingEnabled = true;
            PostscheckedListBox3.Location = new System.Drawing.Point(486, 34);
            PostscheckedListBox3.Name = "PostscheckedListBox3";
            PostscheckedListBox3.Size = new System.Drawing.Size(86, 49);
            PostscheckedListBox3.TabIndex = 11;
            PostscheckedListBox3.Visible = false;
            PostscheckedListBox3.MouseUp += new MouseEventHandler(PostscheckedListBox3_MouseUp);
            // 
            // tableLayoutPanel49
            // 
            this.tableLayoutPanel49.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel49.ColumnCount = 5;
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel49.Controls.Add(this.faDatePicker7, 3, 0);
            this.tableLayoutPanel49.Controls.Add(this.maskedTextBox5, 3, 1);
            this.tableLayoutPanel49.Controls.Add(this.maskedTextBox6, 1, 1);
            this.tableLayoutPanel49.Controls.Add(this.faDatePicker8, 1, 0);
            this.tableLayoutPanel49.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel49.Controls.Add(this.label18, 2, 0);
            this.tableLayoutPanel49.Controls.Add(this.label19, 2, 1);
            this.tableLayoutPanel49.Controls.Add(this.label20, 0, 2);
            this.tableLayoutPanel49.Controls.Add(this.label21, 2, 2);
            this.tableLayoutPanel49.Controls.Add(this.textBox9, 1, 2);
            this.tableLayoutPanel49.Controls.Add(this.textBox10, 3, 2);
            this.tableLayoutPanel49.Controls.Add(this.label22, 0, 1);
            this.tableLayoutPanel49.Controls.Add(this.label23, 0, 3);
            this.tableLayoutPanel49.Controls.Add(this.textBox11, 1, 3);
            this.tableLayoutPanel49.Location = new System.Drawing.Point(-2, 42);
            this.tableLayoutPanel49.Name = "tableLayoutPanel49";
            this.tableLayoutPanel49.RowCount = 6;

            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.32323F));
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.32323F));
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.35353F));
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));


          

            this.tableLayoutPanel49.Size = new System.Drawing.Size(731, 159);
            this.tableLayoutPanel49.TabIndex = 9;
            this.tableLayoutPanel49.Click += new EventHandler(tableLayoutPanel49_Click);
            // 
            // faDatePicker7
            // 
            this.faDatePicker7.Dock = System.Windows.Forms.DockStyle.Top;
            this.faDatePicker7.IsDefault = true;
            this.faDatePicker7.Location = new System.Drawing.Point(483, 3);
            this.faDatePicker7.Name = "faDatePicker7";
            this.faDatePicker7.Size = new System.Drawing.Size(154, 20);
            this.faDatePicker7.TabIndex = 9;
            this.faDatePicker7.Click += new EventHandler(faDatePicker7_Click);

            // 
            // maskedTextBox5
            // 
            this.maskedTextBox5.Location = new System.Drawing.Point(483, 30);
            this.maskedTextBox5.Mask = "00:00";
            this.maskedTextBox5.Name = "maskedTextBox5";
            this.maskedTextBox5.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox5.TabIndex = 11;
            this.maskedTextBox5.Click += new EventHandler(maskedTextBox5_Click);

            // 
            // maskedTextBox6
            // 
            this.maskedTextBox6.Location = new System.Drawing.Point(163, 30);
            this.maskedTextBox6.Mask = "00:00";
            this.maskedTextBox6.Name = "maskedTextBox6";
            this.maskedTextBox6.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox6.TabIndex = 10;
            this.maskedTextBox6.Click += new EventHandler(maskedTextBox6_Click);

            // 
            // faDatePicker8
            // 
            this.faDatePicker8.Dock = System.Windows.Forms.DockStyle.Top;
            this.faDatePicker8.Location = new System.Drawing.Point(163, 3);
            this.faDatePicker8.Name = "faDatePicker8";
            this.faDatePicker8.Size = new System.Drawing.Size(154, 20);
            this.faDatePicker8.TabIndex = 8;
            this.faDatePicker8.Click += new EventHandler(faDatePicker8_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "StartDate";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(323, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "EndDate";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(323, 27);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "Duration";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 54);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 24;
            this.label20.Text = "Devices";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(323, 54);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 13);
            this.label21.TabIndex = 25;
            this.label21.Text = "To";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(163, 57);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(96, 20);
            this.textBox9.TabIndex = 26;
            this.textBox9.Text = "0";
            this.textBox9.Click += new EventHandler(textBox9_Click);
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(483, 57);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(96, 20);
            this.textBox10.TabIndex = 27;
            this.textBox10.Text = "10000";
            this.textBox10.Click += new EventHandler(textBox10_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 13);
            this.label22.TabIndex = 28;
            this.label22.Text = "Time";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 84);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 13);
            this.label23.TabIndex = 29;
            this.label23.Text = "Post";
            // 
            // textBox11
            // 
            this.textBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox11.Location = new System.Drawing.Point(163, 87);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(154, 20);
            this.textBox11.TabIndex = 30;
            this.textBox11.Click += new EventHandler(textBox11_Click);
            ////
            //// toolStripReportPosts
            //// 
            this.toolStripReportPosts.Items.AddRange(new ToolStripItem[] { this.toolStripButton9, this.toolStripButton10, this.toolStripButton11 });
            this.toolStripReportPosts.Location = new System.Drawing.Point(0, 0);
            this.toolStripReportPosts.Name = "toolStripReportPosts";
            this.toolStripReportPosts.Size = new System.Drawing.Size(727, 25);
            this.toolStripReportPosts.TabIndex = 8;
            this.toolStripReportPosts.Text = "toolStrip7";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton9.Text = "View";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::GuardAndPatrolManagement.Properties.Resources.printer;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton10.Text = "Print";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::GuardAndPatrolManagement.Properties.Resources.Close1;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton11.Text = "Close";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // gridEX4
            // 
            this.gridEX4.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridEX4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEX4.ColumnAutoResize = true;
            this.gridEX4.ContextMenuStrip = this.contextMenuStripReportPost;
            gridEX4_DesignTimeLayout.LayoutString = resources.GetString("gridEX4_DesignTimeLayout.LayoutString");
            this.gridEX4.DesignTimeLayout = gridEX4_DesignTimeLayout;
            this.gridEX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEX4.GroupByBoxVisible = false;
            this.gridEX4.Location = new System.Drawing.Point(-2, 202);
            this.gridEX4.Name = "gridEX4";
            this.gridEX4.Size = new System.Drawing.Size(731, 328);
            this.gridEX4.TabIndex = 10;
            // 
            // contextMenuStripReportPost
            // 
            this.contextMenuStripReportPost.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem4 });
            this.contextMenuStripReportPost.Name = "contextMenuStripOrderTime";
            this.contextMenuStripReportPost.Size = new System.Drawing.Size(94, 26);
            this.contextMenuStripReportPost.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStripReportPost_ItemClicked);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem4.Text = "Exit";
            //// 
            //// editBox1
            //// 
            this.editBox1.Location = new System.Drawing.Point(0, 0);
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new System.Drawing.Size(100, 20);
            this.editBox1.TabIndex = 0;
            //// 
            //// contextMenuStripDataGathernig
            //// 
            this.contextMenuStripDataGathernig.Items.AddRange(new ToolStripItem[] { this.mnuExitDataGathering });
            this.contextMenuStripDataGathernig.Name = "contextmnuMain";
            this.contextMenuStripDataGathernig.Size = new System.Drawing.Size(94, 26);
            // 
            //mnuExitDataGathering
            //
            this.mnuExitDataGathering.Name = "mnuExitDataGathering";
            this.mnuExitDataGathering.Size = new System.Drawing.Size(93, 22);
            this.mnuExitDataGathering.Text = "Exit";
            this.mnuExitDataGathering.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            //// 
            //// tabCalendar
            //// 
            (this.tabCalendar).Controls.Add(this.pnlMainCalendar);
            (this.tabCalendar).Location = new System.Drawing.Point(1, 21);
            (this.tabCalendar).Name = "tabCalendar";
            (this.tabCalendar).Size = new System.Drawing.Size(589, 532);
            (this.tabCalendar).TabStop = true;
            (this.tabCalendar).Tag = "GuardAndPatrolManagement";
            (this.tabCalendar).Text = "Calendar";
            // 
            // pnlMainCalendar
            // 
            this.pnlMainCalendar.ContextMenuStrip = this.contextMenuStripCalendar;
            this.pnlMainCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainCalendar.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCalendar.Name = "pnlMainCalendar";
            this.pnlMainCalendar.Size = new System.Drawing.Size(589, 532);
            this.pnlMainCalendar.TabIndex = 0;
            this.pnlMainCalendar.Tag = "GuardAndPatrolManagement";
            // 
            // contextMenuStripCalendar
            // 
            this.contextMenuStripCalendar.Items.AddRange(new ToolStripItem[] { this.mnuExitCalendar });
            this.contextMenuStripCalendar.Name = "contextmnuMain";
            this.contextMenuStripCalendar.Size = new System.Drawing.Size(94, 26);
            // 
            // mnuExitCalendar
            // 
            this.mnuExitCalendar.Name = "mnuExitCalendar";
            this.mnuExitCalendar.Size = new System.Drawing.Size(93, 22);
            this.mnuExitCalendar.Text = "Exit";
            this.mnuExitCalendar.Click += new System.EventHandler(this.mnuExitCalendar_Click);
            //// 
            //// contextMenuStripReader
            //// 
            this.contextMenuStripReader.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem2 });
            this.contextMenuStripReader.Name = "contextmnuMain";
            this.contextMenuStripReader.Size = new System.Drawing.Size(94,26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem2.Text = "Exit";
            //// 
            //// mnuMain
            //// 
            this.mnuMain.BackColor = System.Drawing.Color.Transparent;
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1008, 24);
            this.mnuMain.TabIndex = 4;
            this.mnuMain.Tag = "GuardAndPatrolManagement";
            this.mnuMain.Text = "menuStrip1";
            // 
            //mnuDataDownload
            //
            this.mnuDataDownload.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
				{
					this.mnuDataGathering
						,
					this.mnuCorrectData
				});
            this.mnuDataDownload.Name = "mnuDataDownload";
            this.mnuDataDownload.Size = new System.Drawing.Size(92, 20);
            this.mnuDataDownload.Text = "Data Download";
            // 
            //mnuDataGathering
            //
            this.mnuDataGathering.Name = "mnuDataGathering";
            this.mnuDataGathering.Size = new System.Drawing.Size(153, 22);
            this.mnuDataGathering.Text = "Data Gathering";
            this.mnuDataGathering.Click += new System.EventHandler(this.mnuDataGathering_Click);
            // 
            //mnuCorrectData
            //
            this.mnuCorrectData.Name = "mnuCorrectData";
            this.mnuCorrectData.Size = new System.Drawing.Size(153, 22);
            this.mnuCorrectData.Text = "Correct Data";
            this.mnuCorrectData.Click += new System.EventHandler(this.mnuCorrectData_Click);
            // 
            // mnuConfiguration
            // 
            this.mnuConfiguration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
				{
					this.mnuPatrolmans
						,
					this.mnuCheckpoints
						,
					this.mnuGroups
						,
					this.mnuEvents,
                    this.mnuReaderNumber,
                    this.mnuSystemSetup,
                    this.mnuDevice
						
				});
            this.mnuConfiguration.Name = "mnuConfiguration";
            this.mnuConfiguration.Size = new System.Drawing.Size(84, 20);
            this.mnuConfiguration.Tag = "GuardAndPatrolManagement";
            this.mnuConfiguration.Text = "Configuration";
            // 
            // mnuPatrolmans
            // 
            this.mnuPatrolmans.Name = "mnuPatrolmans";
            this.mnuPatrolmans.Size = new System.Drawing.Size(190, 22);
            this.mnuPatrolmans.Tag = "GuardAndPatrolManagement";
            this.mnuPatrolmans.Text = "Patrolmans";
            this.mnuPatrolmans.Visible = false;
            this.mnuPatrolmans.Click += new System.EventHandler(this.mnuPatrolmans_Click);
            // 
            // mnuCheckpoints
            // 
            this.mnuCheckpoints.Name = "mnuCheckpoints";
            this.mnuCheckpoints.Size = new System.Drawing.Size(190, 22);
            this.mnuCheckpoints.Text = "Checkpoints";
            this.mnuCheckpoints.Visible = false;
            this.mnuCheckpoints.Click += new System.EventHandler(this.mnuCheckpoints_Click);
            // 
            // mnuGroups
            // 
            this.mnuGroups.Name = "mnuGroups";
            this.mnuGroups.Size = new System.Drawing.Size(190, 22);
            this.mnuGroups.Text = "Groups";
            this.mnuGroups.Visible = false;
            this.mnuGroups.Click += new System.EventHandler(this.mnuGroups_Click);
            // 
            // mnuEvents
            // 
            this.mnuEvents.Name = "mnuEvents";
            this.mnuEvents.Size = new System.Drawing.Size(190, 22);
            this.mnuEvents.Text = "Events";
            this.mnuEvents.Visible = false;
            this.mnuEvents.Click += new System.EventHandler(this.mnuEvents_Click);
            // 
            // mnuReaderNumber
            // 
            this.mnuReaderNumber.Name = "mnuReaderNumber";
            this.mnuReaderNumber.Size = new System.Drawing.Size(190, 22);
            this.mnuReaderNumber.Text = "Setup Reader Number";
            this.mnuReaderNumber.Visible = false;
            //// 
            //// mnuSystemSetup
            //// 
            this.mnuSystemSetup.Name = "mnuSystemSetup";
            this.mnuSystemSetup.Size = new System.Drawing.Size(190, 22);
            this.mnuSystemSetup.Text = "System Setup";
            this.mnuSystemSetup.Click += new System.EventHandler(this.mnuSystemSetup_Click);

            this.mnuDevice.Name = "mnuDevice";
            this.mnuDevice.Size = new System.Drawing.Size(190, 22);
            this.mnuDevice.Text = "Device";
            this.mnuDevice.Click += new System.EventHandler(this.mnuDevice_Click);

            //// 
            //// mnuCalendar
            //// 
            this.mnuCalendar.Name = "mnuCalendar";
            this.mnuCalendar.Size = new System.Drawing.Size(180, 22);
            this.mnuCalendar.Text = "Calendar";
            this.mnuCalendar.Click += new System.EventHandler(this.mnuCalendar_Click);
            // 
            // mnuWorkGroup
            // 
            this.mnuWorkGroup.Name = "mnuWorkGroup";
            this.mnuWorkGroup.Size = new System.Drawing.Size(180, 22);
            this.mnuWorkGroup.Text = "WorkGroup";
            this.mnuWorkGroup.Click += new System.EventHandler(this.mnuWorkGroup_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
				{ 
                    this.mnuEventsListReport,
                    this.mnuCheckpointsListReport,
                    this.mnuPatrolmansListReport,
                    this.mnuCheckpointsReport,
                    this.checkpointToolStripMenuItem,
                    this.mnuPatrolmansReport,
                    this.toolStripMenuItemUC
				});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Size = new System.Drawing.Size(52, 20);
            this.mnuReport.Text = "Report";
            this.mnuReport.Visible = false;
            this.mnuReport.Click += new System.EventHandler(this.mnuReport_Click);
            // 
            // mnuEventsListReport
            // 
            this.mnuEventsListReport.Name = "mnuEventsListReport";
            this.mnuEventsListReport.Size = new System.Drawing.Size(180, 22);
            this.mnuEventsListReport.Text = "Events List";
            this.mnuEventsListReport.Visible = false;
            this.mnuEventsListReport.Click += new System.EventHandler(this.mnuEventsListReport_Click);
            // 
            // mnuCheckpointsListReport
            // 
            this.mnuCheckpointsListReport.Name = "mnuCheckpointsListReport";
            this.mnuCheckpointsListReport.Size = new System.Drawing.Size(180, 22);
            this.mnuCheckpointsListReport.Text = "Checkpoints List";
            this.mnuCheckpointsListReport.Visible = false;
            this.mnuCheckpointsListReport.Click += new System.EventHandler(this.mnuCheckpointsListReport_Click);
            // 
            // mnuPatrolmansListReport
            // 
            this.mnuPatrolmansListReport.Name = "mnuPatrolmansListReport";
            this.mnuPatrolmansListReport.Size = new System.Drawing.Size(180, 22);
            this.mnuPatrolmansListReport.Text = "Patrolmans List";
            this.mnuPatrolmansListReport.Visible = false;
            this.mnuPatrolmansListReport.Click += new System.EventHandler(this.mnuPatrolmansListReport_Click);
            // 
            // mnuCheckpointsReport
            // 
            this.mnuCheckpointsReport.Name = "mnuCheckpointsReport";
            this.mnuCheckpointsReport.Size = new System.Drawing.Size(180, 22);
            this.mnuCheckpointsReport.Text = "Checkpoints";
            this.mnuCheckpointsReport.Visible = false;
            this.mnuCheckpointsReport.Click += new System.EventHandler(this.mnuCheckpointsReport_Click);
            // 
            // checkpointToolStripMenuItem
            // 
            this.checkpointToolStripMenuItem.Name = "checkpointToolStripMenuItem";
            this.checkpointToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.checkpointToolStripMenuItem.Text = "Checkpoint2";
            this.checkpointToolStripMenuItem.Visible = false;
            this.checkpointToolStripMenuItem.Click += new System.EventHandler(this.checkpointToolStripMenuItem_Click);
            // 
            // mnuPatrolmansReport
            // 
            this.mnuPatrolmansReport.Name = "mnuPatrolmansReport";
            this.mnuPatrolmansReport.Size = new System.Drawing.Size(180, 22);
            this.mnuPatrolmansReport.Text = "Patrolmans";
            this.mnuPatrolmansReport.Visible = false;
            this.mnuPatrolmansReport.Click += new System.EventHandler(this.mnuPatrolmansReport_Click);
            // 
            // toolStripMenuItemUC
            // 
            this.toolStripMenuItemUC.Name = "toolStripMenuItemUC";
            this.toolStripMenuItemUC.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemUC.Text = "toolStripMenuItem1";
            this.toolStripMenuItemUC.Visible = false;
            this.toolStripMenuItemUC.Click += new System.EventHandler(this.toolStripMenuItemUC_Click);

            // mnuFunctionSetup
            // 
            this.mnuFunctionSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
                {
                   this.mnuRoutSetup
                });
            this.mnuFunctionSetup.Name = "mnuFunctionSetup";
            this.mnuFunctionSetup.Size = new System.Drawing.Size(91, 20);
            this.mnuFunctionSetup.Text = "Function Setup";
            // 
            // mnuRoutSetup
            //
            this.mnuRoutSetup.Name = "mnuRoutSetup";
            this.mnuRoutSetup.Size = new System.Drawing.Size(138, 22);
            this.mnuRoutSetup.Text = "Route Setup";
            this.mnuRoutSetup.Click += new System.EventHandler(this.mnuRoutSetup_Click);

            this.err.ContainerControl = this;
            this.openFileDlg.Filter = "BMP Files|*.bmp|GIF Files|*.gif|JPEG Files|*.jpg|PNG Files|*.png";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.explorerBar1);
            this.splitContainer1.Panel2.Controls.Add(this.tabMain);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 637);
            this.splitContainer1.SplitterDistance = 226;
            this.splitContainer1.TabIndex = 10;
            // 
            // explorerBar1
            // 
            this.explorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBar1.FlatBorderColor = System.Drawing.SystemColors.Control;
        }



    }

}
