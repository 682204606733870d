/*
 * Drives a serial-port exchange with an offline device. Each public operation opens a new port,
 * sends a chain of frames built as hex text, checks the device's replies and closes the port.
 * Every frame has an 11-byte header (four address bytes, a two-byte data length, a command byte, a
 * two-byte package number and two zero bytes), then the header's CRC-8, the data bytes, and a
 * second CRC-8 that continues from the header's. An operation opens with a six-byte handshake
 * under its command code, then sends further frames, raising the package number by one per frame,
 * with A1 frames as acknowledgements. ReadBytes fills the shared _bytesGet buffer, which
 * CheckOutData and the caller read before the next read replaces it.
 */
using ICommunication;
using Models;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Communication
{
    /// <summary>
    /// 双色点离线设备与PC通信协议
    /// </summary>
    public class L_DoubleColor_Box : CommService, IL_DoubleColor_Box
    {
        #region 变量

        /// <summary>
        /// Holds the last frame read by ReadBytes, exactly the length asked for; every successful
        /// read replaces it, so each reply is checked and parsed before the next ReadBytes call.
        /// </summary>
        private byte[] _bytesGet;

        /// <summary>
        /// Eight hex digits placed at the start of every frame header, forming its first four
        /// bytes.
        /// </summary>
        private string _addressString;

        /// <summary>
        /// Two hex digits sent in each handshake, followed by their complement from 0xFF; the
        /// default "01" yields the pair 01 FE, and SetProtocol replaces it.
        /// </summary>
        private string _orderNumString;

        /// <summary>
        /// Two hex digits sent as the fifth handshake data byte; SetProtocol replaces it as well.
        /// </summary>
        private string _readCardTypeString;

        private bool _readerFlag;

        /// <summary>
        /// 指纹记录标志
        /// 42 00 00 45 88
        /// </summary>
        private string _fingerString;
        #endregion

        #region 【构造函数】

        public L_DoubleColor_Box()
        {
            // These defaults are the same in both constructors, since every handshake builder
            // reads them.
            _addressString = "FFFFFFFF";
            _orderNumString = "01";
            _readCardTypeString = "01";
            _fingerString = string.Empty;
        }

        /// <summary>
        /// 离线点设备读。
        /// </summary>
        /// <param name="PortName">端口名称。</param>
        /// <param name="Timeout">通信超时时间。</param>
        public L_DoubleColor_Box(string PortName, int Timeout)
        {
            _addressString = "FFFFFFFF";
            _orderNumString = "01";
            _readCardTypeString = "01";
            _fingerString = string.Empty;

            // ReadBytes compares _Timeout against whole elapsed seconds, so it is a per-read wait
            // in seconds.
            this._PortName = PortName;
            this._Timeout = Timeout;

            // Each operation copies this rate into the port it opens, with 8 data bits, one stop
            // bit and no parity.
            this._BaudRate = 115200;
            this._SerialPort = new SerialPort();
        }

        #endregion
        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        private bool CheckOutData(byte[] BytesData, bool CheckHeadAndBody)
        {
            byte[] HeadData = null;
            byte[] BodyData = null;
            int CheckHead = 0;
            int CheckBody = 0;
            int BodyLen = 0;

            // The header is always the first 11 bytes and its CRC sits at index 11, so BytesData
            // needs at least 12 bytes, or 13 when the body is also checked, or Array.Copy throws.
            HeadData = new byte[11];
            Array.Copy(BytesData, 0, HeadData, 0, 11);
            CheckHead = Crc8(0, HeadData, HeadData.Length);

            if (CheckHeadAndBody)
            {
                // The body is everything between the header CRC and the final byte: one byte at
                // index 12 for a 14-byte reply, two for 15, sixteen for 29 and forty-six for 59.
                BodyLen = BytesData.Length - 11 - 1 - 1;
                BodyData = new byte[BodyLen];
                Array.Copy(BytesData, 12, BodyData, 0, BodyLen);
                // Seeding with the header CRC instead of zero continues the same checksum, so the
                // final byte in effect covers header and body together but not the header CRC byte
                // itself.
                CheckBody = Crc8(Convert.ToByte(CheckHead), BodyData, BodyData.Length);
                // Both checksums must match; a valid header alone does not pass in this mode.
                if (CheckHead == BytesData[11] && CheckBody == BytesData[BytesData.Length - 1])
                {
                    return true;
                }
            }
            else if (CheckHead == BytesData[11])
            {
                return true;
            }

            return false;
        }

        #region 【校时】

        /// <summary>
        /// 校时
        /// </summary>
        /// <param name="CorrectionTime">校时时间</param>
        /// <returns>成功返回ture,失败返回false</returns>
        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            // Cleared so a message left by an earlier call does not remain after a success.
            _ErrorMsg = "";

            // Command byte A1 appears in every header of this session.
            string BoardCastCode = "A1";
            string OrderNum = "0000";
            string SendString = "";
            string dataString = "";
            string TempString = "";
            string Recieve = "A1";
            int PackageNum = 0;
            int CheckHead = 0;
            // Each reply here carries one data byte: 11 header bytes + header CRC + 1 data byte +
            // final CRC = 14.
            int ReceiveFrameBytesLen = 14;
            byte[] bytes = null;
            byte[] databytes = null;
            byte[] sendbytes = null;

            try
            {
                // A new port is created and opened on each call; if opening throws, Error1 is set
                // and nothing is sent. Every later exit closes the port.
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;     //串口号
                _SerialPort.DataBits = 8;           //数据位
                _SerialPort.StopBits = StopBits.One;  //停止位
                _SerialPort.Parity = Parity.None;    //奇偶检验位
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            // Emptying both buffers first stops leftover bytes from an earlier exchange from being
            // read as this reply.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();//清空缓冲区

            //帧头
            TempString = _addressString + "0006" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            // Handshake header: address FFFFFFFF, length 0006, command A1, package 0000 and 0000,
            // eleven bytes whose CRC follows them in the frame.
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            //数据区块
            dataString = "0001" + _orderNumString + (0xFF - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            //数据区块-转二进制
            databytes = StringToBytes(dataString);
            //帧尾
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            // Sent frame: header, header CRC, six data bytes (0001, order byte, its complement,
            // card-type byte, 00), then the chained CRC. With the defaults the data is 00 01 01 FE
            // 01 00, 19 bytes in all.
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // Takes in as many received bytes as were just written before the reply read. The
            // result is ignored, so if they never arrive this costs one timeout and the reply read
            // below starts from whatever is buffered.
            ReadBytes(sendbytes.Length);
            // Pause before waiting for the 14-byte reply.
            Thread.Sleep(200);

            //打开密钥
            if (!ReadBytes(ReceiveFrameBytesLen))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The reply must pass both CRCs and then carry 0xA1 at index 12. Any failure sets
            // Error9 and closes the port.
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The byte is compared by its two-digit uppercase hex text, so only 0xA1 matches "A1".
            if (_bytesGet[12].ToString("X2") != Recieve)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // Package numbers within one session run 0 for the handshake, 1 for the time frame and
            // 2 for the closing frame.
            PackageNum++;

            //更新时间
            TempString = _addressString + "0007" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            // Length field 0007 matches the seven time bytes built below.
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            // Each field is sent as plain binary, not BCD: 2024-03-05 14:30:09, a Tuesday, becomes
            // 18 03 05 02 0E 1E 09. DayOfWeek gives 0 for Sunday through 6 for Saturday. Years
            // outside 2000–2255 produce more than two hex digits, and the data no longer fits the
            // seven bytes declared in the header.
            dataString = (CorrectionTime.Year - 2000).ToString("X2") +
                                                 CorrectionTime.Month.ToString("X2") +
                                                 CorrectionTime.Day.ToString("X2") +
                                                 ((int)CorrectionTime.DayOfWeek).ToString("X2") +
                                                 CorrectionTime.Hour.ToString("X2") +
                                                 CorrectionTime.Minute.ToString("X2") +
                                                 CorrectionTime.Second.ToString("X2");
            databytes = StringToBytes(dataString);
            // Same framing as the handshake: header CRC first, then the data CRC seeded with it.
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // Takes in the written frame's length in bytes again before the second reply is read.
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            if (!ReadBytes(ReceiveFrameBytesLen))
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
            // The time frame counts as accepted only when its reply also carries A1.
            if (_bytesGet[12].ToString("X2") != Recieve)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            //关闭密钥
            PackageNum++;
            // Closing frame: length 0001 and a single data byte A1. Its reply is not read or
            // checked, so after this point only a failed write returns false.
            TempString = _addressString + "0001" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            // The A1 code itself is the one data byte of the closing frame.
            dataString = Recieve;
            databytes = StringToBytes(dataString);
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            // Port closed on the success path; every earlier exit closes it as well.
            _SerialPort.Close();

            return true;
        }
        #endregion

        /// <summary>
        /// Bitwise CRC-8, least significant bit first, polynomial 0x8C (0x31 reflected), no final
        /// XOR. firstbyte is the starting value, so passing an earlier CRC continues it over more
        /// data. Only the first len bytes of ptr are used. Example: Crc8(0, {0x01}, 1) returns
        /// 0x5E.
        /// </summary>
        private int Crc8(byte firstbyte, byte[] ptr, int len)
        {
            byte crc = firstbyte;
            for (int i = 0; i < len; i++)
            {
                // Each input byte is XORed into the register and then shifted out one bit per
                // round.
                crc ^= ptr[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) == 1)
                    {
                        // When the bit shifted out is 1, the polynomial is folded in; the byte
                        // cast keeps the result within 0–255.
                        crc = (byte)((crc >> 1) ^ 0x8c);
                    }
                    else
                    {
                        crc = (byte)(crc >> 1);
                    }
                }
            }

            return crc;
        }


        #region 【删除点数据数据】

        /// <summary>
        /// 删除点数据数据
        /// </summary>
        /// <returns>成功返回ture,失败返回false</returns>
        public override bool DeleteDeviceData()
        {
            // Cleared so only this call's failure is reported.
            _ErrorMsg = "";

            // Command byte A4; the handshake is otherwise the same six-byte form as in
            // CorrectionTime.
            string BoardCastCode = "A4";
            string OrderNum = "0000";
            string SendString = "";
            string dataString = "";
            string TempString = "";
            string Recieve = "A1";
            int PackageNum = 0;
            int CheckHead = 0;
            int ReceiveFrameBytesLen = 14;
            byte[] bytes = null;
            byte[] databytes = null;
            byte[] sendbytes = null;
            bool reader = false;
            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;     //串口号
                _SerialPort.DataBits = 8;           //数据位
                _SerialPort.StopBits = StopBits.One;  //停止位
                _SerialPort.Parity = Parity.None;    //奇偶检验位
                _SerialPort.BaudRate = _BaudRate;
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
            _SerialPort.DiscardOutBuffer();//清空缓冲区

            //帧头
            TempString = _addressString + "0006" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            // Handshake header at package 0 with length 0006.
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            //数据区块
            dataString = "0001" + _orderNumString + (0xFF - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            //数据区块-转二进制
            databytes = StringToBytes(dataString);
            //帧尾
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            //打开密钥
            var timeout = _Timeout;
            // Only the handshake reply wait is raised to 30 seconds. The old value is restored
            // before the result is checked, so every path leaves _Timeout as it was.
            _Timeout = 30;
            reader = ReadBytes(ReceiveFrameBytesLen);
            _Timeout = timeout;//恢复超时时间设置
            if (!reader)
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
            if (_bytesGet[12].ToString("X2") != Recieve)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // Next frame uses package 1.
            PackageNum++;

            //删除数据
            TempString = _addressString + "0001" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            // The second and last frame is the A1 frame. Its reply is not read, so success means a
            // valid A1 handshake reply and a completed write.
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            dataString = Recieve;
            databytes = StringToBytes(dataString);
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            // Closed only after the final pause, so the frame has time to leave before the port
            // goes away.
            _SerialPort.Close();
            
            return true;

        }
        #endregion

        #region 【配置设备数据数据】

        /// <summary>
        /// 配置设备数据数据
        /// </summary>
        /// <returns>成功返回ture,失败返回false</returns>
        public override bool Download_DeviceInfor(string DeviceNumber,string IP, int PortName, int UploadFrequency, int ReadInterval, string CompanyNameCN, string CompanyNameEn)
        {
            // Cleared so only this call's failure is reported.
            _ErrorMsg = "";
            // Command byte A7 appears in all three headers of this session.
            string BoardCastCode = "A7";
            string OrderNum = "0000";
            string SendString = "";
            string dataString = "";
            string TempString = "";
            string Recieve = "A1";
            int PackageNum = 0;
            int CheckHead = 0;
            int ReceiveFrameBytesLen = 14;
            byte[] bytes = null;
            byte[] databytes = null;
            byte[] sendbytes = null;
            bool reader = false;
            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;     //串口号
                _SerialPort.DataBits = 8;           //数据位
                _SerialPort.StopBits = StopBits.One;  //停止位
                _SerialPort.Parity = Parity.None;    //奇偶检验位
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                // reader is still false here, so this returns false.
                return reader;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();//清空缓冲区

            //帧头
            TempString = _addressString + "0006" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            //数据区块
            dataString = "0001" + _orderNumString + (0xFF - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            //数据区块-转二进制
            databytes = StringToBytes(dataString);
            //帧尾
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            // Unlike DeleteDeviceData, the handshake reply here uses the normal _Timeout.
            reader = ReadBytes(ReceiveFrameBytesLen);
            if (!reader)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }
            // Both CRCs must pass before the A1 byte at index 12 is checked.
            reader = CheckOutData(_bytesGet, true);
            if (!reader)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }
            if (_bytesGet[12].ToString("X2") != Recieve)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            PackageNum++;

            //数据命令
            TempString = _addressString + 46.ToString("X4") + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            // 46 written as X4 gives length 002E, declaring the 46 data bytes built below: 4 for
            // the device number, 4 for the IP, three 2-byte numbers and two 16-byte names.
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            //数据命令
            dataString = DeviceNumber.PadLeft(8, '0');//4字节

            string[] ipArr = IP.Split('.');
            string strIP = "";

            for (int i = 0; i < ipArr.Length; i++)
            {
                strIP += Convert.ToInt32(ipArr[i]).ToString("X2"); //4字节
            }
            
            // PadLeft only adds zero bytes in front when fewer than four parts are given; extra
            // parts are not cut off.
            dataString  += strIP.PadLeft(8,'0');

            // Port, upload frequency and read interval each take two big-endian bytes, so each
            // must be 0–65535: 8080 becomes 1F 90.
            dataString += PortName.ToString("X4");//2
            dataString += UploadFrequency.ToString("X4");//2
            dataString += ReadInterval.ToString("X4");//2
           
            // The English name is encoded with Encoding.Default, written as hex, then padded with
            // zero bytes or cut to exactly 16 bytes: "ABC" gives 41 42 43 followed by 13 zero
            // bytes. Cutting at 16 bytes can split a multi-byte character.
            byte[] CompanyNameENArr = Encoding.Default.GetBytes(CompanyNameEn);
            string strCompanyNameEN = "";
            for (int i = 0; i < CompanyNameENArr.Length; i++)
            {
                strCompanyNameEN += CompanyNameENArr[i].ToString("X2");
            }
            strCompanyNameEN =  strCompanyNameEN.PadRight(32, '0').Substring(0, 32);
            dataString += strCompanyNameEN;//16

            // The Chinese name follows the same 16-byte rule; under a multi-byte encoding, fewer
            // than 16 characters fit.
            byte[] CompanyNameCNArr = Encoding.Default.GetBytes(CompanyNameCN);
            string strCompanyNameCN = "";
            for (int i = 0; i < CompanyNameCNArr.Length; i++)
            {
                strCompanyNameCN += CompanyNameCNArr[i].ToString("X2");
            }
            strCompanyNameCN = strCompanyNameCN.PadRight(32, '0').Substring(0, 32);
            dataString += strCompanyNameCN;//16

            // Converted separately because the data CRC is computed over these bytes alone, seeded
            // with the header CRC.
            databytes = StringToBytes(dataString);

            // Frame: 11-byte header, header CRC, 46 data bytes, data CRC, 59 bytes in all.
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);

            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            // A 14-byte reply with A1 at index 12 confirms the configuration frame.
            reader = ReadBytes(ReceiveFrameBytesLen);
            if (!reader)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }

            reader = CheckOutData(_bytesGet, true);
            if (!reader)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }
            if (_bytesGet[12].ToString("X2") != Recieve)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            //关闭密钥
            PackageNum++;
            // Closing A1 frame at package 2; its reply is not checked.
            TempString = _addressString + "0001" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            dataString = Recieve;
            databytes = StringToBytes(dataString);
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            _SerialPort.Close();
           
            return true;

        }
        #endregion

        /// <summary>
        /// 获取点子类型
        /// </summary>
        /// <returns></returns>
        public override string GetFinger()
        {
            // The shown code only ever sets this field to an empty string.
            return _fingerString;
        }

        /// <summary>
        /// Polls the port without sleeping until at least NumToRead bytes are buffered, then reads
        /// exactly that many into a new _bytesGet and returns true. Returns false once whole
        /// elapsed seconds exceed _Timeout, or when _Disposing becomes true. On false, _bytesGet
        /// keeps the previous frame, and any extra buffered bytes stay for the next read.
        /// </summary>
        private bool ReadBytes(int NumToRead)
        {
            DateTime TimeReceived;
            TimeReceived = DateTime.Now;
            while (_Disposing != true)
            {
                // The cast truncates: with _Timeout 3, 3.9 seconds counts as 3, and failure comes
                // only once 4 whole seconds have passed.
                if ((int)DateTime.Now.Subtract(TimeReceived).TotalSeconds > _Timeout)
                {
                    return false;
                }
                // Reads only once the whole frame has arrived, so the Read call gets a complete
                // frame from the buffer.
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
        /// Both values go into the handshake data as written, so each should be exactly two hex
        /// digits to keep the six-byte length. OrderNum is also parsed as hex and subtracted from
        /// 0xFF: "02" gives the complement "FD". The change applies from the next operation's
        /// handshake.
        /// </summary>
        public override void SetProtocol(string OrderNum, string ReadCardType)
        {
            this._orderNumString = OrderNum;
            _readCardTypeString = ReadCardType;
        }

        /// <summary>
        /// Converts hex text two characters per byte, so "A1FF" gives {0xA1, 0xFF}. The length must
        /// be even and every pair valid hex, or Substring or int.Parse throws. An empty string
        /// gives an empty array.
        /// </summary>
        private byte[] StringToBytes(string ML)
        {
            byte[] mSendBytes = new byte[ML.Length / 2];
            int i = 0;
            int k;
            while (ML.Length > 0)
            {
                // Each pair is parsed as hex; case does not matter.
                k = int.Parse(ML.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                mSendBytes[i] = (byte)k;
                // Drops the pair just converted; the loop ends when the string is empty.
                ML = ML.Substring(2, ML.Length - 2);
                i++;
            }
            return mSendBytes;
        }

        #region 【上传设备号】
        /// <summary>
        /// 上传设备号设备信息
        /// </summary>
        /// <returns>成功返回ture,失败返回false</returns>
        public override bool Upload_DeviceNumber()
        {
            // Cleared so only this call's failure is reported.
            _ErrorMsg = "";
            // Emptied first, so the device number is non-empty only after the 59-byte reply below
            // has been parsed.
            _DeviceNumber = "";
            // Command byte A8.
            string BoardCastCode = "A8";
            string OrderNum = "0000";
            string SendString = "";
            string dataString = "";
            string TempString = "";
            string Recieve = "A1";
            int PackageNum = 0;
            int CheckHead = 0;
            // This handshake reply carries two data bytes: 11 + 1 + 2 + 1 = 15.
            int ReceiveFrameBytesLen = 15;
            byte[] bytes = null;
            byte[] databytes = null;
            byte[] sendbytes = null;
            bool reader = false;
            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;     //串口号
                _SerialPort.DataBits = 8;           //数据位
                _SerialPort.StopBits = StopBits.One;  //停止位
                _SerialPort.Parity = Parity.None;    //奇偶检验位
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return reader;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();//清空缓冲区

            //帧头
            TempString = _addressString + "0006" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            //数据区块
            dataString = "0000" + _orderNumString + (0xFF - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            //数据区块-转二进制
            databytes = StringToBytes(dataString);
            //帧尾
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            // This handshake's data starts with 0000 where CorrectionTime, DeleteDeviceData and
            // Download_DeviceInfor send 0001; the other four bytes are the same.
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            reader = ReadBytes(ReceiveFrameBytesLen);
            if (!reader)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }
            reader = CheckOutData(_bytesGet, true);
            if (!reader)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }
            // Bytes 12–13 form a big-endian block count (00 01 is 1). Anything other than exactly
            // one block ends the call with Error9.
            if (Convert.ToInt32(_bytesGet[12].ToString("X2") + _bytesGet[13].ToString("X2"), 16) != 1)//数据块个数
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }

            //配置信息
            PackageNum++;
            // A1 frame at package 1 acknowledges the handshake; the device's 59-byte frame is read
            // after it.
            TempString = _addressString + "0001" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            dataString = Recieve;
            databytes = StringToBytes(dataString);
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            // 59 = 11 + 1 + 46 + 1, the same 46-byte body layout that Download_DeviceInfor writes.
            ReceiveFrameBytesLen = 59;
            reader = ReadBytes(ReceiveFrameBytesLen);
            if (!reader)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }
            // Both CRCs of the long frame must pass before any field is taken from it.
            reader = CheckOutData(_bytesGet, true);
            if (!reader)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return reader;
            }

            // The first four body bytes become an eight-digit uppercase hex device number: 00 00
            // 12 AB gives "000012AB".
            _DeviceNumber = _bytesGet[12].ToString("X2")
                            + _bytesGet[13].ToString("X2")
                            + _bytesGet[14].ToString("X2")
                            + _bytesGet[15].ToString("X2");
            var ip = _bytesGet[16].ToString()
                    + "." + _bytesGet[17].ToString()
                    + "." + _bytesGet[18].ToString()
                    + "." + _bytesGet[19].ToString();
            var PortName = Convert.ToInt32(_bytesGet[20].ToString("X2")
                                + _bytesGet[21].ToString("X2"), 16).ToString();
            var UploadFrequency = Convert.ToInt32(_bytesGet[22].ToString("X2")
                                + _bytesGet[23].ToString("X2"), 16).ToString();

            //获取配置后，回复A1给设备端
            PackageNum++;
            // Final A1 frame at package 2 after reading the configuration; its reply is not
            // checked.
            TempString = _addressString + "0001" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            dataString = Recieve;
            databytes = StringToBytes(dataString);
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);
            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            // Closed here; Upload_Record opens its own port afterwards.
            _SerialPort.Close();
            return true;
        }
        #endregion

        #region 【上传记录】

        /// <summary>
        /// 下载点数据
        /// </summary>
        /// <param name="CorrectionTime">记录的创建时间</param>
        /// <returns>成功返回ture,失败返回false</returns>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            // Reads the device number in a session of its own, which opens and closes the port. On
            // failure, the error it set is kept, because _ErrorMsg is cleared only after this
            // check, and _Records is left unchanged.
            if (!Upload_DeviceNumber()) return false;
            // Pause between the device-number session and the record session.
            Thread.Sleep(500);
            _ErrorMsg = "";
            // A new list on each call, so records from an earlier call are dropped here.
            _Records = new List<RecordModel>();
            string SigningID = "";
            string dateStr = "";
            if (_DeviceNumber == "")
            {
                _ErrorMsg = ErrorMessage.Error10;
                return false;
            }
            // Command byte A3.
            string BoardCastCode = "A3";
            string OrderNum = "0000";
            string SendString = "";
            string dataString = "";
            string TempString = "";
            string Recieve = "A1";
            int PackageNum = 0;
            int CheckHead = 0;
            // The handshake reply carries a two-byte record count, so it is 15 bytes long.
            int ReceiveFrameBytesLen = 15;
            byte[] bytes = null;
            byte[] databytes = null;
            byte[] sendbytes = null;

            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;     //串口号
                _SerialPort.DataBits = 8;           //数据位
                _SerialPort.StopBits = StopBits.One;  //停止位
                _SerialPort.Parity = Parity.None;    //奇偶检验位
                _SerialPort.BaudRate = _BaudRate;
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
            _SerialPort.DiscardOutBuffer();//清空缓冲区

            // Handshake header in the same form Upload_DeviceNumber uses, under A3 at package 0.
            TempString = _addressString + "0006" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            //数据区块
            dataString = "0000" + _orderNumString + (0xFF - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            //数据区块-转二进制
            databytes = StringToBytes(dataString);
            //帧尾
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);


            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            if (!ReadBytes(ReceiveFrameBytesLen))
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
            // Big-endian record count from bytes 12–13: 00 05 means five record frames follow, one
            // per acknowledgement. A count of 0 skips the loop and goes straight to the closing
            // frame.
            int count = Convert.ToInt32(_bytesGet[12].ToString("X2") +
                                                              _bytesGet[13].ToString("X2"), 16);

            for (int i = 0; i < count; i++)
            {
                // Each record is fetched by an A1 frame with the next package number, 1 up to
                // count.
                PackageNum++;
                TempString = _addressString + "0001" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
                bytes = StringToBytes(TempString);
                CheckHead = Crc8(0, bytes, bytes.Length);

                dataString = Recieve;
                databytes = StringToBytes(dataString);
                SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
                sendbytes = StringToBytes(SendString);
                try
                {
                    _SerialPort.Write(sendbytes, 0, sendbytes.Length);
                }
                catch
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }
                ReadBytes(sendbytes.Length);
                Thread.Sleep(200);

                // Record frames are 29 bytes: header, header CRC, 16 body bytes at indexes 12–27,
                // and the final CRC. A failed read or CRC stops the whole call, and the records
                // gathered so far stay in _Records.
                ReceiveFrameBytesLen = 29;
                if (!ReadBytes(ReceiveFrameBytesLen))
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

                // Bytes 22–25 become an eight-hex-digit user ID; FFFFFFFF is stored as "0" below.
                var userId = _bytesGet[22].ToString("X2") +
                                     _bytesGet[23].ToString("X2") +
                                     _bytesGet[24].ToString("X2") +
                                     _bytesGet[25].ToString("X2");


                DateTime date = DateTime.Now;

                // Bytes 12–17 are read in reverse as second, minute, hour, day, month and
                // two-digit year, each byte's hex digits used as the decimal text: 09 30 14 05 03
                // 24 gives "2024-03-05 14:30:09". A byte such as 0x1A gives "1A", and that date
                // will not parse.
                dateStr = "20" + _bytesGet[17].ToString("X2")
                                    + "-" + _bytesGet[16].ToString("X2")
                                    + "-" + _bytesGet[15].ToString("X2")
                                    + " " + _bytesGet[14].ToString("X2")
                                    + ":" + _bytesGet[13].ToString("X2")
                                    + ":" + _bytesGet[12].ToString("X2");
                // Bytes 18–21 give the eight-hex-digit Sign_ID.
                SigningID = _bytesGet[18].ToString("X2") +
                                   _bytesGet[19].ToString("X2") +
                                   _bytesGet[20].ToString("X2") +
                                   _bytesGet[21].ToString("X2");

                // Parsed with DateTime.TryParse under the current culture. A frame whose date does
                // not parse is still acknowledged and counted but adds no record.
                if (DateTime.TryParse(dateStr, out date))
                {
                    // Patrol_Time keeps the built string, not the parsed DateTime. Create_Time is
                    // the caller's argument, the same for every record in one call.
                    RecordModel record = new RecordModel
                    {
                        Device_ID = _DeviceNumber,
                        Sign_ID = SigningID,
                        Patrol_Time = dateStr,
                        Create_Time = CorrectionTime,
                        User_ID = (userId == "FFFFFFFF" ?  "0": userId)
                    };

                    _Records.Add(record);
                }
                // On every pass the callback receives the total count, not the current index.
                if (showProgress != null)
                {
                    showProgress(count);
                }
            }
            // After the last record, one more A1 frame at package count + 1 ends the session; its
            // reply is not checked.
            PackageNum++;
            TempString = _addressString + "0001" + BoardCastCode + PackageNum.ToString("X4") + OrderNum;
            bytes = StringToBytes(TempString);
            CheckHead = Crc8(0, bytes, bytes.Length);

            dataString = Recieve;
            databytes = StringToBytes(dataString);
            SendString = TempString + CheckHead.ToString("X2") + dataString + Crc8(Convert.ToByte(CheckHead), databytes, databytes.Length).ToString("X2");
            sendbytes = StringToBytes(SendString);

            try
            {
                _SerialPort.Write(sendbytes, 0, sendbytes.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            ReadBytes(sendbytes.Length);
            Thread.Sleep(200);

            // Port closed; the records stay in _Records for the caller.
            _SerialPort.Close();
            return true;
        }

        #endregion
    }
}
