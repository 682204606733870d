/*
 * Talks to a device over a serial port using a framed hex protocol. It can set the device clock,
 * clear its data, write its settings, read back its identity and settings, and download its stored
 * records. Every public operation opens a new port, sends a handshake frame, checks the reply
 * through ReadBytes and CheckOutData, then trades more frames, acknowledges with A1 frames and
 * closes the port. Frames are built as hex strings and turned into bytes by StringToBytes. Each
 * frame carries two chained Crc8 checksums: one over the 11-byte head, and one over the body
 * seeded with the head checksum. Replies land in the shared _bytesGet buffer, which each read
 * replaces, and Upload_Record calls Upload_DeviceNumber first to fill _DeviceNumber.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using ICommunication;
using Models;

namespace Communication
{
    /// <summary>
    /// Keeps the frame address, the order number and card type set by SetProtocol, and the last
    /// reply. The port, port name, timeout, baud rate, error text, device number, record list and
    /// progress callback are inherited from CommService.
    /// </summary>
    public class L_DoubleColor : CommService, IL_DoubleColor
    {
        /// <summary>
        /// Last reply read by ReadBytes, exactly the requested length. It is replaced on every
        /// read, so a caller must finish with bytes 12 onward (the reply body) before the next
        /// read.
        /// </summary>
        private byte[] _bytesGet;
        /// <summary>
        /// Four-byte frame address as eight hex digits, placed at the start of every frame head.
        /// </summary>
        private string _addressString;
        /// <summary>
        /// Order number sent in handshake bodies as hex digits. The body also sends 0xFF minus it,
        /// so the default 01 goes out as the pair 01 FE.
        /// </summary>
        private string _orderNumString;
        /// <summary>
        /// Card read type, sent right after the order-number pair in handshake bodies.
        /// </summary>
        private string _readCardTypeString;
        private bool _readerFlag;
        //wg26数据
        private string _fingerString;
        /// <summary>
        /// Sets only the protocol defaults; port name, timeout and baud rate are not assigned here.
        /// </summary>
        public L_DoubleColor()
        {
            _addressString = "FFFFFFFF";
            _orderNumString = "01";
            _readCardTypeString = "01";
            _fingerString = "";
        }
        /// <summary>
        /// Stores the port name and the timeout in whole seconds used by ReadBytes, and fixes the
        /// rate at 115200 baud. Each operation still builds a fresh SerialPort before opening it.
        /// </summary>
        public L_DoubleColor(string PortName, int Timeout)
        {
            _addressString = "FFFFFFFF";
            _orderNumString = "01";
            _readCardTypeString = "01";
            _fingerString = "";
            _PortName = PortName;
            _Timeout = Timeout;
            _BaudRate = 115200;
            _SerialPort = new SerialPort();
        }
        /// <summary>
        /// Checks the checksums of a reply. Bytes 0 to 10 are the head and byte 11 is its Crc8.
        /// When CheckHeadAndBody is true, the body runs from byte 12 to the second-to-last byte,
        /// and the last byte must equal Crc8 of the body seeded with the head checksum. The array
        /// needs at least 12 bytes, or at least 13 when the body is checked, or the copy throws.
        /// </summary>
        private bool CheckOutData(byte[] BytesData, bool CheckHeadAndBody)
        {
            byte[] bytesHead = null;
            byte[] bytesBody = null;
            int Crchead = 0;
            int CrcBody = 0;
            int BodyDataLen = 0;
            //校验位置
            int crcPosition = 11;
            bytesHead = new byte[crcPosition];
            Array.Copy(BytesData, 0, bytesHead, 0, crcPosition);
            Crchead = Crc8(0, bytesHead, bytesHead.Length);
            if (CheckHeadAndBody)
            {
                // Twelve bytes (head plus head checksum) come before the body and one checksum
                // byte follows it. A 14-byte reply gives 14 - 12 - 1 = 1 body byte, only byte 12;
                // a 59-byte reply gives 46.
                BodyDataLen = (BytesData.Length - 12) - 1;
                bytesBody = new byte[BodyDataLen];
                Array.Copy(BytesData, 12, bytesBody, 0, BodyDataLen);
                // Seeding with the head checksum chains the two, so the body checksum only matches
                // when computed after that same head.
                CrcBody = Crc8((byte)Crchead, bytesBody, bytesBody.Length);
                if (Crchead == BytesData[crcPosition] && CrcBody == BytesData[BytesData.Length - 1])
                {
                    return true;
                }
            }
            else
            {
                if (Crchead == BytesData[crcPosition])
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Sets the device clock in three frames: the handshake, a 7-byte time frame, and a closing
        /// acknowledge. Each of the first two must be answered by a 14-byte reply whose single body
        /// byte is A1. The closing frame gets no read.
        /// </summary>
        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            String cmd_string = "A1";
            String head_string = "0000";
            String sendDataString = "";
            String sendString = "";
            String bodyString = "";
            String getCmd_string = "A1";
            int i18orderNum = 0;
            int iCrc = 0;
            // Replies here are 12 head bytes, one body byte and one checksum byte.
            int readlen = 14;
            byte[] bytsSendHead = null;
            byte[] bytSendBody = null;
            byte[] bytsDataSend = null;
            try
            {
                // A new port is built and opened on every call and closed before each return
                // below. Calls on the same instance share _SerialPort and so must not overlap.
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                // Error1 marks a port that could not be opened; every later failure in this method
                // uses Error9.
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            // Leftover bytes from earlier traffic would otherwise be counted by ReadBytes and
            // shift the reply.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            // The head is address (4 bytes), body length (2), command (1), order number (2) and
            // two zero bytes, 11 bytes in all. The length 0006 matches the six-byte handshake
            // body.
            sendString = _addressString + "0006" + cmd_string +
                        i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            // Handshake body is 00 01, the order number, 0xFF minus it, the card type, then 00.
            // The declared length of 6 only holds when the order number and card type are two hex
            // digits each.
            bodyString = "0001" + _orderNumString + (0xff - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            // Frame layout is head, head Crc8 as two hex digits, body, then body Crc8 seeded with
            // the head checksum.
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, StringToBytes(bodyString), StringToBytes(bodyString).Length).ToString("X2");

            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!ReadBytes(readlen))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // A reply passes only when both checksums match and its body byte reads A1; anything
            // else ends the exchange with Error9.
            if (!CheckOutData(_bytesGet, true))
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (_bytesGet[12].ToString("X2") != getCmd_string)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // Each later frame in the same exchange carries the next order number, written as four
            // hex digits in head bytes 7 and 8.
            i18orderNum += 1;
            // The time body is seven bytes, each a plain binary value: year minus 2000, month,
            // day, day of week with Sunday as 0, hour, minute and second. For example, hour 13
            // goes out as 0D and minute 45 as 2D.
            sendString = _addressString + "0007" + cmd_string +
                    i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            //设置时间
            bodyString = (CorrectionTime.Year - 2000).ToString("X2") + CorrectionTime.Month.ToString("X2")
                     + CorrectionTime.Day.ToString("X2") + ((int)CorrectionTime.DayOfWeek).ToString("X2") +
                    CorrectionTime.Hour.ToString("X2") + CorrectionTime.Minute.ToString("X2") + CorrectionTime.Second.ToString("X2");
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            if (!ReadBytes(readlen))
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
            if (_bytesGet[12].ToString("X2") != getCmd_string)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            i18orderNum += 1;
            // Closing acknowledge: length 1 and body A1. Nothing is read after it.
            sendString = _addressString + "0001" + cmd_string +
                    i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = getCmd_string;
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The pause gives the written bytes time to leave before Close. The same closing step
            // ends every operation here.
            Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }
        /// <summary>
        /// Bitwise CRC-8, least significant bit first, with polynomial 0x8C. It starts from
        /// firstbyte so a second call can continue from the first call's result. Each byte is XORed
        /// in; then, eight times, the value shifts right and is XORed with 0x8C whenever the bit
        /// shifted out was 1. Only the first len bytes of ptr are used, and the result fits one
        /// byte, which callers print with X2.
        /// </summary>
        private int Crc8(byte firstbyte, byte[] ptr, int len)
        {

            byte crc8 = firstbyte;
            for (int i = 0; i < len; i++)
            {
                crc8 ^= ptr[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc8 & 1) == 1)
                    {
                        crc8 = (byte)(((byte)(crc8 >> 1)) ^ 0x8c);
                    }
                    else
                        crc8 >>= 1;
                }
            }
            return crc8;
        }
        /// <summary>
        /// Sends the A4 handshake, waits for its 14-byte A1 reply, then sends the closing
        /// acknowledge. Failures close the port and return false with Error9, or with Error1 when
        /// the port cannot be opened.
        /// </summary>
        public override bool DeleteDeviceData()
        {
            _ErrorMsg = "";
            String cmd_string = "A4";
            String head_string = "0000";
            String sendDataString = "";
            String sendString = "";
            String bodyString = "";
            String getCmd_string = "A1";
            int i18orderNum = 0;
            int iCrc = 0;
            int readlen = 14;
            byte[] bytsSendHead = null;
            byte[] bytSendBody = null;
            byte[] bytsDataSend = null;
            bool bRead = false;
            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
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
            _SerialPort.DiscardOutBuffer();
            sendString = _addressString + "0006" + cmd_string +
                        i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = "0001" + _orderNumString + (0xff - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, StringToBytes(bodyString), StringToBytes(bodyString).Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            //延长成功读卡器数据回复时间
            int timeout = _Timeout;
            // ReadBytes reads the shared _Timeout, so it is raised to 30 seconds for this one
            // reply. It is restored before any check can return.
            _Timeout = 30;
            //对回复的数据进行判断
            bRead = ReadBytes(readlen);
            //重新把Timeout赋值给_Timeout
            _Timeout = timeout;
            if (!bRead)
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
            if (_bytesGet[12].ToString("X2") != getCmd_string)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            i18orderNum += 1;
            sendString = _addressString + "0001" + cmd_string +
                    i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = getCmd_string;
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }
        /// <summary>
        /// 下载设备参数
        /// </summary>
        /// <param name="DeviceNumber">设备编码</param>
        /// <param name="IP">设备IP</param>
        /// <returns></returns>
        public override bool Download_DeviceInfor(string DeviceNumber, string IP, int PortName, int UploadFrequency, int ReadInterval, string CompanyNameCN, string CompanyNameEn)
        {
            // Writes device settings. After the A7 handshake and its A1 reply, one 46-byte
            // settings frame goes out, its 14-byte reply must also read A1, and a closing
            // acknowledge follows. bRead holds each step's result, so the early returns that hand
            // it back all give false.
            _ErrorMsg = "";
            String cmd_string = "A7";
            String head_string = "0000";
            String sendDataString = "";
            String sendString = "";
            String bodyString = "";
            String getCmd_string = "A1";
            int i18orderNum = 0;
            int iCrc = 0;
            int readlen = 14;
            byte[] bytsSendHead = null;
            byte[] bytSendBody = null;
            byte[] bytsDataSend = null;
            bool bRead = false;
            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return bRead;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            sendString = _addressString + "0006" + cmd_string +
                        i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = "0001" + _orderNumString + (0xff - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, StringToBytes(bodyString), StringToBytes(bodyString).Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            //对回复的数据进行判断
            bRead = ReadBytes(readlen);
            if (!bRead)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            bRead = CheckOutData(_bytesGet, true);
            if (!bRead)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            if (_bytesGet[12].ToString("X2") != getCmd_string)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The settings head declares 46 body bytes: device number 4, IP 4, port 2, upload
            // frequency 2, read interval 2, then two 16-byte name fields.
            i18orderNum += 1;
            //获取内容不处理
            //下发IP   端口   间隔时间
            sendString = _addressString + 46.ToString("X4") + cmd_string +
                    i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            // DeviceNumber is left-padded with 0 to eight hex digits and must contain only hex
            // digits, or StringToBytes throws. Longer input would make the body exceed the
            // declared 46 bytes.
            bodyString = DeviceNumber.PadLeft(8, '0');
            // Each dotted part becomes one byte as two hex digits, so the part 10 becomes 0A. Four
            // parts fill the eight digits; fewer parts are left-padded with 0.
            string[] ipTeam = IP.Split('.');
            String strvalue = "";
            for (int j = 0; j < ipTeam.Length; j++)
            {
                strvalue += Convert.ToInt32(ipTeam[j]).ToString("X2");
            }
            // Port, upload frequency and read interval take four hex digits each, so 8080 is sent
            // as 1F90. Values above 65535 would widen the field.
            bodyString = bodyString + strvalue.PadLeft(8, '0') + PortName.ToString("X4") +
               UploadFrequency.ToString("X4") + ReadInterval.ToString("X4");
            //是公司名称
            byte[] bytebody = System.Text.Encoding.Default.GetBytes(CompanyNameEn);
            strvalue = "";
            for (int i = 0; i < bytebody.Length; i++)
            {
                strvalue += bytebody[i].ToString("X2");
            }
            // The English name, encoded with Encoding.Default and written as hex, is zero-filled
            // or cut to 32 digits. That fixes its field at 16 bytes, and longer names lose their
            // tail.
            strvalue = strvalue.PadRight(32, '0').Substring(0, 32);
            bodyString += strvalue;
            //是公司名称
            bytebody = System.Text.Encoding.Default.GetBytes(CompanyNameCN);
            strvalue = "";
            for (int i = 0; i < bytebody.Length; i++)
            {
                strvalue += bytebody[i].ToString("X2");
            }
            // The Chinese name gets the same 16-byte field, so a multi-byte character can be split
            // at the cut.
            strvalue = strvalue.PadRight(32, '0').Substring(0, 32);
            bodyString += strvalue;
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The settings frame must also get a 14-byte reply reading A1 before the closing
            // acknowledge is sent.
            bRead = ReadBytes(readlen);
            if (!bRead)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            bRead = CheckOutData(_bytesGet, true);
            if (!bRead)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            if (_bytesGet[12].ToString("X2") != getCmd_string)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            i18orderNum += 1;
            sendString = _addressString + "0001" + cmd_string +
                    i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = getCmd_string;
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }
        public override string GetFinger()
        {
            // Returns _fingerString as it stands; both constructors set it to empty.
            return _fingerString;
        }
        /// <summary>
        /// 读取指定长度的数据
        /// </summary>
        /// <param name="NumToRead">指定长度</param>
        /// <returns></returns>
        private bool ReadBytes(int NumToRead)
        {
            // Polls until at least NumToRead bytes are waiting, then reads exactly that many into
            // a new _bytesGet; any extra bytes stay buffered. Elapsed seconds are truncated before
            // the comparison, so with _Timeout 3 it gives up once 4 full seconds have passed. It
            // also returns false as soon as _Disposing is set. The loop does not sleep between
            // checks.
            DateTime BeforeDT = System.DateTime.Now;
            while (!_Disposing)
            {
                if ((int)(System.DateTime.Now - BeforeDT).TotalSeconds > _Timeout)
                {
                    return false;
                }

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
        /// 设置读头顺序号和读卡类型
        /// </summary>
        /// <param name="OrderNum">读头顺序号 01-FEFFH 对应1-65535</param>
        /// <param name="ReadCardType">读卡类型  1：卡内号|伪卡号 2：自编码</param>
        public override void SetProtocol(string OrderNum, string ReadCardType)
        {
            // Stores both values as given. Handshake bodies turn them into bytes, so each must be
            // exactly two hex digits to keep the declared body length of 6.
            _orderNumString = OrderNum;
            _readCardTypeString = ReadCardType;
        }
        private byte[] StringToBytes(string ML)
        {
            // Turns a hex string into bytes two characters at a time, so "0006" gives 00 06. The
            // length must be even and every pair valid hex, or Substring or int.Parse throws. An
            // empty string gives an empty array.
            byte[] messageByte = new byte[ML.Length / 2];
            int i = 0;
            int b;
            while (ML.Length > 0)
            {
                b = int.Parse(ML.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                messageByte[i] = (byte)b;
                ML = ML.Substring(2, ML.Length - 2);
                i++;
            }
            return messageByte;
        }
        public override bool Upload_DeviceNumber()
        {
            // Reads the device identity and settings with the A8 command. The 15-byte handshake
            // reply must carry a body value of 1. An acknowledge then brings a 59-byte reply whose
            // 46-byte body follows the Download_DeviceInfor layout, and a final acknowledge ends
            // the exchange. _DeviceNumber is cleared first and set only after that reply passes
            // its checksums.
            _ErrorMsg = "";
            _DeviceNumber = "";
            String cmd_string = "A8";
            String head_string = "0000";
            String sendDataString = "";
            String sendString = "";
            String bodyString = "";
            String getCmd_string = "A1";
            int i18orderNum = 0;
            int iCrc = 0;
            int readlen = 15;
            byte[] bytsSendHead = null;
            byte[] bytSendBody = null;
            byte[] bytsDataSend = null;
            bool bRead = false;
            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return bRead;
            }
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            sendString = _addressString + "0006" + cmd_string +
                            i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            // This handshake body starts 00 00 instead of 00 01; the length field still declares 6
            // bytes.
            bodyString = "0000" + _orderNumString + (0xff - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            bRead = ReadBytes(readlen);
            if (!bRead)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            bRead = CheckOutData(_bytesGet, true);
            if (!bRead)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            // Bytes 12 and 13 form a big-endian value, so 00 01 gives 1; any other value fails
            // with Error9.
            if ((Convert.ToInt32(_bytesGet[12].ToString("X2") + _bytesGet[13].ToString("X2"), 16)) != 1)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            i18orderNum += 1;
            sendString = _addressString + "0001" + cmd_string +
                   i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = getCmd_string;
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The settings reply is 12 head bytes, a 46-byte body and one checksum: 12 + 46 + 1 =
            // 59.
            readlen = 59;
            //对回复的数据进行判断
            bRead = ReadBytes(readlen);
            if (!bRead)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            bRead = CheckOutData(_bytesGet, true);
            if (!bRead)
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return bRead;
            }
            //继电器等信息测试阶段没有
            _DeviceNumber = _bytesGet[12].ToString("X2") + _bytesGet[13].ToString("X2") +
                _bytesGet[14].ToString("X2") + _bytesGet[15].ToString("X2");
            // The device number comes from body bytes 12 to 15 as eight hex digits. IP bytes 16 to
            // 19 are printed in decimal, and port and upload frequency are big-endian pairs at
            // 20-21 and 22-23.
            String strIpValue = _bytesGet[16].ToString() + "." + _bytesGet[17].ToString() + "." + _bytesGet[18].ToString() + "." + _bytesGet[19].ToString();
            int iPort = Convert.ToInt32(_bytesGet[20].ToString("X2") + _bytesGet[21].ToString("X2"), 16);
            int iPublishFrequency = Convert.ToInt32(_bytesGet[22].ToString("X2") + _bytesGet[23].ToString("X2"), 16);
            //反复读卡次数位置32-40  13个字节全部填写为0
            //继电器状态56
            //防区状态57
            i18orderNum += 1;
            // The closing acknowledge takes the next order number and gets no reply read.
            sendString = _addressString + "0001" + cmd_string +
                   i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = getCmd_string;
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// Downloads stored records with the A3 command. Upload_DeviceNumber first runs its own
        /// open-and-close port session to fill _DeviceNumber. After a 500 ms pause the port is
        /// reopened; the 15-byte handshake reply gives the record count, and one acknowledge per
        /// record fetches a 29-byte reply. _Records is rebuilt on each call, and a failure partway
        /// leaves the records parsed so far in it.
        /// </summary>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            if (!Upload_DeviceNumber())
            {
                return false;
            }
            Thread.Sleep(500);
            _ErrorMsg = "";
            _Records = new List<RecordModel>();
            String strICKey = "";
            String strPatrolTime = "";
            // With no device number, it stops with Error10 before reopening the port.
            if (_DeviceNumber == "")
            {
                _ErrorMsg = ErrorMessage.Error10;
                return false;
            }
            String cmd_string = "A3";
            String head_string = "0000";
            String sendDataString = "";
            String sendString = "";
            String bodyString = "";
            String getCmd_string = "A1";
            int i18orderNum = 0;
            int iCrc = 0;
            int readlen = 15;
            byte[] bytsSendHead = null;
            byte[] bytSendBody = null;
            byte[] bytsDataSend = null;
            try
            {
                _SerialPort = new SerialPort();
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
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
            _SerialPort.DiscardOutBuffer();
            sendString = _addressString + "0006" + cmd_string +
                           i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = "0000" + _orderNumString + (0xff - Convert.ToInt32(_orderNumString, 16)).ToString("X2") + _readCardTypeString + "00";
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            //对回复的数据进行判断
            if (!ReadBytes(readlen))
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
            // Body bytes 12 and 13 give the record count big-endian, so 00 03 means three
            // acknowledge-and-read rounds. A count of 0 goes straight to the closing frame.
            int iReacordNumber = Convert.ToInt32(_bytesGet[12].ToString("X2") + _bytesGet[13].ToString("X2"), 16);
            for (int i = 0; i < iReacordNumber; i++)
            {
                // Each acknowledge carries the next order number and brings back the next record.
                i18orderNum += 1;
                sendString = _addressString + "0001" + cmd_string +
                        i18orderNum.ToString("X4") + head_string;
                bytsSendHead = StringToBytes(sendString);
                iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
                bodyString = getCmd_string;
                bytSendBody = StringToBytes(bodyString);
                sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
                bytsDataSend = StringToBytes(sendDataString);
                try
                {
                    _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
                }
                catch
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }
                // A record reply is 12 head bytes, a 16-byte body and one checksum: 12 + 16 + 1 =
                // 29.
                readlen = 29;
                //对回复的数据进行判断
                if (!ReadBytes(readlen))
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
                //防区以后的三四两个字节改为卡序号，第五个字节为卡类型
                String strUserId = _bytesGet[22].ToString("X2") + _bytesGet[23].ToString("X2") + _bytesGet[24].ToString("X2") + _bytesGet[25].ToString("X2");
                DateTime PatrolTime = DateTime.Now;
                // Each time byte's two hex digits are used directly as the decimal digits of its
                // field, so byte 0x59 reads as 59, and the year gets a 20 prefix. If the result is
                // not a valid time, TryParse fails and the record is skipped without an error.
                strPatrolTime = "20" + _bytesGet[17].ToString("X2") + "-" + _bytesGet[16].ToString("X2") + "-" + _bytesGet[15].ToString("X2") + " " + _bytesGet[14].ToString("X2") + ":" + _bytesGet[13].ToString("X2") + ":" + _bytesGet[12].ToString("X2");
                strICKey = _bytesGet[18].ToString("X2") + _bytesGet[19].ToString("X2") + _bytesGet[20].ToString("X2") + _bytesGet[21].ToString("X2");
                if (DateTime.TryParse(strPatrolTime, out PatrolTime))
                {
                    // Records take the device number read earlier and CorrectionTime as their
                    // creation time; a user id of FFFFFFFF is stored as 0.
                    RecordModel record = new RecordModel
                    {
                        Device_ID = _DeviceNumber,
                        Sign_ID = strICKey,
                        Patrol_Time = strPatrolTime,
                        Create_Time = CorrectionTime,
                        User_ID = strUserId == "FFFFFFFF" ? "0" : strUserId
                    };
                    _Records.Add(record);
                }
                // The callback receives the total record count on every round, not the number done
                // so far. It is still called for records that were skipped.
                if (showProgress != null)
                {
                    showProgress(iReacordNumber);
                }
            }
            // After the last record, one more acknowledge is sent with no reply read, then the
            // port closes.
            i18orderNum += 1;
            sendString = _addressString + "0001" + cmd_string +
                      i18orderNum.ToString("X4") + head_string;
            bytsSendHead = StringToBytes(sendString);
            iCrc = Crc8(0, bytsSendHead, bytsSendHead.Length);
            bodyString = getCmd_string;
            bytSendBody = StringToBytes(bodyString);
            sendDataString = sendString + iCrc.ToString("X2") + bodyString + Crc8((byte)iCrc, bytSendBody, bytSendBody.Length).ToString("X2");
            bytsDataSend = StringToBytes(sendDataString);
            try
            {
                _SerialPort.Write(bytsDataSend, 0, bytsDataSend.Length);
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            Thread.Sleep(200);
            _SerialPort.Close();
            return true;
        }
    }
}
