// Stand-in for the Janus ButtonBar control: a bar holding the buttons placed on it. Its callers
// only enable or disable it as a whole.
using System.Windows.Forms;

namespace Janus.Windows.ButtonBar
{
    public class ButtonBar : Panel
    {
    }
}
