// Stand-in for the Janus GridEX control: the column sets of a grid table, by position.
using System.Collections;
using System.Collections.Generic;

namespace Janus.Windows.GridEX
{
    public class GridEXColumnSetCollection : IEnumerable
    {
        private readonly GridEXTable table;
        private readonly List<GridEXColumnSet> sets = new List<GridEXColumnSet>();

        internal GridEXColumnSetCollection(GridEXTable table)
        {
            this.table = table;
        }

        public int Count
        {
            get { return sets.Count; }
        }

        /// <summary>
        /// The set at index. Sets up to index are made when the layout did not list them, so a
        /// caption can be given to any set the callers name.
        /// </summary>
        public GridEXColumnSet this[int index]
        {
            get
            {
                while (sets.Count <= index)
                    sets.Add(new GridEXColumnSet(table));
                return sets[index];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return sets.GetEnumerator();
        }
    }
}
