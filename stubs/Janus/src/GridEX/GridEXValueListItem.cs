// Stand-in for the Janus GridEX control: one entry of a column's value list, a stored value and
// the text shown for it.
namespace Janus.Windows.GridEX
{
    public class GridEXValueListItem
    {
        internal GridEXValueListItem(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public object Value { get; private set; }

        public string Text { get; private set; }
    }
}
