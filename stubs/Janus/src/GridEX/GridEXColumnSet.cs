// Stand-in for the Janus GridEX control: a column set, a band over the column headers with its
// own caption. The grid shows the captions of its sets side by side above the headers.
namespace Janus.Windows.GridEX
{
    public class GridEXColumnSet
    {
        private readonly GridEXTable table;
        private string caption = "";

        internal GridEXColumnSet(GridEXTable table)
        {
            this.table = table;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; table.Grid.UpdateCaptionBar(); }
        }
    }
}
