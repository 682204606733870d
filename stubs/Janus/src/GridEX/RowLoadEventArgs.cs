// Stand-in for the Janus GridEX control: the FormattingRow event, raised for each row before it
// is drawn. The handler may set the row's RowStyle and its cells' shown Text.
using System;

namespace Janus.Windows.GridEX
{
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row)
        {
            Row = row;
        }

        public GridEXRow Row { get; private set; }
    }
}
