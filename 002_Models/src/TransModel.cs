/*
 * Converts values to and from fixed-length byte fields: GB2312 text padded with zeros, digit
 * strings written as hex pairs, and big-endian integers. Each writer returns a new array of
 * exactly len bytes, which Address, User and Finger copy into their buffers at a running offset.
 * Each reader decodes len bytes from a given position, so writers and readers pair up field by
 * field.
 */
namespace Models
{
    using System;
    using System.Text;

    public static class TransModel
    {
        /// <summary>
        /// 字符串转byte数组，英文占一字节，中文两字节
        /// </summary>
        /// <param name="data">含中英文的字符串数据</param>
        /// <param name="len">输出字节长度</param>
        /// <returns>对应byte数组</returns>
        public static byte[] asc_to_byte(string data, Int32 len)
        {
            byte[] data_byte = new byte[len];
            // data must not be null, or ToCharArray throws.
            byte[] data_tmp = Encoding.GetEncoding("GB2312").GetBytes(data.ToCharArray());
            Int32 count = 0;
            for (Int32 i = 0; i < len; i++)
            {
                if (i < data_tmp.Length)
                {
                    data_byte[i] = data_tmp[i];
                    // In GB2312, both bytes of a Chinese character are above 159, so count tallies
                    // the high bytes actually copied.
                    if (data_tmp[i] > 159)
                    {
                        count++;
                    }
                }
                else
                {
                    data_byte[i] = 0;
                }
            }
            // An odd count means the last copied character was cut in half, so its lone lead byte
            // is cleared. Example: 'A' plus 15 Chinese characters is 31 bytes; with len 30 the
            // copy keeps 29 high bytes, so the last byte becomes 0.
            if (count % 2 == 1)
            {
                data_byte[len - 1] = 0;
            }
            return data_byte;
        }

        /// <summary>
        /// Decodes len bytes from index 0 and strips the trailing zero bytes left by asc_to_byte's
        /// padding.
        /// </summary>
        public static string asc_to_string(byte[] data, Int32 len) => Encoding.GetEncoding("gb2312").GetString(data, 0, len).TrimEnd('\0');

        /// <summary>
        /// 字符串转BCD字节数组，一个BCD码只能存2个数字0-9，前补0
        /// </summary>
        /// <param name="data">只含0-9的字符串</param>
        /// <param name="len">输出字节长度</param>
        /// <returns>对应byte数组</returns>
        public static byte[] bcd_to_byte(string data, Int32 len)
        {
            byte[] data_byte = new byte[len];
            // PadLeft only lengthens a string, so a longer string keeps all its digits and the
            // loop uses only the first len*2.
            data = data.PadLeft(len * 2, '0');
            for (Int32 i = 0; i < len; i++)
            {
                // Example: '1234' with len 4 becomes '00001234' and gives bytes 00 00 12 34; a
                // non-hex character makes Convert.ToByte throw FormatException.
                data_byte[i] = Convert.ToByte(data.Substring(i * 2, 2), 16);
            }
            return data_byte;
        }

        public static string bcd_to_string(byte[] data, Int32 len, Int32 offset)
        {
            string data_str = "";
            for (Int32 i = 0; i < len; i++)
            {
                // Each byte becomes two uppercase hex digits with leading zeros kept, so bytes 00
                // 00 12 34 read back as '00001234'.
                data_str += data[offset + i].ToString("X2");
            }
            return data_str;
        }

        /// <summary>
        /// 将int数字转为byte数组
        /// </summary>
        /// <param name="data">传入的int数值</param>
        /// <param name="len">输出长度（<= 4）</param>
        /// <returns>对应byte数组</returns>
        public static byte[] dec_to_byte(Int32 data, Int32 len)
        {
            byte[] data_byte = new byte[len];
            for (Int32 i = 0; i < len; i++)
            {
                // Bytes are filled from the end, giving big-endian order: 300 with len 2 yields 01
                // 2C, and any part above 256^len is dropped.
                data_byte[len - 1 - i] = (byte)(data % 256);
                data /= 256;
            }
            return data_byte;
        }

        /// <summary>
        /// 将byte数组转Int（先进行字节序转换）
        /// </summary>
        /// <param name="data">int对应的字节数组</param>
        /// <param name="len">int对应的字节长度</param>
        /// <returns>还原为int值</returns>
        /// <remarks>
        /// 字节序为先高位，和byte逆序，需要进行转换
        /// byte[4]=3，byte[3]=2，byte[2]=1，byte[1]=0时，
        /// int值=3+2*256+1*256*256+0*256*256*256=197379
        /// </remarks>
        public static Int32 dec_to_int(byte[] data, Int32 len, Int32 offset)
        {
            Int32 data_dec = 0;
            for (Int32 i = 0; i < len; i++)
            {
                // Reads big-endian, the inverse of dec_to_byte: bytes 01 2C give 1*256 + 44 = 300.
                data_dec = data_dec * 256 + data[offset + i];
            }

            return data_dec;
        }
    }
}
