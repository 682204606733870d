/*
 * Converts one person entry between its fields and a fixed byte layout of one enable byte, four
 * BCD id bytes, four BCD card bytes and 30 GB2312 name bytes, using TransModel helpers.
 * trans_to_data fills a fresh buffer field by field, moving offset after each write.
 * trans_to_address reads the same layout back and takes addr from the caller, since addr is not
 * part of the bytes.
 */
namespace Models
{
    using System;
    using System.Collections.Generic;

    public class Address
    {
        /// <summary>
        /// The fields take 1+4+4+30 = 39 bytes, so the 40th byte of a buffer from trans_to_data
        /// stays zero.
        /// </summary>
        public const int ADDRESS_LEN = 40;

        public Address(int enable, int addr, string id, string card, string name)
        {
            this.enable = enable;
            this.addr = addr;
            this.id = id;
            this.card = card;
            this.name = name;
        }

        public int enable;

        public int addr;

        /// <summary>
        /// 人员ID
        /// </summary>
        public string id;

        /// <summary>
        /// 卡号
        /// </summary>
        public string card;

        /// <summary>
        /// 人员名称
        /// </summary>
        public string name;

        /// <summary>
        /// data must hold at least 39 bytes, or the reads or Array.Copy throw; id and card come
        /// back as eight hex digits each, with leading zeros kept.
        /// </summary>
        public static Address trans_to_address(int addr, byte[] data)
        {
            int offset = 0;
            int len = 1;

            // The enable byte is read and kept as the returned entry's enabled state.
            int enable = TransModel.dec_to_int(data, len, offset);
            offset += len;

            len = 4;
            string id = TransModel.bcd_to_string(data, len, offset);
            offset += len;

            len = 4;
            string card = TransModel.bcd_to_string(data, len, offset);
            offset += len;

            len = 30;
            // Name is read from offset, after the enable, id and card bytes.
            byte[] nameBytes = new byte[len];
            // The name is copied into its own array because asc_to_string always decodes from
            // index 0.
            Array.Copy(data, offset, nameBytes, 0, len);
            string name = TransModel.asc_to_string(nameBytes, len);
            offset += len;

            return new Address(enable, addr, id, card, name);
        }

        public static byte[] trans_to_data(Address address)
        {
            byte[] data = new byte[ADDRESS_LEN];
            int offset = 0;
            int len = 0;

            len = 1;
            TransModel.dec_to_byte(address.enable, len).CopyTo(data, offset);
            offset += len;

            len = 4;
            // id and card must be digit strings of at most eight characters to fill four bytes;
            // shorter ones are zero-padded on the left.
            TransModel.bcd_to_byte(address.id, len).CopyTo(data, offset);
            offset += len;

            len = 4;
            TransModel.bcd_to_byte(address.card, len).CopyTo(data, offset);
            offset += len;

            len = 30;
            TransModel.asc_to_byte(address.name, len).CopyTo(data, offset);
            offset += len;

            return data;
        }
    }
}
