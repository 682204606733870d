// Stand-in for the Janus EditBox control: a text box.
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class EditBox : TextBox
    {
    }
}
