namespace BaseInformationManagementBll
{
    /// <summary>
    /// Kinds of group (the group type stored with a group title) and, for Personnel, the filter
    /// group whose fields choose the employees of a group.
    /// </summary>
    public enum Groups : byte
    {
        Personnel = 1,
        Statement = 2,
        Insurance = 3
    }
}
