// Stand-in for the Janus GridEX control: the look of the grid's cell editors. Kept as set; the
// editors are the standard Windows Forms ones.
namespace Janus.Windows.GridEX
{
    public class GridEXControlStyle
    {
        public ButtonAppearance ButtonAppearance { get; set; }
    }
}
