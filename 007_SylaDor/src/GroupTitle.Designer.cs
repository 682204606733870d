namespace SylaDor {
    partial class GroupTitle {
        /// <summary> 
        /// مورد نیاز طراح
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// پاک کردن منابع مورد استفاده.
        /// </summary>
        /// <param name = "disposing">اگر منبع‌های مورد رجوع با استفاده از دریافت، به خوبی اصلاح شوند، این مقدار درست است؛ در غیر این صورت اشتباه است.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region کد تولید شده توسط اجزای طراحی

        /// <summary> 
        /// متد مورد نیاز برای پشتیبانی طراحی - این متد را با ویرایشگر کد اصلاح نکنید.
        /// </summary>
        private void InitializeComponent() {
            grpGroupTitle = new System.Windows.Forms.GroupBox();
            tlpTitle = new System.Windows.Forms.TableLayoutPanel();
            txtDescription = new System.Windows.Forms.TextBox();
            lblDescription = new System.Windows.Forms.Label();
            lblIssueDate = new System.Windows.Forms.Label();
            lblNumber = new System.Windows.Forms.Label();
            fdpIssueDate = new FarsiLibrary.Win.Controls.FADatePicker();
            txtNumber = new System.Windows.Forms.TextBox();
            grpGroupTitle.SuspendLayout();
            tlpTitle.SuspendLayout();
            SuspendLayout();
            // 
            // grpGroupTitle
            // 
            grpGroupTitle.Controls.Add(tlpTitle);
            grpGroupTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            grpGroupTitle.Location = new System.Drawing.Point(0, 0);
            grpGroupTitle.Margin = new System.Windows.Forms.Padding(0);
            grpGroupTitle.Name = "grpGroupTitle";
            grpGroupTitle.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            grpGroupTitle.Size = new System.Drawing.Size(711, 43);
            grpGroupTitle.TabIndex = 1;
            grpGroupTitle.TabStop = false;
            // 
            // tlpTitle
            // 
            tlpTitle.ColumnCount = 8;
            tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            tlpTitle.Controls.Add(txtDescription, 2, 0);
            tlpTitle.Controls.Add(lblDescription, 1, 0);
            tlpTitle.Controls.Add(lblIssueDate, 5, 0);
            tlpTitle.Controls.Add(lblNumber, 3, 0);
            tlpTitle.Controls.Add(fdpIssueDate, 6, 0);
            tlpTitle.Controls.Add(txtNumber, 4, 0);
            tlpTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpTitle.Location = new System.Drawing.Point(3, 13);
            tlpTitle.Margin = new System.Windows.Forms.Padding(0);
            tlpTitle.Name = "tlpTitle";
            tlpTitle.RowCount = 2;
            tlpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpTitle.Size = new System.Drawing.Size(705, 27);
            tlpTitle.TabIndex = 0;
            // 
            // txtDescription
            // 
            txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescription.Location = new System.Drawing.Point(80, 3);
            txtDescription.MaxLength = 50;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(269, 20);
            txtDescription.TabIndex = 0;
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            lblDescription.Location = new System.Drawing.Point(11, 0);
            lblDescription.Name = "lblDescription";
            lblDescription.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            lblDescription.Size = new System.Drawing.Size(63, 25);
            lblDescription.TabIndex = 20;
            lblDescription.Text = "Description";
            // 
            // lblIssueDate
            // 
            lblIssueDate.AutoSize = true;
            lblIssueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            lblIssueDate.Location = new System.Drawing.Point(514, 0);
            lblIssueDate.Name = "lblIssueDate";
            lblIssueDate.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            lblIssueDate.Size = new System.Drawing.Size(71, 25);
            lblIssueDate.TabIndex = 22;
            lblIssueDate.Text = "IssueDate";
            // 
            // lblNumber
            // 
            lblNumber.AutoSize = true;
            lblNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            lblNumber.Location = new System.Drawing.Point(355, 0);
            lblNumber.Name = "lblNumber";
            lblNumber.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            lblNumber.Size = new System.Drawing.Size(55, 25);
            lblNumber.TabIndex = 21;
            lblNumber.Text = "Number";
            // 
            // fdpIssueDate
            // 
            fdpIssueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            fdpIssueDate.Location = new System.Drawing.Point(591, 3);
            fdpIssueDate.MaxLength = 10;
            fdpIssueDate.Name = "fdpIssueDate";
            fdpIssueDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fdpIssueDate.ScrollOption = FarsiLibrary.Win.Enums.ScrollOptionTypes.Slider;
            fdpIssueDate.Size = new System.Drawing.Size(108, 19);
            fdpIssueDate.TabIndex = 2;
            fdpIssueDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.WindowsXP;
            fdpIssueDate.KeyPress += Date_keyPress;
            fdpIssueDate.KeyDown += Date_keyDown;
            // 
            // txtNumber
            // 
            txtNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNumber.Location = new System.Drawing.Point(416, 3);
            txtNumber.MaxLength = 15;
            txtNumber.Name = "txtNumber";
            txtNumber.Size = new System.Drawing.Size(92, 20);
            txtNumber.TabIndex = 1;
            // 
            // GroupTitle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grpGroupTitle);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "GroupTitle";
            Size = new System.Drawing.Size(711, 43);
            grpGroupTitle.ResumeLayout(false);
            tlpTitle.ResumeLayout(false);
            tlpTitle.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpGroupTitle;
        private System.Windows.Forms.TableLayoutPanel tlpTitle;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblIssueDate;
        private System.Windows.Forms.Label lblNumber;
        private FarsiLibrary.Win.Controls.FADatePicker fdpIssueDate;
        private System.Windows.Forms.TextBox txtNumber;
    }
}
