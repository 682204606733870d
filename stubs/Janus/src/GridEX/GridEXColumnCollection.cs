// Stand-in for the Janus GridEX control: the columns of a grid table, by position or by key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Janus.Windows.GridEX
{
    public class GridEXColumnCollection : IEnumerable
    {
        private readonly GridEXTable table;
        private readonly List<GridEXColumn> columns = new List<GridEXColumn>();

        internal GridEXColumnCollection(GridEXTable table)
        {
            this.table = table;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public GridEXColumn this[int index]
        {
            get { return columns[index]; }
        }

        /// <summary>
        /// The column with this key (case ignored). A key the grid does not hold yet gets a column
        /// at once, so that settings made before the data is bound (a caption, a value list) hold
        /// once a field of that name is bound; until then the column is not shown. A null key
        /// gives null.
        /// </summary>
        public GridEXColumn this[string key]
        {
            get
            {
                if (key == null)
                    return null;
                return Find(key) ?? Add(key);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        internal GridEXColumn Find(string key)
        {
            foreach (GridEXColumn column in columns)
                if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
                    return column;
            return null;
        }

        internal GridEXColumn Add(string key)
        {
            GridEXColumn column = new GridEXColumn(table, key);
            columns.Add(column);
            return column;
        }

        internal void Clear()
        {
            columns.Clear();
        }

        /// <summary>
        /// Puts the given (bound) columns first, in their order; the others follow in their own. A
        /// layout's columns keep the layout's order ahead of them, as the code reads cells by position.
        /// </summary>
        internal void MoveToFront(List<GridEXColumn> first)
        {
            List<GridEXColumn> layout = columns.FindAll(c => c.FromLayout);
            if (layout.Count > 0)
                first = layout.Concat(first.Where(c => !c.FromLayout)).ToList();
            columns.RemoveAll(first.Contains);
            columns.InsertRange(0, first);
        }
    }
}
