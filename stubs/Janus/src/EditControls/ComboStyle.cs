// Stand-in for the Janus UIComboBox control: whether text may be typed or only a list item chosen.
namespace Janus.Windows.EditControls
{
    public enum ComboStyle { DropDown, DropDownList }
}
