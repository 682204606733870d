// Stand-in for the Janus GridEX control: a row of the grid, by its index among the shown rows.
// Rows are handed out afresh by the grid; they read and write the bound data directly.
using System.Collections.Generic;

namespace Janus.Windows.GridEX
{
    public class GridEXRow
    {
        private readonly GridEX grid;
        private GridEXFormatStyle rowStyle;

        internal GridEXRow(GridEX grid, int index, bool formatting)
        {
            this.grid = grid;
            RowIndex = index;
            Formatting = formatting;
            Cells = new GridEXCellCollection(this);
            if (formatting)
                Texts = new Dictionary<GridEXColumn, string>();
        }

        internal GridEX Grid
        {
            get { return grid; }
        }

        /// <summary>True for the row handed to FormattingRow: texts and style set on it change only what is shown.</summary>
        internal bool Formatting { get; private set; }

        /// <summary>Shown texts set on the cells of a formatting row.</summary>
        internal Dictionary<GridEXColumn, string> Texts { get; private set; }

        public int RowIndex { get; private set; }

        public RowType RowType
        {
            get { return grid.IsNewRow(RowIndex) ? RowType.NewRecord : RowType.Record; }
        }

        /// <summary>The bound record (a DataRowView for a DataTable or DataView).</summary>
        public object DataRow
        {
            get { return grid.GetDataItem(RowIndex); }
        }

        public GridEXCellCollection Cells { get; private set; }

        /// <summary>The style the row is drawn with; on a row got outside FormattingRow it stays until the rows are bound again.</summary>
        public GridEXFormatStyle RowStyle
        {
            get { return rowStyle; }
            set
            {
                rowStyle = value;
                if (!Formatting)
                    grid.SetRowStyle(RowIndex, value);
            }
        }
    }
}
