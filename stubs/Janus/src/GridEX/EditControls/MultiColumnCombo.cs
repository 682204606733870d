// Stand-in for the Janus MultiColumnCombo control: a drop-down list whose Value is the value of
// the chosen record (its ValueMember field), or the chosen item itself when the list is not bound.
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class MultiColumnCombo : ComboBox
    {
        public MultiColumnCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>The chosen value, null for none; setting null clears the choice.</summary>
        public object Value
        {
            get
            {
                if (SelectedIndex < 0)
                    return null;
                return string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
            }
            set
            {
                if (value == null)
                    SelectedIndex = -1;
                else if (string.IsNullOrEmpty(ValueMember))
                    SelectedItem = value;
                else
                    SelectedValue = value;
            }
        }
    }
}
