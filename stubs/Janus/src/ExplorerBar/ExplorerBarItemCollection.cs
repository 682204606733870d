// Stand-in for the Janus ExplorerBar control: the items of a group, by position or key.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Janus.Windows.ExplorerBar
{
    public class ExplorerBarItemCollection : IEnumerable
    {
        private readonly ExplorerBarGroup group;
        private readonly List<ExplorerBarItem> items = new List<ExplorerBarItem>();

        internal ExplorerBarItemCollection(ExplorerBarGroup group)
        {
            this.group = group;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public ExplorerBarItem this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>The item with this key, or null.</summary>
        public ExplorerBarItem this[string key]
        {
            get { return items.Find(delegate(ExplorerBarItem item) { return string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase); }); }
        }

        public void Add(ExplorerBarItem item)
        {
            item.Group = group;
            items.Add(item);
            if (group.Bar != null)
                group.Bar.Invalidate();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
