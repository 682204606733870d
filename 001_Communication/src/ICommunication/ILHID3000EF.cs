namespace ICommunication
{
    /// <summary>
    /// The "3000" reader behind a USB HID-to-UART bridge: the same operations as IL3000EF6.
    /// </summary>
    public interface ILHID3000EF : IL3000EF6
    {
    }
}
