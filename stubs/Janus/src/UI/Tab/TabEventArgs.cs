// Stand-in for the Janus UITab control: the SelectedTabChanged event, naming the page selected.
using System;

namespace Janus.Windows.UI.Tab
{
    public delegate void TabEventHandler(object sender, TabEventArgs e);

    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(UITabPage page)
        {
            Page = page;
        }

        public UITabPage Page { get; private set; }
    }
}
