using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Communication;
using Communication.HID;
using Xunit;

namespace Tests.Communication
{
    /// <summary>
    /// The rules 001's drivers rest on that need no reader: frame checksums, the CRC-8 and the
    /// HID record exchange fed from a given byte reply.
    /// </summary>
    public class DriverRulesTests
    {
        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        static byte[] Hex(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        // A DoubleColor handshake frame: header FF FF FF FF, length 6, command A1, its CRC-8 E3,
        // then the body and its CRC-8 seeded with the header's.
        const string Handshake = "ffffffff0006a100000000e3000101fe01008f";

        [Fact]
        public void DoubleColorAndHidFramesCarryTheSameChainedCrc8()
        {
            byte[] frame = Hex(Handshake);
            Assert.Equal(0xE3, (int)Call(new L_DoubleColor(), "Crc8", (byte)0, frame, 11));
            Assert.Equal(0x8F, (int)Call(new L_DoubleColor_Box(), "Crc8", (byte)0xE3, frame.Skip(12).ToArray(), 6));
            HIDService hid = new HIDService();
            Assert.Equal((byte)0xE3, (byte)Call(hid, "Acrc8", frame, 11, (byte)0));
            Assert.Equal((byte)0x8F, (byte)Call(hid, "Acrc8", frame.Skip(12).ToArray(), 6, (byte)0xE3));

            // The reply check takes a frame only when both CRCs hold.
            L_DoubleColor_Finger driver = new L_DoubleColor_Finger();
            Assert.True((bool)Call(driver, "CheckOutData", frame, true));
            byte[] badBody = (byte[])frame.Clone();
            badBody[14] ^= 1;
            Assert.False((bool)Call(driver, "CheckOutData", badBody, true));
            Assert.True((bool)Call(driver, "CheckOutData", badBody, false));
            byte[] badHead = (byte[])frame.Clone();
            badHead[6] ^= 1;
            Assert.False((bool)Call(driver, "CheckOutData", badHead, false));
        }

        [Fact]
        public void L9000EFFramesEndInTheSumOfAllButTheComplementByte()
        {
            // Read-number command A3 (complement 5C), total 1, index 0, length 0: A3+00+01 = A4.
            Assert.Equal(Hex("a35c000100000000a4"), new L9000EF().StringToBytes("A35C000100000000"));
            // Time command B7 (48) with six BCD bytes yyMMddHHmmss: the sum wraps at 256 (0x15A).
            Assert.Equal(Hex("b7480001000000062403151020305a"), new L9000EF_Finger().StringToBytes("B748000100000006240315102030"));
        }

        /// <summary>
        /// Carries HIDService's frames to and from memory: hands out the given reply bytes and
        /// keeps what the service writes.
        /// </summary>
        class ScriptedHid : USBHID
        {
            public Queue<byte> Replies = new Queue<byte>();
            public List<byte[]> Written = new List<byte[]>();

            public override int ReadUSBHID(int count, ref byte[] data, int timeout)
            {
                if (Replies.Count < count) return 0;
                for (int i = 0; i < count; i++) data[i] = Replies.Dequeue();
                return 1;
            }

            public override void WriteUSBHID(int count, byte[] data)
            {
                Written.Add(data.Take(count).ToArray());
            }
        }

        static byte[] HidFrame(HIDService hid, byte command, int step, byte[] payload)
        {
            byte[] head = { 0xFF, 0xFF, 0xFF, 0xFF, 0, (byte)payload.Length, command, 0, (byte)step, 0, 0 };
            byte crc = (byte)Call(hid, "Acrc8", head, 11, (byte)0);
            return head.Concat(new[] { crc }).Concat(payload).Concat(new[] { (byte)Call(hid, "Acrc8", payload, payload.Length, crc) }).ToArray();
        }

        [Fact]
        public void HidRecordsAreReadFromTheCountThenOneFramePerStep()
        {
            ScriptedHid usb = new ScriptedHid();
            HIDService hid = new HIDService { usbHID = usb };
            byte[] first = Hex("0124031510203000000102000000070c");
            byte[] second = Hex("012403151021450000010300000008ff");
            foreach (byte[] frame in new[] { HidFrame(hid, 0x2C, 0, new byte[] { 0, 0, 0, 2 }), HidFrame(hid, 0x2C, 1, first), HidFrame(hid, 0x2C, 2, second) })
                foreach (byte b in frame) usb.Replies.Enqueue(b);
            int progress = 0;
            hid.showProgress = total => progress = total;

            string[] records = new string[4];
            int count = 0;
            Assert.Equal(1, hid.get_record(ref records, ref count));
            Assert.Equal(2, count);
            Assert.Equal("0124031510203000000102000000070C", records[0]);
            Assert.Equal("012403151021450000010300000008FF", records[1]);
            Assert.Equal(2, progress);
            // The request, then an A1 acknowledgement for the count and for each record, step by step.
            Assert.Equal(HidFrame(hid, 0x2C, 0, new byte[4]), usb.Written[0]);
            Assert.Equal(new[] { 1, 2, 3 }, usb.Written.Skip(1).Select(w => (int)w[8]));
            Assert.All(usb.Written.Skip(1), w => Assert.Equal(0xA1, w[12]));

            // A record frame whose payload CRC is off ends the read.
            usb.Replies.Clear();
            byte[] broken = HidFrame(hid, 0x2C, 1, first);
            broken[20] ^= 1;
            foreach (byte[] frame in new[] { HidFrame(hid, 0x2C, 0, new byte[] { 0, 0, 0, 1 }), broken })
                foreach (byte b in frame) usb.Replies.Enqueue(b);
            Assert.Equal(0, hid.get_record(ref records, ref count));
        }
    }
}
