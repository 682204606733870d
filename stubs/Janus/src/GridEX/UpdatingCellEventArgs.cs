// Stand-in for the Janus GridEX control: the UpdatingCell event, raised when the user leaves an
// edited cell, before the new value is stored. Cancel keeps the old value.
using System.ComponentModel;

namespace Janus.Windows.GridEX
{
    public delegate void UpdatingCellEventHandler(object sender, UpdatingCellEventArgs e);

    public class UpdatingCellEventArgs : CancelEventArgs
    {
        public UpdatingCellEventArgs(GridEXColumn column, object initialValue, object value)
        {
            Column = column;
            InitialValue = initialValue;
            Value = value;
        }

        public GridEXColumn Column { get; private set; }

        /// <summary>The value the cell held before the edit.</summary>
        public object InitialValue { get; private set; }

        /// <summary>The value the user entered.</summary>
        public object Value { get; private set; }
    }
}
