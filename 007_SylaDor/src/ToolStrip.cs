/*
 * Builds a localized toolbar of record-editing buttons in a fixed order, split by two separators:
 * New, Edit, Copy and Delete; then Save and Cancel; then Print, Help and Close. The constructor
 * first creates the items, then loads the BaseTools resource manager, then replaces each button's
 * English default Text with its localized string.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace SylaDor
{
    /// <summary>
    /// Extends the WinForms ToolStrip under the same name inside SylaDor. The buttons are public
    /// so forms can attach their own handlers. Tooltips only show shortcut hints; no keys are bound
    /// here.
    /// </summary>
    public class ToolStrip : System.Windows.Forms.ToolStrip
    {
        ResourceManager rm;
        public System.Windows.Forms.ToolStripButton tlbNew;
        public System.Windows.Forms.ToolStripButton tlbEdit;
        public System.Windows.Forms.ToolStripButton tlbCopy;
        public System.Windows.Forms.ToolStripButton tlbDelete;
        private System.Windows.Forms.ToolStripSeparator tlbSeparator1;
        public System.Windows.Forms.ToolStripButton tlbSave;
        public System.Windows.Forms.ToolStripButton tlbCancel;
        private System.Windows.Forms.ToolStripSeparator tlbSeparator2;
        public System.Windows.Forms.ToolStripButton tlbPrint;
        public System.Windows.Forms.ToolStripButton tlbHelp;
        public System.Windows.Forms.ToolStripButton tlbClose;

        /// <summary>
        /// InitializeComponent must run before setText, which writes to the buttons it creates. rm
        /// must also be set before setText reads from it.
        /// </summary>
        public ToolStrip()
        {
            InitializeComponent();
            rm = new ResourceManager("SylaDor.Properties.BaseTools", Assembly.GetExecutingAssembly());
            setText();
        }
        private void InitializeComponent()
        {
            this.tlbSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlbSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlbNew = new System.Windows.Forms.ToolStripButton();
            this.tlbEdit = new System.Windows.Forms.ToolStripButton();
            this.tlbCopy = new System.Windows.Forms.ToolStripButton();
            this.tlbDelete = new System.Windows.Forms.ToolStripButton();
            this.tlbSave = new System.Windows.Forms.ToolStripButton();
            this.tlbCancel = new System.Windows.Forms.ToolStripButton();
            this.tlbPrint = new System.Windows.Forms.ToolStripButton();
            this.tlbHelp = new System.Windows.Forms.ToolStripButton();
            this.tlbClose = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            this.tlbSeparator1.Name = "tlbSeparator1";
            this.tlbSeparator1.Size = new System.Drawing.Size(6, 25);
            this.tlbSeparator1.Tag = "|";
            this.tlbSeparator2.Name = "tlbSeparator2";
            this.tlbSeparator2.Size = new System.Drawing.Size(6, 6);
            this.tlbSeparator2.Tag = "|";
            this.tlbNew.Image = global::SylaDor.Properties.Resources.New;
            this.tlbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbNew.Name = "tlbNew";
            this.tlbNew.Size = new System.Drawing.Size(52, 22);
            this.tlbNew.Tag = "New";
            this.tlbNew.Text = "New";
            this.tlbNew.ToolTipText = "Ctrl+N";
            this.tlbEdit.Image = global::SylaDor.Properties.Resources.Edit;
            this.tlbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbEdit.Name = "tlbEdit";
            this.tlbEdit.Size = new System.Drawing.Size(45, 20);
            this.tlbEdit.Tag = "Edit";
            this.tlbEdit.Text = "Edit";
            this.tlbEdit.ToolTipText = "Ctrl+E";
            this.tlbCopy.Image = global::SylaDor.Properties.Resources.Copy;
            this.tlbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbCopy.Name = "tlbCopy";
            this.tlbCopy.Size = new System.Drawing.Size(52, 20);
            this.tlbCopy.Tag = "Copy";
            this.tlbCopy.Text = "Copy";
            this.tlbCopy.ToolTipText = "Ctrl+C";
            this.tlbDelete.Image = global::SylaDor.Properties.Resources.Delete;
            this.tlbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbDelete.Name = "tlbDelete";
            this.tlbDelete.Size = new System.Drawing.Size(58, 20);
            this.tlbDelete.Tag = "Delete";
            this.tlbDelete.Text = "Delete";
            this.tlbDelete.ToolTipText = "Ctrl+D";
            this.tlbSave.Enabled = false;
            this.tlbSave.Image = global::SylaDor.Properties.Resources.Save;
            this.tlbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbSave.Name = "tlbSave";
            this.tlbSave.Size = new System.Drawing.Size(51, 20);
            this.tlbSave.Tag = "Save";
            this.tlbSave.Text = "Save";
            this.tlbSave.ToolTipText = "Ctrl+S";
            this.tlbCancel.Enabled = false;
            this.tlbCancel.Image = global::SylaDor.Properties.Resources.Cancel;
            this.tlbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbCancel.Name = "tlbCancel";
            this.tlbCancel.Size = new System.Drawing.Size(59, 20);
            this.tlbCancel.Tag = "Cancel";
            this.tlbCancel.Text = "Cancel";
            this.tlbCancel.ToolTipText = "Esc";
            this.tlbPrint.Image = global::SylaDor.Properties.Resources.Printer;
            this.tlbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbPrint.Name = "tlbPrint";
            this.tlbPrint.Size = new System.Drawing.Size(49, 20);
            this.tlbPrint.Tag = "Print";
            this.tlbPrint.Text = "Print";
            this.tlbPrint.ToolTipText = "Ctrl+P";
            this.tlbHelp.Image = global::SylaDor.Properties.Resources.Help;
            this.tlbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbHelp.Name = "tlbHelp";
            this.tlbHelp.Size = new System.Drawing.Size(48, 20);
            this.tlbHelp.Tag = "Help";
            this.tlbHelp.Text = "Help";
            this.tlbHelp.ToolTipText = "F1";
            this.tlbClose.Image = global::SylaDor.Properties.Resources.Close;
            this.tlbClose.ImageTransparentColor = System.Drawing.Color.White;
            this.tlbClose.Name = "tlbClose";
            this.tlbClose.Size = new System.Drawing.Size(53, 20);
            this.tlbClose.Tag = "Close";
            this.tlbClose.Text = "Close";
            this.tlbClose.ToolTipText = "Ctrl+F4";
            this.TabStop = true;
            this.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbNew,
            this.tlbEdit,
            this.tlbCopy,
            this.tlbDelete,
            this.tlbSeparator1,
            this.tlbSave,
            this.tlbCancel,
            this.tlbSeparator2,
            this.tlbPrint,
            this.tlbHelp,
            this.tlbClose});
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Only Text is replaced: each Tag keeps its English name and tooltips stay as set. Save
        /// and Cancel remain disabled as created.
        /// </summary>
        private void setText()
        {
            tlbNew.Text = rm.GetString("New");
            tlbEdit.Text = rm.GetString("Edit");
            tlbCopy.Text = rm.GetString("Copy");
            tlbDelete.Text = rm.GetString("Delete");
            tlbSave.Text = rm.GetString("Save");
            tlbCancel.Text = rm.GetString("Cancel");
            tlbPrint.Text = rm.GetString("Print");
            tlbHelp.Text = rm.GetString("Help");
            tlbClose.Text = rm.GetString("Close");
        }
    }
}
