namespace ICommunication
{
    /// <summary>
    /// The "3000" reader with the long wake-up: the same operations as IL3000EF.
    /// </summary>
    public interface IL3000EF2 : IL3000EF
    {
    }
}
