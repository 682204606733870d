namespace CalviTro
{
    partial class Selection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Selection));
            Janus.Windows.GridEX.GridEXLayout grdReportFilter_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutFilter = new System.Windows.Forms.TableLayoutPanel();
            this.lblSum = new System.Windows.Forms.Label();
            this.pnlFilterValue = new System.Windows.Forms.Panel();
            this.cmbFilterValue = new System.Windows.Forms.ComboBox();
            this.faDateFilterValue = new FarsiLibrary.Win.Controls.FADatePicker();
            this.txtFilterValue = new System.Windows.Forms.TextBox();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.cmbCondition = new System.Windows.Forms.ComboBox();
            this.chkShow = new System.Windows.Forms.CheckBox();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.lblField = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblCondition = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblOperator = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblColumn = new System.Windows.Forms.Label();
            this.lblShow = new System.Windows.Forms.Label();
            this.lblSort = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.chkSum = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.txtColumn = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.txtSize = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.grdReportFilter = new Janus.Windows.GridEX.GridEX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.txtLineSeparator = new System.Windows.Forms.TextBox();
            this.lblColumnSeparator = new System.Windows.Forms.Label();
            this.lblLineSeparator = new System.Windows.Forms.Label();
            this.txtColumnSeparator = new System.Windows.Forms.TextBox();
            this.grpStatement = new System.Windows.Forms.GroupBox();
            this.tableLayout1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtListDescription = new System.Windows.Forms.TextBox();
            this.lblListDescription = new System.Windows.Forms.Label();
            this.lblListNumber = new System.Windows.Forms.Label();
            this.txtListNumber = new System.Windows.Forms.TextBox();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnFile1 = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.faDateDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.grpFilter.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutFilter.SuspendLayout();
            this.pnlFilterValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReportFilter)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.grpStatement.SuspendLayout();
            this.tableLayout1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.tableLayoutPanel3);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilter.Location = new System.Drawing.Point(3, 85);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(795, 250);
            this.grpFilter.TabIndex = 1;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "Filter";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutFilter, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.grdReportFilter, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(789, 231);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // tableLayoutFilter
            // 
            this.tableLayoutFilter.ColumnCount = 15;
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutFilter.Controls.Add(this.lblSum, 10, 0);
            this.tableLayoutFilter.Controls.Add(this.pnlFilterValue, 4, 1);
            this.tableLayoutFilter.Controls.Add(this.txtStart, 1, 1);
            this.tableLayoutFilter.Controls.Add(this.cmbField, 2, 1);
            this.tableLayoutFilter.Controls.Add(this.cmbCondition, 3, 1);
            this.tableLayoutFilter.Controls.Add(this.chkShow, 8, 1);
            this.tableLayoutFilter.Controls.Add(this.cmbSort, 9, 1);
            this.tableLayoutFilter.Controls.Add(this.txtEnd, 6, 1);
            this.tableLayoutFilter.Controls.Add(this.cmbOperator, 5, 1);
            this.tableLayoutFilter.Controls.Add(this.lblField, 2, 0);
            this.tableLayoutFilter.Controls.Add(this.lblStart, 1, 0);
            this.tableLayoutFilter.Controls.Add(this.lblCondition, 3, 0);
            this.tableLayoutFilter.Controls.Add(this.lblValue, 4, 0);
            this.tableLayoutFilter.Controls.Add(this.lblOperator, 5, 0);
            this.tableLayoutFilter.Controls.Add(this.lblEnd, 6, 0);
            this.tableLayoutFilter.Controls.Add(this.lblColumn, 7, 0);
            this.tableLayoutFilter.Controls.Add(this.lblShow, 8, 0);
            this.tableLayoutFilter.Controls.Add(this.lblSort, 9, 0);
            this.tableLayoutFilter.Controls.Add(this.btnUpdate, 0, 1);
            this.tableLayoutFilter.Controls.Add(this.chkSum, 10, 1);
            this.tableLayoutFilter.Controls.Add(this.btnAdd, 13, 1);
            this.tableLayoutFilter.Controls.Add(this.lblSize, 11, 0);
            this.tableLayoutFilter.Controls.Add(this.lblPrefix, 12, 0);
            this.tableLayoutFilter.Controls.Add(this.txtPrefix, 12, 1);
            this.tableLayoutFilter.Controls.Add(this.txtColumn, 7, 1);
            this.tableLayoutFilter.Controls.Add(this.txtSize, 11, 1);
            this.tableLayoutFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutFilter.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutFilter.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutFilter.Name = "tableLayoutFilter";
            this.tableLayoutFilter.RowCount = 3;
            this.tableLayoutFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutFilter.Size = new System.Drawing.Size(789, 42);
            this.tableLayoutFilter.TabIndex = 3;
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSum.Location = new System.Drawing.Point(647, 0);
            this.lblSum.Margin = new System.Windows.Forms.Padding(0);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(35, 20);
            this.lblSum.TabIndex = 21;
            this.lblSum.Text = "Sum";
            this.lblSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFilterValue
            // 
            this.pnlFilterValue.Controls.Add(this.cmbFilterValue);
            this.pnlFilterValue.Controls.Add(this.faDateFilterValue);
            this.pnlFilterValue.Controls.Add(this.txtFilterValue);
            this.pnlFilterValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFilterValue.Location = new System.Drawing.Point(266, 21);
            this.pnlFilterValue.Margin = new System.Windows.Forms.Padding(1);
            this.pnlFilterValue.Name = "pnlFilterValue";
            this.pnlFilterValue.Size = new System.Drawing.Size(108, 21);
            this.pnlFilterValue.TabIndex = 3;
            // 
            // cmbFilterValue
            // 
            this.cmbFilterValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFilterValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterValue.FormattingEnabled = true;
            this.cmbFilterValue.Location = new System.Drawing.Point(0, 0);
            this.cmbFilterValue.Name = "cmbFilterValue";
            this.cmbFilterValue.Size = new System.Drawing.Size(108, 21);
            this.cmbFilterValue.TabIndex = 3;
            this.cmbFilterValue.Visible = false;
            this.cmbFilterValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            // 
            // faDateFilterValue
            // 
            this.faDateFilterValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faDateFilterValue.Location = new System.Drawing.Point(0, 0);
            this.faDateFilterValue.MaxLength = 10;
            this.faDateFilterValue.Name = "faDateFilterValue";
            this.faDateFilterValue.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.faDateFilterValue.ScrollOption = FarsiLibrary.Win.Enums.ScrollOptionTypes.Both;
            this.faDateFilterValue.Size = new System.Drawing.Size(108, 21);
            this.faDateFilterValue.TabIndex = 3;
            this.faDateFilterValue.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2003;
            this.faDateFilterValue.Visible = false;
            this.faDateFilterValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            this.faDateFilterValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyPress);
            this.faDateFilterValue.Leave += new System.EventHandler(this.faDateFilterValue_Leave);
            // 
            // txtFilterValue
            // 
            this.txtFilterValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilterValue.Location = new System.Drawing.Point(0, 0);
            this.txtFilterValue.Margin = new System.Windows.Forms.Padding(0);
            this.txtFilterValue.Name = "txtFilterValue";
            this.txtFilterValue.Size = new System.Drawing.Size(108, 20);
            this.txtFilterValue.TabIndex = 3;
            // 
            // txtStart
            // 
            this.txtStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStart.Location = new System.Drawing.Point(21, 21);
            this.txtStart.Margin = new System.Windows.Forms.Padding(1);
            this.txtStart.MaxLength = 50;
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(49, 20);
            this.txtStart.TabIndex = 0;
            this.txtStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStart_KeyPress);
            // 
            // cmbField
            // 
            this.cmbField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Location = new System.Drawing.Point(72, 21);
            this.cmbField.Margin = new System.Windows.Forms.Padding(1);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(126, 21);
            this.cmbField.TabIndex = 1;
            this.cmbField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            // 
            // cmbCondition
            // 
            this.cmbCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition.FormattingEnabled = true;
            this.cmbCondition.Location = new System.Drawing.Point(200, 21);
            this.cmbCondition.Margin = new System.Windows.Forms.Padding(1);
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.Size = new System.Drawing.Size(64, 21);
            this.cmbCondition.TabIndex = 2;
            this.cmbCondition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            // 
            // chkShow
            // 
            this.chkShow.AutoSize = true;
            this.chkShow.BackColor = System.Drawing.SystemColors.Control;
            this.chkShow.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkShow.Location = new System.Drawing.Point(540, 21);
            this.chkShow.Margin = new System.Windows.Forms.Padding(1);
            this.chkShow.Name = "chkShow";
            this.chkShow.Size = new System.Drawing.Size(40, 21);
            this.chkShow.TabIndex = 7;
            this.chkShow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkShow.UseVisualStyleBackColor = false;
            // 
            // cmbSort
            // 
            this.cmbSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Location = new System.Drawing.Point(582, 21);
            this.cmbSort.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(64, 21);
            this.cmbSort.TabIndex = 9;
            this.cmbSort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            // 
            // txtEnd
            // 
            this.txtEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEnd.Location = new System.Drawing.Point(450, 21);
            this.txtEnd.Margin = new System.Windows.Forms.Padding(1);
            this.txtEnd.MaxLength = 50;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(41, 20);
            this.txtEnd.TabIndex = 5;
            this.txtEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEnd_KeyPress);
            // 
            // cmbOperator
            // 
            this.cmbOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator.FormattingEnabled = true;
            this.cmbOperator.Location = new System.Drawing.Point(376, 21);
            this.cmbOperator.Margin = new System.Windows.Forms.Padding(1);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Size = new System.Drawing.Size(72, 21);
            this.cmbOperator.TabIndex = 4;
            this.cmbOperator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            // 
            // lblField
            // 
            this.lblField.AutoSize = true;
            this.lblField.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblField.Location = new System.Drawing.Point(71, 0);
            this.lblField.Margin = new System.Windows.Forms.Padding(0);
            this.lblField.Name = "lblField";
            this.lblField.Size = new System.Drawing.Size(128, 20);
            this.lblField.TabIndex = 11;
            this.lblField.Text = "Field";
            this.lblField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStart.Location = new System.Drawing.Point(20, 0);
            this.lblStart.Margin = new System.Windows.Forms.Padding(0);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(51, 20);
            this.lblStart.TabIndex = 12;
            this.lblStart.Text = "(Start";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCondition
            // 
            this.lblCondition.AutoSize = true;
            this.lblCondition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCondition.Location = new System.Drawing.Point(199, 0);
            this.lblCondition.Margin = new System.Windows.Forms.Padding(0);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(66, 20);
            this.lblCondition.TabIndex = 13;
            this.lblCondition.Text = "Condition";
            this.lblCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValue.Location = new System.Drawing.Point(265, 0);
            this.lblValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(110, 20);
            this.lblValue.TabIndex = 14;
            this.lblValue.Text = "Value";
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOperator
            // 
            this.lblOperator.AutoSize = true;
            this.lblOperator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOperator.Location = new System.Drawing.Point(375, 0);
            this.lblOperator.Margin = new System.Windows.Forms.Padding(0);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(74, 20);
            this.lblOperator.TabIndex = 15;
            this.lblOperator.Text = "Operator";
            this.lblOperator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnd.Location = new System.Drawing.Point(449, 0);
            this.lblEnd.Margin = new System.Windows.Forms.Padding(0);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(43, 20);
            this.lblEnd.TabIndex = 16;
            this.lblEnd.Text = "End)";
            this.lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblColumn
            // 
            this.lblColumn.AutoSize = true;
            this.lblColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColumn.Location = new System.Drawing.Point(492, 0);
            this.lblColumn.Margin = new System.Windows.Forms.Padding(0);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Size = new System.Drawing.Size(47, 20);
            this.lblColumn.TabIndex = 17;
            this.lblColumn.Text = "Column";
            this.lblColumn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShow
            // 
            this.lblShow.AutoSize = true;
            this.lblShow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShow.Location = new System.Drawing.Point(539, 0);
            this.lblShow.Margin = new System.Windows.Forms.Padding(0);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(42, 20);
            this.lblShow.TabIndex = 18;
            this.lblShow.Text = "Show";
            this.lblShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSort.Location = new System.Drawing.Point(581, 0);
            this.lblSort.Margin = new System.Windows.Forms.Padding(0);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(66, 20);
            this.lblSort.TabIndex = 20;
            this.lblSort.Text = "Sort";
            this.lblSort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Location = new System.Drawing.Point(0, 20);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(20, 23);
            this.btnUpdate.TabIndex = 21;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // chkSum
            // 
            this.chkSum.AutoSize = true;
            this.chkSum.BackColor = System.Drawing.SystemColors.Control;
            this.chkSum.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkSum.Location = new System.Drawing.Point(648, 21);
            this.chkSum.Margin = new System.Windows.Forms.Padding(1);
            this.chkSum.Name = "chkSum";
            this.chkSum.Size = new System.Drawing.Size(33, 21);
            this.chkSum.TabIndex = 10;
            this.chkSum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSum.UseVisualStyleBackColor = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Location = new System.Drawing.Point(759, 21);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(25, 21);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "...";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSize.Location = new System.Drawing.Point(682, 0);
            this.lblSize.Margin = new System.Windows.Forms.Padding(0);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(32, 20);
            this.lblSize.TabIndex = 22;
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrefix.Location = new System.Drawing.Point(714, 0);
            this.lblPrefix.Margin = new System.Windows.Forms.Padding(0);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(44, 20);
            this.lblPrefix.TabIndex = 23;
            this.lblPrefix.Text = "Prefix";
            this.lblPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPrefix
            // 
            this.txtPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrefix.Location = new System.Drawing.Point(715, 21);
            this.txtPrefix.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(42, 20);
            this.txtPrefix.TabIndex = 12;
            // 
            // txtColumn
            // 
            this.txtColumn.DecimalDigits = 0;
            this.txtColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtColumn.Location = new System.Drawing.Point(493, 21);
            this.txtColumn.Margin = new System.Windows.Forms.Padding(1);
            this.txtColumn.MaxLength = 2;
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.Size = new System.Drawing.Size(45, 20);
            this.txtColumn.TabIndex = 6;
            this.txtColumn.Text = "0";
            // 
            // txtSize
            // 
            this.txtSize.DecimalDigits = 0;
            this.txtSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSize.Location = new System.Drawing.Point(683, 21);
            this.txtSize.Margin = new System.Windows.Forms.Padding(1);
            this.txtSize.MaxLength = 4;
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(30, 20);
            this.txtSize.TabIndex = 11;
            this.txtSize.Text = "0";
            // 
            // grdReportFilter
            // 
            this.grdReportFilter.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grdReportFilter.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdReportFilter.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            grdReportFilter_DesignTimeLayout.LayoutString = resources.GetString("grdReportFilter_DesignTimeLayout.LayoutString");
            this.grdReportFilter.DesignTimeLayout = grdReportFilter_DesignTimeLayout;
            this.grdReportFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReportFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdReportFilter.GridLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.grdReportFilter.GroupByBoxVisible = false;
            this.grdReportFilter.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.grdReportFilter.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.grdReportFilter.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.StartsWith;
            this.grdReportFilter.Location = new System.Drawing.Point(0, 42);
            this.grdReportFilter.Margin = new System.Windows.Forms.Padding(0);
            this.grdReportFilter.Name = "grdReportFilter";
            this.grdReportFilter.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grdReportFilter.Size = new System.Drawing.Size(789, 189);
            this.grdReportFilter.TabIndex = 4;
            this.grdReportFilter.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grdReportFilter.TabStop = false;
            this.grdReportFilter.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdReportFilter.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.FormattingRow);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpStatement, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpFilter, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.26901F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75.731F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(801, 394);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 9;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.30769F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.07692F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.92308F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.38461F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.5644F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.68162F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel5.Controls.Add(this.txtLineSeparator, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblColumnSeparator, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblLineSeparator, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtColumnSeparator, 2, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 341);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(795, 50);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // txtLineSeparator
            // 
            this.txtLineSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLineSeparator.Location = new System.Drawing.Point(284, 13);
            this.txtLineSeparator.MaxLength = 10;
            this.txtLineSeparator.Name = "txtLineSeparator";
            this.txtLineSeparator.Size = new System.Drawing.Size(101, 20);
            this.txtLineSeparator.TabIndex = 1;
            // 
            // lblColumnSeparator
            // 
            this.lblColumnSeparator.AutoSize = true;
            this.lblColumnSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColumnSeparator.Location = new System.Drawing.Point(23, 10);
            this.lblColumnSeparator.Name = "lblColumnSeparator";
            this.lblColumnSeparator.Size = new System.Drawing.Size(95, 25);
            this.lblColumnSeparator.TabIndex = 0;
            this.lblColumnSeparator.Text = "Column Separator";
            this.lblColumnSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLineSeparator
            // 
            this.lblLineSeparator.AutoSize = true;
            this.lblLineSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLineSeparator.Location = new System.Drawing.Point(204, 10);
            this.lblLineSeparator.Name = "lblLineSeparator";
            this.lblLineSeparator.Size = new System.Drawing.Size(74, 25);
            this.lblLineSeparator.TabIndex = 3;
            this.lblLineSeparator.Text = "Line Separator";
            this.lblLineSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtColumnSeparator
            // 
            this.txtColumnSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtColumnSeparator.Location = new System.Drawing.Point(124, 13);
            this.txtColumnSeparator.MaxLength = 10;
            this.txtColumnSeparator.Name = "txtColumnSeparator";
            this.txtColumnSeparator.Size = new System.Drawing.Size(74, 20);
            this.txtColumnSeparator.TabIndex = 0;
            // 
            // grpStatement
            // 
            this.grpStatement.Controls.Add(this.tableLayout1);
            this.grpStatement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpStatement.Location = new System.Drawing.Point(3, 3);
            this.grpStatement.Name = "grpStatement";
            this.grpStatement.Size = new System.Drawing.Size(795, 76);
            this.grpStatement.TabIndex = 22;
            this.grpStatement.TabStop = false;
            // 
            // tableLayout1
            // 
            this.tableLayout1.ColumnCount = 8;
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.66258F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.56757F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.27027F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.103286F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.95462F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.33613F));
            this.tableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tableLayout1.Controls.Add(this.txtListDescription, 2, 0);
            this.tableLayout1.Controls.Add(this.lblListDescription, 1, 0);
            this.tableLayout1.Controls.Add(this.lblListNumber, 5, 0);
            this.tableLayout1.Controls.Add(this.txtListNumber, 6, 0);
            this.tableLayout1.Controls.Add(this.lblFilePath, 1, 1);
            this.tableLayout1.Controls.Add(this.txtFilePath, 2, 1);
            this.tableLayout1.Controls.Add(this.btnFile1, 3, 1);
            this.tableLayout1.Controls.Add(this.lblDate, 5, 1);
            this.tableLayout1.Controls.Add(this.faDateDate, 6, 1);
            this.tableLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout1.Location = new System.Drawing.Point(3, 16);
            this.tableLayout1.Name = "tableLayout1";
            this.tableLayout1.RowCount = 3;
            this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout1.Size = new System.Drawing.Size(789, 57);
            this.tableLayout1.TabIndex = 0;
            // 
            // txtListDescription
            // 
            this.txtListDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtListDescription.Location = new System.Drawing.Point(122, 3);
            this.txtListDescription.MaxLength = 50;
            this.txtListDescription.Name = "txtListDescription";
            this.txtListDescription.Size = new System.Drawing.Size(263, 20);
            this.txtListDescription.TabIndex = 0;
            // 
            // lblListDescription
            // 
            this.lblListDescription.AutoSize = true;
            this.lblListDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblListDescription.Location = new System.Drawing.Point(23, 0);
            this.lblListDescription.Name = "lblListDescription";
            this.lblListDescription.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblListDescription.Size = new System.Drawing.Size(93, 25);
            this.lblListDescription.TabIndex = 20;
            this.lblListDescription.Text = "ListDescription";
            // 
            // lblListNumber
            // 
            this.lblListNumber.AutoSize = true;
            this.lblListNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblListNumber.Location = new System.Drawing.Point(462, 0);
            this.lblListNumber.Name = "lblListNumber";
            this.lblListNumber.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblListNumber.Size = new System.Drawing.Size(63, 25);
            this.lblListNumber.TabIndex = 21;
            this.lblListNumber.Text = "ListNumber";
            // 
            // txtListNumber
            // 
            this.txtListNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtListNumber.Location = new System.Drawing.Point(531, 3);
            this.txtListNumber.MaxLength = 15;
            this.txtListNumber.Name = "txtListNumber";
            this.txtListNumber.Size = new System.Drawing.Size(116, 20);
            this.txtListNumber.TabIndex = 1;
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilePath.Location = new System.Drawing.Point(23, 25);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblFilePath.Size = new System.Drawing.Size(93, 25);
            this.lblFilePath.TabIndex = 23;
            this.lblFilePath.Text = "FilePath";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilePath.Location = new System.Drawing.Point(122, 28);
            this.txtFilePath.MaxLength = 50;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFilePath.Size = new System.Drawing.Size(263, 20);
            this.txtFilePath.TabIndex = 24;
            // 
            // btnFile1
            // 
            this.btnFile1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFile1.Location = new System.Drawing.Point(390, 27);
            this.btnFile1.Margin = new System.Windows.Forms.Padding(2);
            this.btnFile1.Name = "btnFile1";
            this.btnFile1.Size = new System.Drawing.Size(29, 21);
            this.btnFile1.TabIndex = 26;
            this.btnFile1.Text = "...";
            this.btnFile1.UseVisualStyleBackColor = true;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(462, 25);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblDate.Size = new System.Drawing.Size(63, 25);
            this.lblDate.TabIndex = 22;
            this.lblDate.Text = "Date";
            // 
            // faDateDate
            // 
            this.faDateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faDateDate.Location = new System.Drawing.Point(531, 28);
            this.faDateDate.MaxLength = 10;
            this.faDateDate.Name = "faDateDate";
            this.faDateDate.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.faDateDate.ScrollOption = FarsiLibrary.Win.Enums.ScrollOptionTypes.Both;
            this.faDateDate.Size = new System.Drawing.Size(116, 19);
            this.faDateDate.TabIndex = 2;
            this.faDateDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2003;
            this.faDateDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyDown);
            this.faDateDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyPress);
            // 
            // Selection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Selection";
            this.Size = new System.Drawing.Size(806, 400);
            this.grpFilter.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutFilter.ResumeLayout(false);
            this.tableLayoutFilter.PerformLayout();
            this.pnlFilterValue.ResumeLayout(false);
            this.pnlFilterValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReportFilter)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.grpStatement.ResumeLayout(false);
            this.tableLayout1.ResumeLayout(false);
            this.tableLayout1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpFilter;
        private Janus.Windows.GridEX.GridEX grdReportFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutFilter;
        private System.Windows.Forms.Panel pnlFilterValue;
        private System.Windows.Forms.ComboBox cmbFilterValue;
        private FarsiLibrary.Win.Controls.FADatePicker faDateFilterValue;
        private System.Windows.Forms.TextBox txtFilterValue;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.ComboBox cmbField;
        private System.Windows.Forms.ComboBox cmbCondition;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox chkShow;
        private System.Windows.Forms.ComboBox cmbSort;
        private System.Windows.Forms.TextBox txtEnd;
        private System.Windows.Forms.ComboBox cmbOperator;
        private System.Windows.Forms.Label lblField;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblCondition;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblOperator;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblColumn;
        private System.Windows.Forms.Label lblShow;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblSum;
        private System.Windows.Forms.CheckBox chkSum;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblPrefix;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TextBox txtLineSeparator;
        private System.Windows.Forms.Label lblColumnSeparator;
        private System.Windows.Forms.Label lblLineSeparator;
        private System.Windows.Forms.TextBox txtColumnSeparator;
        private System.Windows.Forms.GroupBox grpStatement;
        private System.Windows.Forms.TableLayoutPanel tableLayout1;
        private System.Windows.Forms.TextBox txtListDescription;
        private System.Windows.Forms.Label lblListDescription;
        private System.Windows.Forms.Label lblListNumber;
        private System.Windows.Forms.TextBox txtListNumber;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnFile1;
        private System.Windows.Forms.Label lblDate;
        private FarsiLibrary.Win.Controls.FADatePicker faDateDate;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtColumn;
        private Janus.Windows.GridEX.EditControls.NumericEditBox txtSize;
    }
}
