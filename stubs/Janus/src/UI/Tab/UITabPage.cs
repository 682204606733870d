// Stand-in for the Janus UITabPage control: a tab page with a key, that can be hidden from its
// tab control (TabVisible) and shown again at its place.
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
    public class UITabPage : TabPage
    {
        private bool tabVisible = true;

        /// <summary>The tab control the page was hidden from, and its place there.</summary>
        internal UITab HiddenFrom;
        internal int HiddenIndex;

        public string Key { get; set; }

        /// <summary>False takes the page's tab out of its tab control; true puts it back.</summary>
        public bool TabVisible
        {
            get { return tabVisible; }
            set
            {
                tabVisible = value;
                if (!value && Parent is UITab)
                    ((UITab)Parent).HidePage(this);
                else if (value && HiddenFrom != null)
                    HiddenFrom.ShowPage(this);
            }
        }
    }
}
