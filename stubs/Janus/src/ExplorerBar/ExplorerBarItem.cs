// Stand-in for the Janus ExplorerBar control: an item of a group, a line the user clicks.
namespace Janus.Windows.ExplorerBar
{
    public class ExplorerBarItem
    {
        private string text = "";
        private bool visible = true;

        internal ExplorerBarGroup Group;

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        private void Changed()
        {
            if (Group != null && Group.Bar != null)
                Group.Bar.Invalidate();
        }
    }
}
