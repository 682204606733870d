// Stand-in for the Janus ExplorerBar control: the groups of the bar, by position or key.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Janus.Windows.ExplorerBar
{
    public class ExplorerBarGroupCollection : IEnumerable
    {
        private readonly ExplorerBar bar;
        private readonly List<ExplorerBarGroup> groups = new List<ExplorerBarGroup>();

        internal ExplorerBarGroupCollection(ExplorerBar bar)
        {
            this.bar = bar;
        }

        public int Count
        {
            get { return groups.Count; }
        }

        public ExplorerBarGroup this[int index]
        {
            get { return groups[index]; }
        }

        /// <summary>The group with this key, or null.</summary>
        public ExplorerBarGroup this[string key]
        {
            get { return groups.Find(delegate(ExplorerBarGroup group) { return string.Equals(group.Key, key, StringComparison.OrdinalIgnoreCase); }); }
        }

        public void Add(ExplorerBarGroup group)
        {
            group.Bar = bar;
            groups.Add(group);
            bar.Invalidate();
        }

        public IEnumerator GetEnumerator()
        {
            return groups.GetEnumerator();
        }
    }
}
