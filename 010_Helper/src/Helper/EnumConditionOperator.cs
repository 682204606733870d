namespace Helper
{
    /// <summary>
    /// How a column is compared with its value. DontCare leaves the column out of the search.
    /// </summary>
    public enum EnumConditionOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        LessThan,
        GreaterThanOrEqual,
        LessThanOrEqual,
        DontCare
    }
}
