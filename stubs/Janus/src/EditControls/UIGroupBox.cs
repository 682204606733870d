// Stand-in for the Janus UIGroupBox control: a group box.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        // Every setting takes effect at once, so nothing waits for EndInit.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
