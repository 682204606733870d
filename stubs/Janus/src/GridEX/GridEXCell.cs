// Stand-in for the Janus GridEX control: one cell, the meeting of a row and a column. Value is
// the bound field's value; Text is what the grid shows for it.
namespace Janus.Windows.GridEX
{
    public class GridEXCell
    {
        private readonly GridEXRow row;

        internal GridEXCell(GridEXRow row, GridEXColumn column)
        {
            this.row = row;
            Column = column;
        }

        public GridEXColumn Column { get; private set; }

        /// <summary>The field's value (DBNull for an empty field); setting it writes the bound record.</summary>
        public object Value
        {
            get { return row.Grid.GetCellValue(row.RowIndex, Column); }
            set { row.Grid.SetCellValue(row.RowIndex, Column, value); }
        }

        /// <summary>
        /// The shown text: the value-list text of the value, or the value as text. Set on the row
        /// handed to FormattingRow it changes only what the grid shows; set elsewhere it is stored
        /// as the value.
        /// </summary>
        public string Text
        {
            get
            {
                string text;
                if (row.Formatting && row.Texts.TryGetValue(Column, out text))
                    return text;
                return Column.GetText(Value);
            }
            set
            {
                if (row.Formatting)
                    row.Texts[Column] = value;
                else
                    Value = value;
            }
        }
    }
}
