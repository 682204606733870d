using System.Threading;
using System.Windows.Forms;

namespace Helper
{
    /// <summary>
    /// Shows a message box, laid out right to left when the user interface culture is written so.
    /// </summary>
    public class MsgBox
    {
        public DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            MessageBoxOptions options = 0;
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                options = MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;
            return MessageBox.Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, options);
        }
    }
}
