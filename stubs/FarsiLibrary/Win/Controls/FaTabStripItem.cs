// Stand-in for FarsiLibrary.Win.Controls.FaTabStripItem, a page of FarsiLibrary's tab strip. The
// callers only declare fields of this type.
using System.Windows.Forms;

namespace FarsiLibrary.Win.Controls
{
    public class FaTabStripItem : Panel
    {
    }
}
