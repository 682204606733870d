// Stand-in for the Janus GridEX control: the grid's table of columns (the grid shows one, its
// root table), with its format conditions and column sets.
namespace Janus.Windows.GridEX
{
    public class GridEXTable
    {
        internal GridEXTable(GridEX grid)
        {
            Grid = grid;
            Columns = new GridEXColumnCollection(this);
            FormatConditions = new GridEXFormatConditionCollection(this);
            ColumnSets = new GridEXColumnSetCollection(this);
        }

        internal GridEX Grid { get; private set; }

        public GridEXColumnCollection Columns { get; private set; }

        public GridEXFormatConditionCollection FormatConditions { get; private set; }

        public GridEXColumnSetCollection ColumnSets { get; private set; }
    }
}
