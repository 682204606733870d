namespace Helper
{
    /// <summary>
    /// How a column condition joins the conditions before it.
    /// </summary>
    public enum EnumCombinationOperator
    {
        And,
        AndNot,
        Or,
        OrNot,
        None
    }
}
