namespace Models
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Staff entry in the device layout: 1-byte enable, 4-byte BCD id, 4-byte BCD card, 30-byte
	/// GB2312 name.
	/// </summary>
	public class User
	{
        /// <summary>
        /// The fields take 39 bytes, so the last byte of each 40-byte entry stays zero.
        /// </summary>
        public const int USER_LEN = 40;

        public User(int enable, int addr, string id, string card, string name)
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
        /// addr is not written; it only names the slot on the device.
        /// </summary>
        public static byte[] trans_to_data(User user)
        {
            byte[] data = new byte[USER_LEN];
            int offset = 0;
            int len = 0;

            len = 1;
            TransModel.dec_to_byte(user.enable, len).CopyTo(data, offset);
            offset += len;

            len = 4;
            // id and card must be at most 8 hex digits; shorter values are zero-padded on the
            // left.
            TransModel.bcd_to_byte(user.id, len).CopyTo(data, offset);
            offset += len;

            len = 4;
            TransModel.bcd_to_byte(user.card, len).CopyTo(data, offset);
            offset += len;

            len = 30;
            // Names longer than 30 bytes are cut off, and a Chinese character split at the end is
            // dropped.
            TransModel.asc_to_byte(user.name, len).CopyTo(data, offset);
            offset += len;

            return data;
        }

        /// <summary>
        /// Parses one entry read from device slot addr; the enable byte is kept as the entry's
        /// enabled state.
        /// </summary>
        public static User trans_to_user(int addr, byte[] data)
        {
            int offset = 0;
            int len = 1;

            int enable = TransModel.dec_to_int(data, len, offset);
            offset += len;

            len = 4;
            string id = TransModel.bcd_to_string(data, len, offset);
            offset += len;

            len = 4;
            string card = TransModel.bcd_to_string(data, len, offset);
            offset += len;

            len = 30;
            // Name is read from its own 30 bytes that follow the enable, id and card bytes.
            byte[] nameData = new byte[len];
            Array.Copy(data, offset, nameData, 0, len);
            string name = TransModel.asc_to_string(nameData, len);
            offset += len;

            return new User(enable, addr, id, card, name);
        }
	}
}
