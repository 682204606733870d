// Stand-in for the Janus GridEX control: a format condition. Every row whose cell in Column
// matches Value (by ConditionOperator) is drawn with FormatStyle.
namespace Janus.Windows.GridEX
{
    public class GridEXFormatCondition
    {
        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value)
        {
            Column = column;
            ConditionOperator = conditionOperator;
            Value = value;
            FormatStyle = new GridEXFormatStyle();
        }

        public GridEXColumn Column { get; set; }

        public ConditionOperator ConditionOperator { get; set; }

        public object Value { get; set; }

        public GridEXFormatStyle FormatStyle { get; set; }
    }
}
