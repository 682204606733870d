namespace Helper
{
    /// <summary>
    /// The states a data-entry screen moves between through CState.
    /// </summary>
    public enum EnumFormState
    {
        Idle,
        Add,
        Edit,
        Delete,
        Save,
        Cancel
    }
}
