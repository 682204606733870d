// Stand-in for the Janus GridEX control: the cells of a row, by column position or key.
using System;

namespace Janus.Windows.GridEX
{
    public class GridEXCellCollection
    {
        private readonly GridEXRow row;

        internal GridEXCellCollection(GridEXRow row)
        {
            this.row = row;
        }

        public GridEXCell this[int index]
        {
            get { return new GridEXCell(row, row.Grid.RootTable.Columns[index]); }
        }

        public GridEXCell this[string key]
        {
            get
            {
                GridEXColumn column = row.Grid.RootTable.Columns.Find(key);
                if (column == null)
                    throw new ArgumentException("The grid has no column '" + key + "'.", "key");
                return new GridEXCell(row, column);
            }
        }
    }
}
