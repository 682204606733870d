namespace GaurdAndPatrolTool
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.cmbComPorts = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.uxPortRadio = new System.Windows.Forms.RadioButton();
            this.uxUsbRadio = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(17, 78);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(218, 45);
            this.button1.TabIndex = 0;
            this.button1.Text = "دریافت";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbComPorts
            // 
            this.cmbComPorts.FormattingEnabled = true;
            this.cmbComPorts.Location = new System.Drawing.Point(165, 23);
            this.cmbComPorts.Name = "cmbComPorts";
            this.cmbComPorts.Size = new System.Drawing.Size(70, 21);
            this.cmbComPorts.TabIndex = 1;
            this.cmbComPorts.Text = "COM8";
            this.cmbComPorts.DropDown += new System.EventHandler(this.cmbComPorts_DropDown);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(93, 135);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(131, 59);
            this.button2.TabIndex = 2;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(17, 135);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(64, 58);
            this.button3.TabIndex = 3;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // uxPortRadio
            // 
            this.uxPortRadio.AutoSize = true;
            this.uxPortRadio.Checked = true;
            this.uxPortRadio.Location = new System.Drawing.Point(115, 24);
            this.uxPortRadio.Name = "uxPortRadio";
            this.uxPortRadio.Size = new System.Drawing.Size(44, 17);
            this.uxPortRadio.TabIndex = 5;
            this.uxPortRadio.TabStop = true;
            this.uxPortRadio.Text = "Port";
            this.uxPortRadio.UseVisualStyleBackColor = true;
            this.uxPortRadio.CheckedChanged += new System.EventHandler(this.uxPortRadio_CheckedChanged);
            // 
            // uxUsbRadio
            // 
            this.uxUsbRadio.AutoSize = true;
            this.uxUsbRadio.Location = new System.Drawing.Point(17, 24);
            this.uxUsbRadio.Name = "uxUsbRadio";
            this.uxUsbRadio.Size = new System.Drawing.Size(47, 17);
            this.uxUsbRadio.TabIndex = 6;
            this.uxUsbRadio.Text = "USB";
            this.uxUsbRadio.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 135);
            this.Controls.Add(this.uxUsbRadio);
            this.Controls.Add(this.uxPortRadio);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cmbComPorts);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cmbComPorts;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RadioButton uxPortRadio;
        private System.Windows.Forms.RadioButton uxUsbRadio;
    }
}
