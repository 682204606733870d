namespace Communication.HID
{
    /// <summary>
    /// The USB HID transport of HIDServiceShort: the same readers, reports and stream as USBHID.
    /// </summary>
    internal class USBHIDShort : USBHID
    {
    }
}
