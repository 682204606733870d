// Stand-in for the Janus GridEX control: the format conditions of a grid table, tried in order.
using System.Collections;
using System.Collections.Generic;

namespace Janus.Windows.GridEX
{
    public class GridEXFormatConditionCollection : IEnumerable
    {
        private readonly GridEXTable table;
        private readonly List<GridEXFormatCondition> conditions = new List<GridEXFormatCondition>();

        internal GridEXFormatConditionCollection(GridEXTable table)
        {
            this.table = table;
        }

        public int Count
        {
            get { return conditions.Count; }
        }

        public GridEXFormatCondition this[int index]
        {
            get { return conditions[index]; }
        }

        public void Add(GridEXFormatCondition condition)
        {
            conditions.Add(condition);
            table.Grid.InvalidateRows();
        }

        public void Clear()
        {
            conditions.Clear();
            table.Grid.InvalidateRows();
        }

        public IEnumerator GetEnumerator()
        {
            return conditions.GetEnumerator();
        }
    }
}
