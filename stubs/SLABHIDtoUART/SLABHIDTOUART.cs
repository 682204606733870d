// Stand-in for SLABHIDTOUART, the C# wrapper of Silicon Labs' SLABHIDtoUART.dll (CP2110/CP2114 HID-to-UART bridge)
// that 001's LHID3000EF calls. The native library is not here and no bridge is attached: the device count is 0, so
// LHID3000EF reports Error22 (no device); every call on a handle answers "device not found" or "invalid handle".
// Only the calls LHID3000EF makes stand here, with the return codes it compares (0 = success).
using System;
using System.Text;

namespace Communication
{
    public static class SLABHIDTOUART
    {
        public const int HID_UART_SUCCESS = 0x00;
        public const int HID_UART_DEVICE_NOT_FOUND = 0x01;
        public const int HID_UART_INVALID_HANDLE = 0x02;

        public static int HidUart_GetNumDevices(ref uint numDevices, ushort vid, ushort pid)
        {
            numDevices = 0;
            return HID_UART_SUCCESS;
        }

        public static int HidUart_GetString(uint deviceNum, ushort vid, ushort pid, StringBuilder deviceString, uint options)
        {
            return HID_UART_DEVICE_NOT_FOUND;
        }

        public static int HidUart_Open(ref IntPtr device, uint deviceNum, ushort vid, ushort pid)
        {
            device = IntPtr.Zero;
            return HID_UART_DEVICE_NOT_FOUND;
        }

        public static int HidUart_Close(IntPtr device)
        {
            return HID_UART_INVALID_HANDLE;
        }

        public static int HidUart_IsOpened(IntPtr device, ref bool opened)
        {
            opened = false;
            return HID_UART_SUCCESS;
        }

        public static int HidUart_GetPartNumber(IntPtr device, ref byte partNumber, ref byte version)
        {
            return HID_UART_INVALID_HANDLE;
        }

        public static int HidUart_SetUartConfig(IntPtr device, uint baudRate, byte dataBits, byte parity, byte stopBits, byte flowControl)
        {
            return HID_UART_INVALID_HANDLE;
        }

        public static int HidUart_GetUartConfig(IntPtr device, ref uint baudRate, ref byte dataBits, ref byte parity, ref byte stopBits, ref byte flowControl)
        {
            return HID_UART_INVALID_HANDLE;
        }

        public static int HidUart_SetTimeouts(IntPtr device, uint readTimeout, uint writeTimeout)
        {
            return HID_UART_INVALID_HANDLE;
        }

        public static int HidUart_FlushBuffers(IntPtr device, bool flushTransmit, bool flushReceive)
        {
            return HID_UART_INVALID_HANDLE;
        }

        public static int HidUart_Read(IntPtr device, byte[] buffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            return HID_UART_INVALID_HANDLE;
        }

        public static int HidUart_Write(IntPtr device, byte[] buffer, uint numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            return HID_UART_INVALID_HANDLE;
        }
    }
}
