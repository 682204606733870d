namespace ICommunication
{
    /// <summary>
    /// The "DoubleColor" reader in the box that echoes every frame: the same operations as IL_DoubleColor.
    /// </summary>
    public interface IL_DoubleColor_Box : IL_DoubleColor
    {
    }
}
