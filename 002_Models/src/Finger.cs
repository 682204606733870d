/*
 * Packs one fingerprint slot into a FINGER_LEN byte buffer: one enable byte followed by 500 bytes
 * taken from the data string.
 */
namespace Models
{
    using System;
    using System.Collections.Generic;

    public class Finger
    {
        /// <summary>
        /// Only 1+500 = 501 bytes are written, so the last of the 502 bytes stays zero.
        /// </summary>
        public const int FINGER_LEN = 502;

        public Finger(int enable, int addr, string data)
        {
            this.enable = enable;
            this.addr = addr;
            this.data = data;
        }

        public int enable;

        public string data;

        public int addr;

        public static byte[] trans_to_data(Finger finger)
        {
            byte[] data = new byte[FINGER_LEN];
            int offset = 0;
            int len = 0;

            len = 1;
            TransModel.dec_to_byte(finger.enable, len).CopyTo(data, offset);
            offset += len;

            len = 500;
            // Each pair of hex digits in data fills one byte, and shorter strings are padded with
            // leading zeros up to 1000 digits.
            TransModel.bcd_to_byte(finger.data, len).CopyTo(data, offset);
            offset += len;

            return data;
        }
    }
}
