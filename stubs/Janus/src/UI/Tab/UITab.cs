// Stand-in for the Janus UITab control: a tab control of UITabPages that tells which page was
// selected, places its tabs at the top or a side, and leaves out the pages that are hidden.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
    public class UITab : TabControl, ISupportInitialize
    {
        private TabStripAlignment tabStripAlignment;

        public event TabEventHandler SelectedTabChanged;

        public new UITabPage SelectedTab
        {
            get { return base.SelectedTab as UITabPage; }
            set { base.SelectedTab = value; }
        }

        public TabStripAlignment TabStripAlignment
        {
            get { return tabStripAlignment; }
            set
            {
                tabStripAlignment = value;
                Multiline = value != TabStripAlignment.Top;
                Alignment = value == TabStripAlignment.Left ? TabAlignment.Left
                    : value == TabStripAlignment.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        /// <summary>Kept as set: the tabs are drawn as standard ones.</summary>
        public TabVisualStyle VisualStyle { get; set; }

        public Color FlatBorderColor { get; set; }

        internal void HidePage(UITabPage page)
        {
            page.HiddenFrom = this;
            page.HiddenIndex = TabPages.IndexOf(page);
            TabPages.Remove(page);
        }

        internal void ShowPage(UITabPage page)
        {
            page.HiddenFrom = null;
            TabPages.Insert(Math.Min(page.HiddenIndex, TabPages.Count), page);
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PageCollection(this);
        }

        /// <summary>
        /// A page leaving the control hands the selection to a neighbour first (the next page, or the one
        /// before the last): Mono's TabControl keeps the removed page's index until the page is gone, and
        /// fails on it when the page held the focus or the control is painted.
        /// </summary>
        private class PageCollection : TabControl.ControlCollection
        {
            public PageCollection(UITab owner) : base(owner)
            {
            }

            public override void Remove(Control value)
            {
                TabControl owner = (TabControl)Owner;
                int index = IndexOf(value);
                if (index >= 0 && index == owner.SelectedIndex && Count > 1)
                    owner.SelectedIndex = index == Count - 1 ? index - 1 : index + 1;
                base.Remove(value);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UITabPage page = e.Control as UITabPage;
            if (page != null && !page.TabVisible)
                HidePage(page);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedTabChanged != null)
                SelectedTabChanged(this, new TabEventArgs(SelectedTab));
        }

        // Every setting takes effect at once, so nothing waits for EndInit.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
