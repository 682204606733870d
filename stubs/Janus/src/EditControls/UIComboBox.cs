// Stand-in for the Janus UIComboBox control: a combo box (bound through DataSource,
// DisplayMember and ValueMember like the Windows Forms one).
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
    public class UIComboBox : ComboBox
    {
        public ComboStyle ComboStyle
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyle.DropDownList : ComboStyle.DropDown; }
            set { DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }
}
