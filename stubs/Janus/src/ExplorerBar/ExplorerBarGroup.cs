// Stand-in for the Janus ExplorerBar control: a group, a header over its items. Clicking the
// header folds or unfolds the items.
namespace Janus.Windows.ExplorerBar
{
    public class ExplorerBarGroup
    {
        private string text = "";

        internal ExplorerBar Bar;
        internal bool Expanded = true;

        public ExplorerBarGroup()
        {
            Items = new ExplorerBarItemCollection(this);
        }

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; if (Bar != null) Bar.Invalidate(); }
        }

        public ExplorerBarItemCollection Items { get; private set; }
    }
}
