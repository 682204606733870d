/*
 * Drives a fingerprint patrol device over a serial port using framed request/reply exchanges
 * protected by CRC bytes. The device operations open the port and send a header-plus-body frame.
 * Each then waits in ReadBytes for a reply of a known size and validates it with CheckOutData and
 * Crc8 before closing the port again. A successful session ends with a one-byte A1 frame, the same
 * frame that acknowledges each reply in multi-step reads. Frames are assembled as hex strings and
 * converted by StringToBytes. The protocol number and card type from SetProtocol, the last reply
 * in _bytesGet and the fingerprint in _fingerString carry over between calls, and Upload_Record
 * runs Upload_DeviceNumber before its own session.
 */
namespace Communication
{
    using ICommunication;
    using Models;
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Text;

    /// <summary>
    /// 指纹巡检设备通讯
    /// </summary>
    public class L_DoubleColor_Finger : CommService, IL_DoubleColor_Finger, ICommService
    {
        private bool _readerFlag;

        /// <summary>
        /// Holds the last frame read by ReadBytes; each read replaces it, and the calling method
        /// then checks and parses it by index.
        /// </summary>
        private byte[] _bytesGet;

        /// <summary>
        /// Fingerprint from OpenFingerReader as 1000 hex characters (500 bytes); empty until a read
        /// completes, and cleared once the device accepts a new read request.
        /// </summary>
        private string _fingerString;

        //命令字包含
        private string _addressString;
        /// <summary>
        /// _addressString supplies the first 8 hex characters (4 bytes) of every header. The order
        /// number and card type are two hex characters each and go into the open frame of most
        /// sessions, the order number followed by its complement 255 minus its value.
        /// </summary>
        private string _orderNumString;
        private string _readCardTypeString;


        /// <summary>
        /// Sets only the frame defaults; port name, timeout, baud rate and the SerialPort stay as
        /// the base class has them.
        /// </summary>
        public L_DoubleColor_Finger()
        {
            _addressString = "FFFFFFFF";
            _orderNumString = "01";
            _readCardTypeString = "01";

            _fingerString = "";
        }

        /// <summary>
        /// Besides the frame defaults, fixes the baud rate at 115200 and creates a SerialPort. Most
        /// device operations replace it with a fresh one, while OpenFingerReader configures and
        /// opens whatever _SerialPort holds.
        /// </summary>
        public L_DoubleColor_Finger(string PortName, int Timeout)
        {
            _addressString = "FFFFFFFF";
            _orderNumString = "01";
            _readCardTypeString = "01";

            _fingerString = "";

            this._PortName = PortName;
            this._Timeout = Timeout;
            this._BaudRate = 115200;
            this._SerialPort = new SerialPort();
        }

        /// <summary>
        /// 校验返回的数据
        /// </summary>
        /// <param name="BytesData">返回的数据</param>
        /// <param name="CheckHeadAndBody">是否同时校验命令内容</param>
        /// <returns>返回是否校验通过</returns>
        private bool CheckOutData(byte[] BytesData, bool CheckHeadAndBody)
        {
            // Validates a reply: the CRC of bytes 0-10 must equal byte 11, and when
            // CheckHeadAndBody is true the CRC of byte 12 through the second-last byte, seeded
            // with that header CRC, must equal the last byte. Every length passed to ReadBytes in
            // this class is at least 14, so a header and at least one body byte are present.
            byte[] 令牌MLByte = null;
            byte[] 命令内容MLByte = null;
            int 令牌CRC = 0;
            int 命令CRC = 0;
            int 命令内容长度 = 0;

            令牌MLByte = new byte[11];
            Array.Copy(BytesData, 0, 令牌MLByte, 0, 11);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            if (CheckHeadAndBody)
            {
                // The body excludes the 12 header bytes and the trailing CRC byte; for a 14-byte
                // reply it is 1 byte, the status byte at index 12.
                命令内容长度 = BytesData.Length - 12 - 1;
                命令内容MLByte = new byte[命令内容长度];
                Array.Copy(BytesData, 12, 命令内容MLByte, 0, 命令内容长度);
                // Seeding with the header CRC makes the result equal to a single CRC run over
                // header bytes 0-10 followed directly by the body, skipping the header CRC byte
                // itself.
                命令CRC = Crc8((byte)令牌CRC, 命令内容MLByte, 命令内容MLByte.Length);
                if (令牌CRC == BytesData[11] && 命令CRC == BytesData[BytesData.Length - 1])
                {
                    return true;
                }
            }
            else if (令牌CRC == BytesData[11])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 关闭打开的指纹界面
        /// </summary>
        public override void CloseFingerReader()
        {
            // Only clears the flag; nothing is sent to the device and the port is not touched.
            _readerFlag = false;
        }

        /// <summary>
        /// 校正时间
        /// </summary>
        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            // Three frames under command A1: a 6-byte open frame carrying the protocol fields, a
            // 7-byte time frame and the closing frame. Each of the first two must get a 14-byte
            // reply that passes both CRCs and carries status A1. Any failure closes the port, sets
            // Error9 and returns false.
            _ErrorMsg = "";

            string 令牌字01 = "A1";
            string 令牌字02 = "0000";
            string 命令ML = "";
            string 命令 = "";
            string 命令内容ML = "";

            string 读写器回复成功 = "A1";

            int 握手次数 = 0;
            int 令牌CRC = 0;
            // 14 bytes = 12 header bytes, one status byte and the body CRC.
            int dataLength = 14;

            byte[] 令牌MLByte = null;
            byte[] 命令内容MLSDK = null;
            byte[] 命令MLByte = null;

            try
            {
                // A new SerialPort is made for each session with 8 data bits, one stop bit, no
                // parity and the stored baud rate; if any of this throws, Error1 is set and
                // nothing is sent.
                _SerialPort = new SerialPort();
                _SerialPort.PortName = this._PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = this._BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            // Discarding both buffers drops bytes left over from an earlier session, so the first
            // ReadBytes sees only this session's reply.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            // Header as hex: address, length 0006, command byte, handshake counter 0000, then
            // 0000. The 22 hex characters make the 11 header bytes.
            命令 = _addressString + "0006" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            // Open body: 00 01, protocol number, its complement, card type, 00. With the defaults
            // 01 and 01 this is 00 01 01 FE 01 00, six bytes as the length field states.
            命令内容ML = "0001" + _orderNumString + (255 - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            命令内容MLSDK = StringToBytes(命令内容ML);
            // Full frame: header, header CRC, body, then the body CRC seeded with the header CRC,
            // which is the layout CheckOutData expects of replies.
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // Byte 12 is the reply status; A1 is the only value accepted.
            if (_bytesGet[12].ToString("X2") != 读写器回复成功)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            //写入时间
            握手次数 = 握手次数 + 1;
            // The handshake counter rises by one with each frame in the session, so the time frame
            // carries 0001 and the closing frame 0002.
            命令 = _addressString + "0007" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            // Seven bytes, each value written as two hex digits: year minus 2000, month, day,
            // DayOfWeek (Sunday is 0), hour, minute, second. A Friday, 2024-05-17 08:30:15, gives
            // 18 05 11 05 08 1E 0F. The year must lie between 2000 and 2255 to fit one byte.
            命令内容ML = (CorrectionTime.Year - 2000).ToString("X2") + CorrectionTime.Month.ToString("X2") + CorrectionTime.Day.ToString("X2") + ((int)CorrectionTime.DayOfWeek).ToString("X2") + CorrectionTime.Hour.ToString("X2") + CorrectionTime.Minute.ToString("X2") + CorrectionTime.Second.ToString("X2");
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (_bytesGet[12].ToString("X2") != 读写器回复成功)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            握手次数 = 握手次数 + 1;
            // Closing frame: length 0001 and body A1. No reply is read after it.
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The 200 ms pause before Close gives the device time to take in the closing frame.
            System.Threading.Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// CRC效验
        /// </summary>
        /// <param name="firstbyte">初始值</param>
        /// <param name="ptr">字节数组</param>
        /// <param name="len">数组长度</param>
        /// <returns>返回CRC值</returns>
        private int Crc8(byte firstbyte, byte[] ptr, int len)
        {
            // Bitwise CRC-8 that shifts right and XORs 0x8C (140), the reflected form of
            // polynomial 0x31. The caller supplies the start value, so a body CRC can continue
            // from the header CRC. Only the first len bytes of ptr are used, and len 0 returns
            // firstbyte unchanged.
            var CRC = firstbyte;
            for (int i = 0; i < len; ++i)
            {
                CRC ^= ptr[i];
                for (int j = 0; j < 8; j++)
                {
                    // With the low bit set, the value is shifted and the polynomial applied;
                    // otherwise it is only shifted. Example: start 0 and the single byte 01 pass
                    // through 8C, 46, 23, 9D, C2, 61, BC and end at 5E.
                    if ((CRC & 1) == 1)
                    {
                        CRC = (byte)((CRC >> 1) ^ 140);
                    }
                    else
                    {
                        CRC = (byte)(CRC >> 1);
                    }
                }
            }
            return CRC;
        }

        /// <summary>
        /// 删除设备数据
        /// </summary>
        public override bool DeleteDeviceData()
        {
            // Two frames under command A4: the open frame with the protocol fields, whose 14-byte
            // A1 reply signals the outcome, then the closing frame. There is no separate data
            // frame.
            _ErrorMsg = "";

            string 令牌字01 = "A4";
            string 令牌字02 = "0000";
            string 命令ML = "";
            string 命令 = "";
            string 命令内容ML = "";

            string 读写器回复成功 = "A1";

            int 握手次数 = 0;
            int 令牌CRC = 0;
            int dataLength = 14;

            byte[] 令牌MLByte = null;
            byte[] 命令内容MLSDK = null;
            byte[] 命令MLByte = null;
            bool 设备操作成功标志 = false;

            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = this._PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = this._BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            命令 = _addressString + "0006" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = "0001" + _orderNumString + (255 - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            //等待操作中的显示，删除耗时较长
            int 原超时 = _Timeout;
            // ReadBytes compares whole elapsed seconds with _Timeout, so this waits about 30
            // seconds for the reply. The old value is restored straight after the read, before any
            // check can return, so later calls keep their own timeout.
            _Timeout = 30;
            设备操作成功标志 = ReadBytes(dataLength);
            _Timeout = 原超时;
            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (_bytesGet[12].ToString("X2") != 读写器回复成功)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            握手次数 = 握手次数 + 1;
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            System.Threading.Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 配置设备信息
        /// </summary>
        /// <param name="DeviceNumber"></param>
        /// <param name="IP"></param>
        /// <param name="PortName"></param>
        /// <param name="UploadFrequency"></param>
        /// <param name="ReadInterval"></param>
        /// <param name="CompanyNameCN"></param>
        /// <param name="CompanyNameEn"></param>
        /// <returns></returns>
        public override bool Download_DeviceInfor(string DeviceNumber, string IP, int PortName, int UploadFrequency, int ReadInterval, string CompanyNameCN, string CompanyNameEn)
        {
            // Three frames under command A7: the open frame, a 46-byte settings frame and the
            // closing frame. The open and settings frames each need a 14-byte reply with status
            // A1.
            _ErrorMsg = "";

            string 令牌字01 = "A7";
            string 令牌字02 = "0000";
            string 命令ML = "";
            string 命令 = "";
            string 命令内容ML = "";

            string 读写器回复成功 = "A1";

            int 握手次数 = 0;
            int 令牌CRC = 0;
            int dataLength = 14;

            byte[] 令牌MLByte = null;
            byte[] 命令内容MLSDK = null;
            byte[] 命令MLByte = null;

            bool 设备操作成功标志 = false;

            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = this._PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = this._BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                // 设备操作成功标志 is still false here, so returning it is the same as returning false.
                return 设备操作成功标志;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            命令 = _addressString + "0006" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = "0001" + _orderNumString + (255 - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }

            设备操作成功标志 = ReadBytes(dataLength);
            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }

            设备操作成功标志 = CheckOutData(_bytesGet, true);
            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }
            if (_bytesGet[12].ToString("X2") != 读写器回复成功)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            握手次数 = 握手次数 + 1;
            // Length 002E is 46 bytes: device number 4, IP 4, port 2, upload frequency 2, read
            // interval 2, English name 16, Chinese name 16.
            命令 = _addressString + "002E" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            // DeviceNumber is sent as hex digits left-padded to 8, so "1A2B" becomes 00001A2B. It
            // must be at most 8 hex characters for the body to stay at 46 bytes.
            命令内容ML = DeviceNumber.PadLeft(8, '0');
            string[] IPStringList = IP.Split('.');
            string IPString = "";
            for (int i = 0; i < IPStringList.Length; i++)
            {
                IPString = IPString + Convert.ToInt32(IPStringList[i]).ToString("X2");
            }
            // Port, upload frequency and read interval go out as 2-byte big-endian values; port
            // 8080 becomes 1F90. Values above 65535 do not fit the field.
            命令内容ML = 命令内容ML + IPString.PadLeft(8, '0') + PortName.ToString("X4") + UploadFrequency.ToString("X4") + ReadInterval.ToString("X4");
            //英文名称
            byte[] EnList = Encoding.Default.GetBytes(CompanyNameEn);
            // The name's Encoding.Default bytes are written as hex, then padded with zeros or cut
            // to 32 hex characters, giving a fixed 16-byte field. A name longer than 16 bytes is
            // truncated.
            string EnString = "";
            for (int i = 0; i < EnList.Length; i++)
            {
                EnString = EnString + EnList[i].ToString("X2");
            }
            EnString = EnString.PadRight(32, '0').Substring(0, 32);
            命令内容ML = 命令内容ML + EnString;
            //中文名称
            byte[] CnList = Encoding.Default.GetBytes(CompanyNameCN);
            // The Chinese name gets the same 16-byte field. The number of bytes Encoding.Default
            // produces per character depends on the runtime and system code page, so that decides
            // how much of a name fits.
            string CnString = "";
            for (int i = 0; i < CnList.Length; i++)
            {
                CnString = CnString + CnList[i].ToString("X2");
            }
            CnString = CnString.PadRight(32, '0').Substring(0, 32);
            命令内容ML = 命令内容ML + CnString;
            //生成CRC字段
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The settings frame is answered with a 14-byte reply that must pass both CRCs and
            // carry status A1.
            设备操作成功标志 = ReadBytes(dataLength);
            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }

            设备操作成功标志 = CheckOutData(_bytesGet, true);
            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }
            if (_bytesGet[12].ToString("X2") != 读写器回复成功)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }


            握手次数 = 握手次数 + 1;
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            System.Threading.Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 下载人员指纹信息
        /// </summary>
        /// <param name="Users"></param>
        /// <param name="Places"></param>
        /// <param name="Events"></param>
        /// <param name="Plans"></param>
        /// <returns></returns>
        public override bool DownloadInfor(List<Down_UserModel> Users, List<Down_PlaceModel> Places, List<Down_EventModel> Events, List<Down_PlanModel> Plans)
        {
            // Sends the user list under command A5. The open frame's first two body bytes give the
            // user count. Each user then goes out as a 2010-byte record in eight packets, and
            // every packet must get a 14-byte reply with status A1. The closing frame comes last.
            _ErrorMsg = "";

            string 令牌字01 = "A5";
            string 令牌字02 = "0000";
            string 命令ML = "";
            string 命令 = "";
            string 命令内容ML = "";

            string 读写器回复成功 = "A1";

            int 握手次数 = 0;
            int 令牌CRC = 0;
            int 命令CRC = 0;
            int 块号 = 0;
            int 指纹条数 = 0;
            int dataLength = 14;

            byte[] bytesOut = null;
            byte[] 令牌MLByte = null;
            byte[] 命令内容MLSDK = null;
            byte[] 命令MLByte = null;

            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = this._PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = this._BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            命令 = _addressString + "0006" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            // A null or empty list gives a count of 0. The open frame still goes out, and after
            // its reply the loop is skipped and only the closing frame follows. Three users give
            // 0003 where the other open frames send 0001.
            指纹条数 = 0;
            if (Users != null)
            {
                if (Users.Count > 0)
                {
                    指纹条数 = Users.Count;
                }
            }
            命令内容ML = 指纹条数.ToString("X4") + _orderNumString + (255 - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令CRC = Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + 命令CRC.ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (_bytesGet[12].ToString("X2") != 读写器回复成功)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            #region 分包写数据
            // i indexes Users, while 传输序列号 counts records from 0 and becomes each record's 2-byte
            // block number, so the third user is block 0002.
            int i = 0;
            int 传输序列号 = 0;
            while (i < 指纹条数)
            {
                string allData = "";
                string 指纹1ML = "";
                string 指纹2ML = "";
                string 指纹3ML = "";
                string 指纹4ML = "";

                // A missing fingerprint is replaced by 1000 zeros (500 zero bytes), so the record
                // length stays the same.
                if (string.IsNullOrEmpty(Users[i].Finger1))
                {
                    指纹1ML = "".PadRight(1000, '0');
                }
                else
                {
                    指纹1ML = Users[i].Finger1;
                }

                if (string.IsNullOrEmpty(Users[i].Finger2))
                {
                    指纹2ML = "".PadRight(1000, '0');
                }
                else
                {
                    指纹2ML = Users[i].Finger2;
                }
                if (string.IsNullOrEmpty(Users[i].Finger3))
                {
                    指纹3ML = "".PadRight(1000, '0');
                }
                else
                {
                    指纹3ML = Users[i].Finger3;
                }
                if (string.IsNullOrEmpty(Users[i].Finger4))
                {
                    指纹4ML = "".PadRight(1000, '0');
                }
                else
                {
                    指纹4ML = Users[i].Finger4;
                }
                块号 = 传输序列号;
                传输序列号 = 传输序列号 + 1;
                // UserNumber is written as 8 hex digits, so 300 becomes 0000012C; UserCard is
                // inserted exactly as given.
                allData = 块号.ToString("X4") + Users[i].UserNumber.ToString("X8") + Users[i].UserCard + 指纹1ML + 指纹2ML + 指纹3ML + 指纹4ML;
                // StringToBytes throws on an odd-length or non-hex string, for example a
                // fingerprint containing other characters, and that exception is not caught in
                // this method.
                byte[] allDataBytes = StringToBytes(allData);
                if (allDataBytes.Length < 2010)
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }
                // A user record is sent as 7 packets of 256 bytes and one of 218 bytes, 2010 bytes
                // in all. The fixed parts are a 2-byte block number, a 4-byte user number and four
                // fingers of 500 bytes each (1000 hex characters), which come to 2006 bytes.
                // UserCard must therefore be exactly 8 hex characters, and each non-empty Finger
                // string exactly 1000. If allData is shorter, the session ends with Error9. If it is longer,
                // the surplus is never sent.
                for (int z = 0; z < 8; z++)
                {
                    // Every packet takes the next counter value, continuing from the open frame's
                    // 0. The first user's packets use 0001-0008 and the second user's 0009-0010.
                    握手次数 = 握手次数 + 1;
                    int 每包大小 = 0;
                    // Packets 0-6 carry bytes z*256 to z*256+255. Packet 7 starts at byte 1792 and
                    // takes the remaining 218, ending at byte 2009.
                    if (z < 7)
                    {
                        每包大小 = 256;
                        bytesOut = new byte[256];
                        Array.Copy(allDataBytes, z * 256, bytesOut, 0, 256);
                    }
                    else if (z == 7)//最后一包
                    {
                        每包大小 = 218;
                        bytesOut = new byte[218];
                        Array.Copy(allDataBytes, z * 256, bytesOut, 0, 218);
                    }

                    // The length field is the packet size: 0100 for 256 bytes and 00DA for 218.
                    命令 = _addressString + 每包大小.ToString("X4") + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
                    令牌MLByte = StringToBytes(命令);
                    令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
                    命令内容ML = "";
                    // The packet goes back into hex so it can join the header string. The body CRC
                    // is computed from bytesOut directly, which gives the same value.
                    for (int zz = 0; zz < bytesOut.Length; zz++)
                    {
                        命令内容ML = 命令内容ML + bytesOut[zz].ToString("X2");
                    }

                    命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, bytesOut, bytesOut.Length).ToString("X2");
                    命令内容MLSDK = StringToBytes(命令ML);
                    try
                    {
                        _SerialPort.Write(命令内容MLSDK, 0, 命令内容MLSDK.Length);
                    }
                    catch
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        return false;
                    }
                    // Each packet must be acknowledged before the next is sent, so a failure in
                    // any packet ends the whole download with Error9, even when earlier users were
                    // already accepted.
                    dataLength = 14;
                    if (!ReadBytes(dataLength))
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        return false;
                    }
                    if (!CheckOutData(_bytesGet, true))
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        return false;
                    }
                    if (_bytesGet[12].ToString("X2") != 读写器回复成功)
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        return false;
                    }
                }
                i = i + 1;
            }

            //加上最后一个包
            握手次数 = 握手次数 + 1;
            // After the last user the closing frame takes the next counter value; for one user it
            // is 0009 (open 0000, packets 0001-0008).
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            System.Threading.Thread.Sleep(200);
            _SerialPort.Close();
            return true;


            #endregion

        }

        /// <summary>
        /// 下载协议命令
        /// </summary>
        /// <param name="OrderNum">协议命令</param>
        /// <param name="ReadNewTypeCard">是否读新类型卡</param>
        /// <returns></returns>
        public bool DownloadProtocolOrder(string OrderNum, bool ReadNewTypeCard)
        {
            // Writes a protocol number and card-type choice to the device under command F1, in
            // three frames: open, a 4-byte setting frame and close. This session neither uses nor
            // changes _orderNumString and _readCardTypeString.
            _ErrorMsg = "";

            string 令牌字01 = "F1";
            string 令牌字02 = "0000";
            string 命令ML = "";
            string 命令 = "";
            string 命令内容ML = "";

            string 读写器回复成功 = "A1";

            int 握手次数 = 0;
            int 令牌CRC = 0;
            int dataLength = 14;

            byte[] 令牌MLByte = null;
            byte[] 命令内容MLSDK = null;
            byte[] 命令MLByte = null;

            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = this._PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = this._BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();



            命令 = _addressString + "0006" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            // The open body is 00 01 followed by four zero bytes, still six bytes to match the
            // 0006 length.
            命令内容ML = "0001" + "00000000";
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (_bytesGet[12].ToString("X2") != 读写器回复成功)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }


            握手次数 = 握手次数 + 1;
            // Setting body: OrderNum, its complement, 01 or 00 for ReadNewTypeCard, then 00.
            // OrderNum 03 with new cards gives 03 FC 01 00. OrderNum must be two hex digits:
            // Convert.ToInt32 throws FormatException on other text, and a longer value makes the
            // body longer than the 0004 length.
            命令 = _addressString + "0004" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            string readbit = "";
            if (ReadNewTypeCard)
            {
                readbit = "01";
            }
            else
            {
                readbit = "00";
            }
            命令内容ML = OrderNum + (255 - Convert.ToInt32(OrderNum, 16)).ToString("X2") + readbit + "00";
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (_bytesGet[12].ToString("X2") != 读写器回复成功)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            握手次数 = 握手次数 + 1;
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            System.Threading.Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 获取读取到的指纹数据
        /// </summary>
        /// <returns></returns>
        public override string GetFinger()
        {
            // Returns what the last OpenFingerReader left: empty before any read and when a read
            // fails before both data frames arrive, otherwise 1000 hex characters.
            return _fingerString;
        }

        /// <summary>
        /// 设置获取指纹
        /// </summary>
        /// <returns></returns>
        public override bool OpenFingerReader()
        {
            // Reads one fingerprint under command E0. A 2-byte request gets a 15-byte reply. The
            // method then acknowledges with A1 and receives the first data frame (269 bytes, 256
            // data bytes), acknowledges again and receives the second (257 bytes, 244 data bytes),
            // and finally sends the closing frame.
            _ErrorMsg = "";

            string 令牌字01 = "E0";
            string 令牌字02 = "0000";
            string 命令ML = "";
            string 命令 = "";
            string 命令内容ML = "";

            string 读写器回复成功 = "A1";

            int 握手次数 = 0;
            int 令牌CRC = 0;
            int dataLength = 15;

            byte[] 令牌MLByte = null;
            byte[] 命令内容MLSDK = null;
            byte[] 命令MLByte = null;

            try
            {
                // Configures and opens the SerialPort already held in _SerialPort instead of
                // creating a new one, so it reuses the instance from the constructor or from an
                // earlier session.
                _SerialPort.PortName = this._PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = this._BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            // Request length 0002 with body 00 00.
            命令 = _addressString + "0002" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = "0000";
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The 15-byte reply carries a 2-byte body; only its CRCs are checked before the read
            // continues.
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }


            //获取指纹数据

            string 指纹数据读取结果1 = "";



            握手次数 = 握手次数 + 1;
            // Clearing here means a failure in either data frame leaves GetFinger returning an
            // empty string rather than an earlier fingerprint.
            _fingerString = "";
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            //接受数据
            dataLength = 269;
            // 269 bytes = 12 header bytes, 256 data bytes and the CRC. The whole frame must arrive
            // within _Timeout seconds of this read starting.
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            指纹数据读取结果1 = "";
            // Bytes 12 to the second-last are the data, two hex digits each: 256 bytes give 512
            // characters.
            for (int i = 12; i < _bytesGet.Length - 1; i++)
            {
                指纹数据读取结果1 = 指纹数据读取结果1 + _bytesGet[i].ToString("X2");
            }

            握手次数 = 握手次数 + 1;
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            //接受数据
            dataLength = 257;
            // 257 bytes carry 244 data bytes, which become 488 hex characters.
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            string 指纹数据读取结果2 = "";
            for (int i = 12; i < _bytesGet.Length - 1; i++)
            {
                指纹数据读取结果2 = 指纹数据读取结果2 + _bytesGet[i].ToString("X2");
            }

            // 512 + 488 = 1000 hex characters, the same size as each Finger field that
            // DownloadInfor sends.
            _fingerString = 指纹数据读取结果1 + 指纹数据读取结果2;



            握手次数 = 握手次数 + 1;
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            System.Threading.Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="NumToRead">读取的字节数</param>
        /// <returns>返回是否读取成功</returns>
        private bool ReadBytes(int NumToRead)
        {
            // Polls BytesToRead until at least NumToRead bytes are waiting, then reads exactly
            // that many into a new _bytesGet. It returns false when the whole elapsed seconds
            // exceed _Timeout or when _Disposing becomes true. Any extra bytes stay in the port
            // buffer for the next read.
            DateTime Dt = System.DateTime.Now;

            while (!_Disposing)
            {
                //判断是否超时
                if ((int)(System.DateTime.Now - Dt).TotalSeconds > _Timeout)
                {
                    // The cast drops the fraction, so with _Timeout 3 the read gives up only once
                    // 4 full seconds have passed.
                    return false;
                }

                // Waiting for the full count means a reply is never handed on in pieces; a device
                // that sends fewer bytes than expected leads to a timeout.
                if (_SerialPort.BytesToRead >= NumToRead)
                {
                    _bytesGet = new byte[NumToRead];
                    _SerialPort.Read(_bytesGet, 0, NumToRead);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置协议命令
        /// </summary>
        /// <param name="OrderNum">协议命令</param>
        /// <param name="ReadCardType">协议对应读卡类型</param>
        public override void SetProtocol(string OrderNum, string ReadCardType)
        {
            // Only stores the values; they take effect in the open frame of the next session. Both
            // must be two hex digits, because the order number is parsed as hex for its complement
            // and each value fills one byte.
            _orderNumString = OrderNum;
            _readCardTypeString = ReadCardType;
        }

        private byte[] StringToBytes(string ML)
        {

            // Converts pairs of hex digits to bytes, so "0A1B" becomes {0x0A, 0x1B}, and letters
            // of either case parse. An odd-length string throws ArgumentOutOfRangeException at its
            // last character, a non-hex pair throws FormatException, and an empty string gives an
            // empty array.
            byte[] tmpBytes = new byte[ML.Length / 2];

            int j = 0;
            int iTmp = 0;
            while (ML.Length > 0)
            {
                iTmp = int.Parse(ML.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                tmpBytes[j] = (byte)iTmp;
                ML = ML.Substring(2, ML.Length - 2);

                j = j + 1;
            }

            return tmpBytes;
        }

        /// <summary>
        /// 上传设备编号
        /// </summary>
        /// <returns></returns>
        public override bool Upload_DeviceNumber()
        {
            // Reads the device settings under command A8. After the open frame it expects a
            // 15-byte reply whose 2-byte body equals 1, then acknowledges with A1, receives a
            // 59-byte frame and sends the closing frame. The device number is stored in
            // _DeviceNumber.
            _ErrorMsg = "";

            // Cleared first, so a failed read leaves it empty.
            _DeviceNumber = "";

            string 令牌字01 = "A8";
            string 令牌字02 = "0000";
            string 命令ML = "";
            string 命令 = "";
            string 命令内容ML = "";

            string 读写器回复成功 = "A1";

            int 握手次数 = 0;
            int 令牌CRC = 0;

            byte[] 令牌MLByte = null;
            byte[] 命令内容MLSDK = null;
            byte[] 命令MLByte = null;

            bool 设备操作成功标志 = false;
            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = this._PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = this._BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return 设备操作成功标志;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            命令 = _addressString + "0006" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            // This open body starts with 00 00, where CorrectionTime, DeleteDeviceData and
            // Download_DeviceInfor send 00 01.
            命令内容ML = "0000" + _orderNumString + (255 - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }
            int dataLength = 15;


            设备操作成功标志 = ReadBytes(dataLength);
            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }
            设备操作成功标志 = CheckOutData(_bytesGet, true);
            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }
            // Bytes 12 and 13 form a big-endian number, so 00 01 gives 1. Any other value ends the
            // session with Error9.
            if (System.Convert.ToInt32(_bytesGet[12].ToString("X2") + _bytesGet[13].ToString("X2"), 16) != 1)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }




            握手次数 = 握手次数 + 1;
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            // 59 bytes = 12 header bytes, a 46-byte body and the CRC. The body is as long as the
            // settings frame Download_DeviceInfor sends, and its first 12 bytes follow the same
            // order.
            dataLength = 59;

            设备操作成功标志 = ReadBytes(dataLength);

            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }
            设备操作成功标志 = CheckOutData(_bytesGet, true);
            if (!设备操作成功标志)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return 设备操作成功标志;
            }
            // Bytes 12-15 as 8 hex digits: 00 00 1A 2B gives 00001A2B, the padded form
            // Download_DeviceInfor writes.
            _DeviceNumber = _bytesGet[12].ToString("X2") + _bytesGet[13].ToString("X2") + _bytesGet[14].ToString("X2") + _bytesGet[15].ToString("X2");
            string ip = _bytesGet[16].ToString() + "." + _bytesGet[17].ToString() + "." + _bytesGet[18].ToString() + "." + _bytesGet[19].ToString();
            int port = Convert.ToInt32(_bytesGet[20].ToString("X2") + _bytesGet[21].ToString("X2"), 16);
            int times = Convert.ToInt32(_bytesGet[22].ToString("X2") + _bytesGet[23].ToString("X2"), 16);



            握手次数 = 握手次数 + 1;
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            System.Threading.Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 上传记录
        /// </summary>
        /// <param name="CorrectionTime"></param>
        /// <returns></returns>
        public override bool Upload_Record(DateTime CorrectionTime)
        {

            //先获取设备号
            if (!Upload_DeviceNumber())
            {
                // If the device number cannot be read, that method's Error1 or Error9 stays in
                // _ErrorMsg, no records are fetched and _Records keeps its earlier contents.
                return false;
            }

            //连续读取设备命令有误，延迟0.5秒再读取记录
            System.Threading.Thread.Sleep(500);

            _ErrorMsg = "";

            // Records are fetched in a separate A3 session after Upload_DeviceNumber has closed
            // its own. _Records is replaced here, so after a later failure it holds only the
            // records parsed up to that point.
            _Records = new List<RecordModel>();
            string Sign_ID = "";

            string sign_time = "";

            if (_DeviceNumber == "")
            {
                _ErrorMsg = ErrorMessage.Error10;
                return false;
            }

            string 令牌字01 = "A3";
            string 令牌字02 = "0000";
            string 命令ML = "";
            string 命令 = "";
            string 命令内容ML = "";

            string 读写器回复成功 = "A1";

            int 握手次数 = 0;
            int 令牌CRC = 0;
            int 命令CRC = 0;

            int 记录条数 = 0;

            byte[] 令牌MLByte = null;
            byte[] 命令内容MLSDK = null;
            byte[] 命令MLByte = null;

            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = this._PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = this._BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();

            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            命令 = _addressString + "0006" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            // Open body 00 00 plus the protocol fields; the body of the 15-byte reply holds the
            // record count.
            命令内容ML = "0000" + _orderNumString + (255 - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令CRC = Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + 命令CRC.ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            int dataLength = 15;
            if (!ReadBytes(dataLength))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            // Bytes 12 and 13 are the count, big-endian: 01 2C gives 300. A count of 0 skips the
            // loop and goes straight to the closing frame.
            记录条数 = Convert.ToInt32(_bytesGet[12].ToString("X2") + _bytesGet[13].ToString("X2"), 16);
            //逐条读取记录
            int i = 0;
            while (i < 记录条数)
            {
                // Each A1 acknowledgement requests the next record, which arrives as a 29-byte
                // frame with a 16-byte body at indices 12-27.
                握手次数 = 握手次数 + 1;
                命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
                令牌MLByte = StringToBytes(命令);
                令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
                命令内容ML = 读写器回复成功;
                命令内容MLSDK = StringToBytes(命令内容ML);
                命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
                命令MLByte = StringToBytes(命令ML);
                try
                {
                    _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
                }
                catch
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }
                dataLength = 29;
                if (!ReadBytes(dataLength))
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }
                if (!CheckOutData(_bytesGet, true))
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }


                // Bytes 22-25 hold the user as 8 hex digits; FFFFFFFF is stored as "0" below.
                string User_ID = _bytesGet[22].ToString("X2") + _bytesGet[23].ToString("X2") + _bytesGet[24].ToString("X2") + _bytesGet[25].ToString("X2");

                DateTime temp = DateTime.Now;
                // The time is built from each byte's two hex digits, seconds at index 12 through
                // year at 17, with 20 in front. Bytes 15 30 08 17 05 24 give 2024-05-17 08:30:15.
                sign_time = "20" + _bytesGet[17].ToString("X2") + "-" + _bytesGet[16].ToString("X2") + "-" + _bytesGet[15].ToString("X2") + " " + _bytesGet[14].ToString("X2") + ":" + _bytesGet[13].ToString("X2") + ":" + _bytesGet[12].ToString("X2");
                // Bytes 18-21 give the sign ID as 8 hex digits.
                Sign_ID = _bytesGet[18].ToString("X2") + _bytesGet[19].ToString("X2") + _bytesGet[20].ToString("X2") + _bytesGet[21].ToString("X2");
                // A byte whose hex digits are not a valid date part, such as month 1A, makes
                // TryParse fail and the record is dropped. The loop still counts it, so _Records
                // can end up shorter than 记录条数.
                if (DateTime.TryParse(sign_time, out temp))
                {
                    // Patrol_Time keeps the built string, while Create_Time is the CorrectionTime
                    // argument, the same for every record of this call.
                    RecordModel Record = new RecordModel()
                    {
                        Device_ID = _DeviceNumber,
                        Sign_ID = Sign_ID,
                        Patrol_Time = sign_time,
                        Create_Time = CorrectionTime,
                        User_ID = (User_ID == "FFFFFFFF") ? "0" : User_ID
                    };

                    _Records.Add(Record);
                }


                i = i + 1;
                // On every record, showProgress receives the total count rather than the index;
                // the call is skipped when it is null.
                showProgress?.Invoke(记录条数);
            }

            握手次数 = 握手次数 + 1;
            // The closing frame follows the last record with the counter one past the last
            // request; for 300 records it is 301, sent as 012D.
            命令 = _addressString + "0001" + 令牌字01 + 握手次数.ToString("X4") + 令牌字02;
            令牌MLByte = StringToBytes(命令);
            令牌CRC = Crc8(0, 令牌MLByte, 令牌MLByte.Length);
            命令内容ML = 读写器回复成功;
            命令内容MLSDK = StringToBytes(命令内容ML);
            命令ML = 命令 + 令牌CRC.ToString("X2") + 命令内容ML + Crc8((byte)令牌CRC, 命令内容MLSDK, 命令内容MLSDK.Length).ToString("X2");
            命令MLByte = StringToBytes(命令ML);
            try
            {
                _SerialPort.Write(命令MLByte, 0, 命令MLByte.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            System.Threading.Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }
    }
}
