using System;

namespace Helper
{
    /// <summary>
    /// One column's part of a search: the column, the type of its values, the operator and the
    /// value(s) compared with it. ConditionValue1 may be a single value or a list (Equal and
    /// NotEqual take every item). Kept as a class: CSearchCondition blanks the values through
    /// its dictionary keys.
    /// </summary>
    public class ColumnCondition
    {
        public string ColumnName { get; set; }

        public Type ColumnValueType { get; set; }

        public EnumConditionOperator Operator { get; set; }

        public object ConditionValue1 { get; set; }

        public object ConditionValue2 { get; set; }
    }
}
