/*
 * Talks to a device over a serial port at 115200 baud. It sets the device clock, downloads
 * configuration tables and font data, and uploads stored records. Each public operation builds a
 * list of byte-array bodies and passes it, with a DownType, to Data_Communication. That method
 * opens the port and sends a header of "HEAD", a one-byte command code and a two-byte count. A
 * small state machine then alternates between reading acknowledgements and either sending bodies
 * or reading record frames. Results and errors are left in _Records and _ErrorMsg, and operations
 * with several steps call Data_Communication in sequence with short sleeps, reopening the shared
 * port each time, so calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Globalization;
using Models;
using ICommunication;

namespace Communication
{
    /// <summary>
    /// Protocol implementation on top of CommService. The port name, timeout, baud rate,
    /// SerialPort, record list, error text, device number, progress callback and disposing flag
    /// used here are not declared in this class and come from the base.
    /// </summary>
    public class L3000EF7 : CommService, IL3000EF7
    {
        /// <summary>
        /// Sets no fields itself; only the two-argument constructor creates the SerialPort that
        /// Data_Communication opens and writes to.
        /// </summary>
        public L3000EF7()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="PortName">串口名称</param>
        /// <param name="Timeout">超时时间(秒)</param>
        public L3000EF7(string PortName, int Timeout)
        {
            // Only stores the settings; nothing touches the port until Data_Communication applies
            // them and opens it.
            _PortName = PortName;
            _Timeout = Timeout;
            // The baud rate is fixed here regardless of the caller; the other line settings (8
            // data bits, no parity, one stop bit) are applied in Data_Communication.
            _BaudRate = 115200;
            // One SerialPort object is reused by every exchange; Data_Communication closes it if
            // it is open before changing its settings.
            _SerialPort = new SerialPort();
        }

        /// <summary>
        /// 字节数组中的二进制时间转换为时间字符串
        /// </summary>
        /// <param name="BytesTime"></param>
        private string BytesToTimeString(Byte[] BytesTime)
        {
            string Str_Time0 = "";
            string Str_Time1 = "";
            string Str_Time2 = "";
            string Str_Time3 = "";

            string Str_Year = "";
            string Str_Month = "";
            string Str_Day = "";
            string Str_Hour = "";
            string Str_Minute = "";
            string Str_Second = "";

            #region 年月日时分秒转换为二进制
            // Each of the four bytes becomes 8 binary digits, most significant first, so fields
            // can be cut across byte boundaries from the concatenated 32-bit pattern.
            Str_Time0 = Convert.ToString(BytesTime[0], 2).PadLeft(8, '0');
            Str_Time1 = Convert.ToString(BytesTime[1], 2).PadLeft(8, '0');
            Str_Time2 = Convert.ToString(BytesTime[2], 2).PadLeft(8, '0');
            Str_Time3 = Convert.ToString(BytesTime[3], 2).PadLeft(8, '0');

            // The bytes are split into fields: seconds are the top 6 bits of byte 0; minutes are
            // byte 0's low 2 bits plus byte 1's top 4; hours are byte 1's low 4 plus byte 2's top
            // bit; day is byte 2's bits 6 to 2; month is byte 2's low 2 plus byte 3's top 2; year
            // is byte 3's low 6 bits. E.g. bytes 0x29, 0xE7, 0x14 give seconds 001010 = 10,
            // minutes 011110 = 30 and hours 01110 = 14.
            Str_Second = Str_Time0.Substring(0, 6);
            Str_Minute = Str_Time0.Substring(6, 2) + Str_Time1.Substring(0, 4);
            Str_Hour = Str_Time1.Substring(4, 4) + Str_Time2.Substring(0, 1);
            Str_Day = Str_Time2.Substring(1, 5);
            Str_Month = Str_Time2.Substring(6, 2) + Str_Time3.Substring(0, 2);
            Str_Year = Str_Time3.Substring(2, 6);
            #endregion

            // Each bit field is parsed back from base 2; month through second are zero-padded to
            // two digits, and the year value is appended after a literal "20".
            return  "20" 
                  + Convert.ToInt32(Str_Year, 2).ToString() 
                  + "-" 
                  + Convert.ToInt32(Str_Month, 2).ToString("D2") 
                  + "-" 
                  + Convert.ToInt32(Str_Day, 2).ToString("D2") 
                  + " " 
                  + Convert.ToInt32(Str_Hour, 2).ToString("D2") 
                  + ":" 
                  + Convert.ToInt32(Str_Minute, 2).ToString("D2") 
                  + ":" 
                  + Convert.ToInt32(Str_Second, 2).ToString("D2");
        }
        
        /// <summary>
        /// 由系统校正时间
        /// </summary>
        /// <returns></returns>
        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            // Builds a single 7-byte body: two-digit year, month, day, day of week, hour, minute
            // and second, each as a plain binary byte.
            List<Byte[]> List_Body = new List<byte[]>();
            byte[] Temp_Time = new byte[7];
            // Keeps only the last two digits of the four-digit year, e.g. text ending in "37"
            // becomes byte 37 (0x25).
            Temp_Time[0] = (byte)int.Parse(CorrectionTime.Year.ToString("D4").Substring(2, 2));
            Temp_Time[1] = (byte)(CorrectionTime.Month);
            Temp_Time[2] = (byte)(CorrectionTime.Day);
            // DayOfWeek casts to 0 for Sunday through 6 for Saturday.
            Temp_Time[3] = (byte)(CorrectionTime.DayOfWeek);
            Temp_Time[4] = (byte)(CorrectionTime.Hour);
            Temp_Time[5] = (byte)(CorrectionTime.Minute);
            Temp_Time[6] = (byte)(CorrectionTime.Second);
            List_Body.Add(Temp_Time);

            // Download_Time maps to command AC with count 0001, so this one body is sent after the
            // device acknowledges the header.
            return Data_Communication(List_Body, DownType.Download_Time);
        }

        /// <summary>
        /// CRC8校验
        /// </summary>
        /// <param name="firstbyte">起始值</param>
        /// <param name="ptr">byte数组</param>
        /// <param name="len">长度</param>
        /// <returns></returns>
        private Int32 Crc8(Byte firstbyte, Byte[] ptr, Int32 len)
        {
            // Starts from the caller's seed and folds in the first len bytes of ptr; len must not
            // exceed ptr.Length or indexing throws.
            byte crc = firstbyte;

            for (Int32 index = 0; index < len; ++index)
            {
                // Each input byte is XORed into the register and then shifted out one bit at a
                // time, least significant bit first.
                crc ^= ptr[index];
                for (Int32 times = 0; times < 8; ++times)
                {
                    // When the bit leaving the register is 1, the shifted value is XORed with
                    // 0x8C; e.g. a register of 0x01 becomes 0x00 ^ 0x8C = 0x8C after one step.
                    if ((crc & 0x1) == 1)
                    {
                        crc = (byte)((crc >> 1) ^ 0x8c);
                    }
                    else
                    {
                        crc = (byte)(crc >> 1);
                    }
                }
            }

            // The byte result widens to Int32, so the returned value is always between 0 and 255.
            return crc;
        }

        /// <summary>
        /// 数据通信
        /// </summary>
        /// <param name="Type_Temp">数据项命名</param>
        public bool Data_Communication(List<Byte[]> List_Body, DownType Type_Temp)
        {
            #region 初始化信息
            // Each call starts with empty error text and a new record list, so after a call
            // _Records holds only what this exchange uploaded.
            _ErrorMsg = "";

            // Captured once so every record created in this exchange carries the same Create_Time.
            DateTime TempTime = DateTime.Now;
            _Records = new List<RecordModel>();
            #endregion

            #region 开启串口
            try
            {
                // An open port is closed first so the new settings can be applied. Any exception
                // while configuring or opening, such as a missing or busy port, returns false with
                // Error1.
                if (_SerialPort.IsOpen)
                {
                    _SerialPort.Close();
                }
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
            #endregion

            #region 初始化通信变量
            // Stale bytes are discarded so leftovers from an earlier exchange cannot be read as
            // this exchange's acknowledgement.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            string Type = "";
            string Str_Body = "";
            string Str_Options = "";
            int DataNumber = 0;
            int Index_Read = 0; //阅读进度，=0未进入通信,=1等待阅读，=2已阅读，=3继续通信，=4结束通信
            int ShouldBe_Read = 0; //每次读取之前，计划要读到的数据量
            // For downloads this is also the 1-based position of the next body to send, since
            // state 2 sends List_Body[ReadNumber - 1].
            int ReadNumber = 0; //总共读到了多少条数据
            int Processed = 0;  //已经读取了多少条记录
            #endregion

            #region 进行命名类型转化
            // Maps the operation to a command code and a four-hex-digit option field. Table
            // downloads send the body count, e.g. 300 bodies give "012C". Clock and device-info
            // downloads send 0001; delete, init and uploads send 0000. A type not listed leaves
            // both empty, so only the four HEAD bytes go out.
            if (Type_Temp == DownType.Download_WordStock8)
            {
                Type = "A2";
                Str_Options = List_Body.Count.ToString("X4");
            }
            else if (Type_Temp == DownType.Download_WordStock16)
            {
                Type = "A1";
                Str_Options = List_Body.Count.ToString("X4");
            }
            else if (Type_Temp == DownType.Download_DeviceInfo)
            {
                Type = "A8";
                Str_Options = "0001";
            }
            else if (Type_Temp == DownType.Download_Time)
            {
                Type = "AC";
                Str_Options = "0001";
            }
            else if (Type_Temp == DownType.Download_Personnel)
            {
                Type = "A3";
                Str_Options = List_Body.Count.ToString("X4");
            }
            else if(Type_Temp == DownType.Download_Place)
            {
                Type = "A4";
                Str_Options = List_Body.Count.ToString("X4");

            }else if(Type_Temp == DownType.Download_Event)
            {
                Type = "A5";
                Str_Options = List_Body.Count.ToString("X4");
        }
            else if(Type_Temp == DownType.Download_PlanDetails)
            {
                Type = "AE";
                Str_Options = List_Body.Count.ToString("X4");
            }
            else if(Type_Temp == DownType.Download_PlanNames)
            {
                Type = "AD";
                Str_Options = List_Body.Count.ToString("X4");
            }
            else if(Type_Temp == DownType.Delete_Data)
            {
                Type = "AB";
                Str_Options = "0000";
            }
            else if(Type_Temp == DownType.Upload_Data)
            {
                Type = "AA";
                Str_Options = "0000";
            }
            else if(Type_Temp == DownType.Upload_DeviceInfo)
            {
                Type = "A9";
                Str_Options = "0000";
            }
            else if(Type_Temp == DownType.Init_Data)
            {
                Type = "AF";
                Str_Options = "0000";
            }
            else if (Type_Temp == DownType.Upload_Test)
            {
                Type = "B0";
                Str_Options = "0000";
            }
            #endregion

            #region 进行通信
            // Every body and every acknowledgement sent later starts with this single "H" byte.
            byte[] Start_Body = Encoding.Default.GetBytes("H");
            int length = Str_Options.Length / 2;
            // The header is assembled as hex text and then turned into bytes by StringToBytes.
            // "HEAD" gives 48454144, then the command code and options follow; e.g. Download_Time
            // yields 48454144AC0001, a 7-byte frame.
            byte[] Head = Encoding.Default.GetBytes("HEAD");
            Str_Body = "";
            for (int Times = 0; Times < Head.Length; Times++)
            {
                Str_Body += Head[Times].ToString("X2");
            }
            Str_Body = Str_Body + Type + Str_Options;
            byte[] Send_Data = StringToBytes(Str_Body);
            // Marks the start of the wait; the timeout is measured from the most recent write, not
            // from the start of the call.
            DateTime Send_Time = DateTime.Now;
            _SerialPort.Write(Send_Data, 0, Send_Data.Length);
            // Upload operations expect a 3-byte first reply ("H" plus a two-byte record count);
            // all others expect a 2-byte acknowledgement.
            if (Type_Temp == DownType.Upload_Data || Type_Temp == DownType.Upload_DeviceInfo || Type_Temp == DownType.Upload_Test)
            {
                ShouldBe_Read = 3;
            }
            else
            {
                ShouldBe_Read = 2;
            }
            // Loops until state 4 breaks out or an error returns. It polls BytesToRead without
            // sleeping. If _Disposing becomes true, the loop ends and the method still closes the
            // port and returns true.
            while (!_Disposing)
            {
                // State 0 waits for the reply to the header or to the last body sent.
                if (Index_Read == 0)
                {
                    // Elapsed time is truncated to whole seconds before comparing, so with
                    // _Timeout 5 the failure comes once 6 full seconds have passed.
                    if ((int)(DateTime.Now - Send_Time).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        return false;
                    }
                    else if (_SerialPort.BytesToRead < ShouldBe_Read)
                    {
                        // Not enough bytes yet; the loop goes straight round to check the timeout
                        // and the count again.
                        continue;
                    }
                    Byte[] RecData = new byte[ShouldBe_Read];
                    // Exactly ShouldBe_Read bytes are taken; any extra bytes stay buffered for the
                    // next read.
                    _SerialPort.Read(RecData, 0, ShouldBe_Read);
                    bool Read = false; //此次是否阅读成功
                    if (Type_Temp == DownType.Upload_Data || Type_Temp == DownType.Upload_DeviceInfo || Type_Temp == DownType.Upload_Test)
                    {
                        #region 上传数据响应判别
                        // On the first upload reply, byte 0 must be "H" and bytes 1 and 2 form a
                        // big-endian record count; e.g. 0x01 0x2C gives "012C", which is 300.
                        if (ReadNumber == 0)
                        {
                            if (Encoding.Default.GetString(RecData, 0, 1) == "H")
                            {
                                Read = true;
                                DataNumber = int.Parse(RecData[1].ToString("X2") + RecData[2].ToString("X2"), System.Globalization.NumberStyles.HexNumber);
                                ReadNumber++;
                            }
                        }
                        else
                        {
                            if (Encoding.Default.GetString(RecData, 0, 1) == "H")
                            {
                                if (RecData[1].ToString("X2") == "A1")
                                {
                                    Read = true;
                                }

                            }

                        }
                        #endregion

                    }
                    else
                    {
                        #region 其他上传数据响应判别
                        // Download acknowledgements must be "H" followed by 0xA1. The first one
                        // also moves ReadNumber from 0 to 1, so state 2 then sends List_Body[0].
                        if (Encoding.Default.GetString(RecData, 0, 1) == "H")
                        {
                            if (RecData[1].ToString("X2") == "A1")
                            {
                                Read = true;
                                if (ReadNumber == 0)
                                {
                                    ReadNumber++;
                                }
                            }
                        }
                        #endregion
                    }

                    // Any reply that is not recognised ends the exchange with Error9 after closing
                    // the port.
                    if (Read == false)
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        return false;
                    }
                    // An upload whose count is zero goes straight to the closing acknowledgement;
                    // otherwise state 3 acknowledges and asks for the first frame.
                    if (Type_Temp == DownType.Upload_Data || Type_Temp == DownType.Upload_DeviceInfo || Type_Temp == DownType.Upload_Test)
                    {
                        #region 判断是否有数据
                        if (DataNumber == 0)
                        {
                            Index_Read = 4;
                        }
                        else
                        {
                            Index_Read = 3;
                        }
                        #endregion
                    }
                    else
                    {
                        // Downloads go to state 2 after every acknowledgement to send the next
                        // body or finish.
                        Index_Read = 2;
                    }
                }

                #region 进行信息交互
                else
                {
                    #region 成批读取数据部分
                    // State 1 reads one frame of ShouldBe_Read bytes, parses it according to the
                    // operation, and then moves to state 3 for another frame or to state 4 to
                    // finish.
                    if (Index_Read == 1)
                    {
                        if ((int)(DateTime.Now - Send_Time).TotalSeconds > _Timeout)
                        {
                            _ErrorMsg = ErrorMessage.Error2;
                            _SerialPort.Close();
                            return false;
                        }
                        else if (_SerialPort.BytesToRead < ShouldBe_Read)
                        {
                            continue;
                        }
                        //读取数据
                        Byte[] RecData = new byte[ShouldBe_Read];
                        _SerialPort.Read(RecData, 0, ShouldBe_Read);
                        // Only the leading "H" is checked on data frames; a frame that does not
                        // start with it ends the exchange with Error9.
                        if (Encoding.Default.GetString(RecData, 0, 1) != "H")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            return false;
                        }
                        // A record frame is 17 bytes: "H", six date-time bytes, a 2-byte user ID,
                        // a 2-byte plan ID, a 4-byte sign ID and a 2-byte event ID.
                        if (Type_Temp == DownType.Upload_Data)
                        {
                            #region 完成数据解析
                            RecordModel NewRecord = new RecordModel();

                            // Takes the device number held from the last device-info upload, which
                            // Upload_Record runs just before reading records.
                            NewRecord.Device_ID = _DeviceNumber;

                            // Each time byte is written as its two hex digits, so the text repeats
                            // the byte digit for digit; e.g. byte 0x23 prints as "23".
                            NewRecord.Patrol_Time = "20" 
                                                  + RecData[1].ToString("X2") 
                                                  + "-" 
                                                  + RecData[2].ToString("X2") 
                                                  + "-" 
                                                  + RecData[3].ToString("X2")
                                                  + " "
                                                  + RecData[4].ToString("X2") 
                                                  + ":" 
                                                  + RecData[5].ToString("X2")
                                                  + ":"
                                                  + RecData[6].ToString("X2"); 

                            // The value FFFF in the user or plan field means no value and becomes
                            // an empty string; any other value is kept as four hex digits.
                            if ((RecData[7].ToString("X2") + RecData[8].ToString("X2")) == "FFFF")
                            { NewRecord.User_ID = ""; }
                            else
                            { NewRecord.User_ID = RecData[7].ToString("X2") + RecData[8].ToString("X2"); }

                            if ((RecData[9].ToString("X2") + RecData[10].ToString("X2")) == "FFFF")
                            { NewRecord.Plan_ID = ""; }
                            else
                            { NewRecord.Plan_ID = RecData[9].ToString("X2") + RecData[10].ToString("X2"); }

                            // The four sign-ID bytes are kept as eight hex digits in frame order.
                            NewRecord.Sign_ID = RecData[11].ToString("X2")
                                              + RecData[12].ToString("X2")
                                              + RecData[13].ToString("X2")
                                              + RecData[14].ToString("X2");

                            // Event bytes FFFF become an empty string; FF00 maps to "-1" and FF01
                            // to "-2"; a value not starting with FF is kept as four hex digits.
                            if ((RecData[15].ToString("X2") + RecData[16].ToString("X2")) == "FFFF")
                            { NewRecord.Event_ID = ""; }
                            else if (RecData[15].ToString("X2") == "FF")
                            {
                                if (RecData[16].ToString("X2") == "00")
                                { NewRecord.Event_ID = "-1"; }
                                else if (RecData[16].ToString("X2") == "01")
                                { NewRecord.Event_ID = "-2"; }
                            }
                            else
                            { NewRecord.Event_ID = RecData[15].ToString("X2") + RecData[16].ToString("X2"); }

                            NewRecord.Create_Time = TempTime;

                            _Records.Add(NewRecord);
                            #endregion

                            // Counts parsed records against the count from the first reply; e.g.
                            // with DataNumber 3, the third record sends the loop to state 4.
                            Processed++;
                            if (Processed >= DataNumber)
                            { Index_Read = 4; }
                            else
                            { Index_Read = 3; }
                            // The callback is optional and is called once per parsed record with
                            // the total count.
                            if (showProgress != null)
                            {
                                showProgress(DataNumber);
                            }
                        }
                        else if (Type_Temp == DownType.Upload_DeviceInfo)
                        {
                            #region 完成数据解析
                            // A device-info frame is "H", a 20-byte name, a 4-byte device number
                            // and a byte at index 25 parsed as Light_Time. The 27-byte frame has
                            // one more byte that is not parsed.
                            _DeviceNumber = "";
                            byte[] DeviceName_Byte = new byte[20];
                            int Light_Time = 0;

                            #region 生成设备属性
                            // Copies frame bytes 1 to 20 into the name buffer, shifting by one to
                            // skip the leading "H".
                            for (int i = 1; i < 21; i++)
                            {
                                DeviceName_Byte[i - 1] = RecData[i];
                            }
                            for (int i = 21; i < 25; i++)
                            {
                                // The device number is rebuilt as eight hex digits and replaces
                                // _DeviceNumber for later record uploads.
                                _DeviceNumber += RecData[i].ToString("X2");
                            }
                            // Formatting as hex and parsing it back as hex returns the byte's own
                            // value, 0 to 255.
                            Light_Time = int.Parse(RecData[25].ToString("X2"), System.Globalization.NumberStyles.HexNumber);
                            #endregion

                            // The name is decoded with the system default encoding, and the zero
                            // bytes that pad it to 20 are removed.
                            RecordModel NewRecord = new RecordModel
                            {
                                Device_Name = Encoding.Default.GetString(DeviceName_Byte).Replace("\0", ""),
                                Device_ID = _DeviceNumber,
                                Light_Time = Light_Time,
                                Create_Time = TempTime
                            };
                            _Records.Add(NewRecord);
                            #endregion
                            // Only one device-info frame is read; state 4 then sends the closing
                            // acknowledgement.
                            Index_Read = 4;
                        }
                        else if (Type_Temp == DownType.Upload_Test)
                        {
                            #region 完成数据解析
                            // Upload_Test keeps ShouldBe_Read at 3, so this frame is "H" plus two
                            // status bytes; it counts as passed only when both are zero.
                            bool Bool_Read = false;
                            if (RecData[1].ToString("X2") + RecData[2].ToString("X2") == "0000")
                            {
                                Bool_Read = true;
                            }
                            else
                            {
                                Bool_Read = false;
                            }
                            RecordModel NewRecord = new RecordModel()
                            {
                                Bool_Read = Bool_Read,
                                Create_Time = TempTime
                            };
                            _Records.Add(NewRecord);
                            #endregion
                            Index_Read = 4;
                        }
                    }
                    #endregion



                    #region 成批发送数据部分
                    else if (Index_Read == 2)
                    {
                        // State 2 sends the next body, or moves to the closing state when the list
                        // is null, empty or fully sent. After N bodies ReadNumber is N + 1, which
                        // ends the exchange on the next pass.
                        if (List_Body == null)
                        {
                            Index_Read = 4;
                            continue;
                        }
                        else if (List_Body.Count == 0)
                        {
                            Index_Read = 4;
                            continue;
                        }
                        else if (ReadNumber > List_Body.Count)
                        {
                            Index_Read = 4;
                            continue;
                        }
                        byte[] Temp_Body = List_Body[ReadNumber - 1];
                        // The frame is one byte longer than the body because Start_Body holds the
                        // single "H" byte that goes in front.
                        Send_Data = new byte[Temp_Body.Length + 1];
                        length = 0;
                        for (int Times = 0; Times < Start_Body.Length; Times++)
                        {
                            Send_Data[length] = Start_Body[Times];
                            length++;
                        }
                        for (int Times = 0; Times < Temp_Body.Length; Times++)
                        {
                            Send_Data[length] = Temp_Body[Times];
                            length++;
                        }
                        _SerialPort.Write(Send_Data, 0, Send_Data.Length);
                        ReadNumber++;
                        // Each body must be acknowledged with "H" 0xA1 before the next is sent,
                        // and the timeout clock restarts for every body.
                        ShouldBe_Read = 2;
                        Index_Read = 0;
                        Send_Time = DateTime.Now;
                    }
                    #endregion

                    else
                    {
                        #region 响应帧发送部分
                        // State 3 sends "H" 0xA1 to ask for the next frame. It sets the frame size
                        // to 17 bytes for records or 27 for device info; other uploads keep the
                        // earlier size.
                        if (Index_Read == 3)
                        {
                            Send_Data = new byte[] { Start_Body[0], System.Convert.ToByte("A1", 16) };
                            _SerialPort.Write(Send_Data, 0, Send_Data.Length);
                            if(Type_Temp == DownType.Upload_Data)
                            {
                                ShouldBe_Read = 17;
                            }
                            else if(Type_Temp == DownType.Upload_DeviceInfo)
                            {
                                ShouldBe_Read = 27;
                            }
                            // The timeout clock restarts so that each frame gets the full _Timeout
                            // to arrive.
                            Send_Time = DateTime.Now;
                            Index_Read = 1;
                        }
                        else if (Index_Read == 4)
                        {
                            // State 4 sends the same acknowledgement once more to close the
                            // exchange and leaves the loop; downloads and uploads both end this
                            // way.
                            Send_Data = new byte[] { Start_Body[0], System.Convert.ToByte("A1", 16) };
                            _SerialPort.Write(Send_Data, 0, Send_Data.Length);
                            break;
                        }
                        #endregion
                    }
                }
                #endregion

            }
            #endregion

            // Gives the last write time to leave the port before it is closed and the method
            // reports success.
            Thread.Sleep(100);
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 删除已上传的记录
        /// </summary>
        /// <returns></returns>
        public override bool DeleteDeviceData()
        {
            // Sends command AB with count 0000 and no bodies, so after the header acknowledgement
            // state 2 finds a null list and finishes.
            return Data_Communication(null, DownType.Delete_Data);
        }

        /// <summary>
        /// 下载设备信息
        /// </summary>
        /// <param name="DeviceNumber"></param>
        /// <param name="DeviceName"></param>
        public override bool Download_DeviceInfor(string DeviceNumber,  string DeviceName)
        {
            // Builds one 26-byte body: the name in the system default encoding, cut or zero-padded
            // to 20 bytes, then four device-number bytes, then two zero bytes.
            byte[] Byte_Name = Encoding.Default.GetBytes(DeviceName);
            byte[] Data = new byte[26];
            int DataIndex = 20;
            List<byte[]> List_Body = null;
            #region 设置设备名称
            for (int i = 0; i < 20; i++)
            {
                Data[i] = (i < Byte_Name.Length) ? Byte_Name[i] : (byte)(0);
            }
            #endregion
            #region 设置设备编号
            // DeviceNumber must hold at least eight hex digits, and each pair becomes one byte;
            // e.g. "0012AB34" gives 0x00 0x12 0xAB 0x34. Shorter text throws in Substring and
            // non-hex text throws in int.Parse.
            Data[DataIndex] = (byte)int.Parse(DeviceNumber.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            DataIndex++;
            Data[DataIndex] = (byte)int.Parse(DeviceNumber.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            DataIndex++;
            Data[DataIndex] = (byte)int.Parse(DeviceNumber.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
            DataIndex++;
            Data[DataIndex] = (byte)int.Parse(DeviceNumber.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
            DataIndex++;
            #endregion
            #region 设置亮灯时间
            // Both bytes at indexes 24 and 25 are always sent as zero.
            Data[DataIndex] = (byte)0;
            DataIndex++;
            Data[DataIndex] = (byte)0;
            #endregion

            List_Body = new List<byte[]>();
            List_Body.Add(Data);

            // Sent as command A8 with count 0001, so this single body follows the header.
            return Data_Communication(List_Body, DownType.Download_DeviceInfo);
        }

        /// <summary>
        /// 下载词库
        /// </summary>
        /// <returns></returns>
        public override bool Download_WordStock()
        {
            // Reads the whole file from the application's base directory; a missing file makes the
            // FileStream constructor throw instead of returning false.
            string file = AppDomain.CurrentDomain.BaseDirectory + "\\k138_16.bin";
            FileStream TempStream = new FileStream(file, FileMode.Open, FileAccess.Read);
            BinaryReader TempReader = new BinaryReader(TempStream);
            int TempLength = (int)TempStream.Length;
            Byte[] TempArray = new byte[TempLength];
            TempReader.Read(TempArray, 0, TempLength);
            TempReader.Close();
            TempStream.Close();

            List<Byte[]> List_Body16 = new List<byte[]>();
            List<Byte[]> List_Body8 = new List<byte[]>();
            int Number = 0;
            int count = 0;
            #region 生成下载数据

            // Only whole 32-byte blocks become bodies, and trailing bytes short of a block are
            // dropped; e.g. a 1000-byte file yields 31 bodies (992 bytes).
            Number = TempLength / 32;
            while (Number > 0)
            {
                Byte[] Temporary = new byte[32];
                int index = 0;
                for (int i = count; i < (count + 32); i++)
                {
                    Temporary[index] = TempArray[i];
                    index++;
                }
                List_Body16.Add(Temporary);
                count += 32;
                Number--;
            }

            file = AppDomain.CurrentDomain.BaseDirectory + "\\k138_8.bin";
            TempStream = new FileStream(file, FileMode.Open, FileAccess.Read);
            TempReader = new BinaryReader(TempStream);
            TempLength = (int)TempStream.Length;
            TempArray = new byte[TempLength];
            TempReader.Read(TempArray, 0, TempLength);
            TempReader.Close();
            TempStream.Close();
            // The second file is cut the same way, into whole 16-byte blocks.
            Number = TempLength / 16;
            count = 0;
            while (Number > 0)
            {
                Byte[] Temporary = new byte[16];
                int index = 0;
                for (int i = count; i < (count + 16); i++)
                {
                    Temporary[index] = TempArray[i];
                    index++;
                }
                List_Body8.Add(Temporary);
                count += 16;
                Number--;
            }
            #endregion

            #region 开始下载数据
            bool Result = false;
            // A failed 16-pixel transfer ends the download before the 8-pixel transfer starts.
            Result = Data_Communication(List_Body16, DownType.Download_WordStock16);
            if (!Result)
            {
                return false;
            }
            // Waits half a second between the two transfers; each transfer reopens the port.
            Thread.Sleep(500);
            // Once the first transfer has succeeded, the method returns this second transfer's
            // result.
            Result = Data_Communication(List_Body8, DownType.Download_WordStock8);

            #endregion
            return Result;
        }

        /// <summary>
        /// 下载配置信息
        /// </summary>
        /// <param name="Users"></param>
        /// <param name="Places"></param>
        /// <param name="Events"></param>
        /// <param name="Plans"></param>
        /// <returns></returns>
        public override bool DownloadInfor(List<Down_UserModel> Users, List<Down_PlaceModel> Places, List<Down_EventModel> Events, List<Down_PlanModel> Plans)
        {
            // All bodies are built before anything is sent, so a count-limit error returns false
            // before the port is ever opened.
            _ErrorMsg = "";
            bool Result = false;

            List<byte[]> List_Body_A3 = new List<byte[]>();
            List<byte[]> List_Body_A4 = new List<byte[]>();
            List<byte[]> List_Body_A5 = new List<byte[]>();
            List<byte[]> List_Body_AD = new List<byte[]>();
            List<byte[]> List_Body_AE = new List<byte[]>();

            #region 成员下载数据包
            // A user body is 28 bytes: a 2-byte running index, a 2-byte user number, a 20-byte
            // name and a 4-byte card. More than 100 users returns Error15.
            int NumberOrder = 0;
            if (Users.Count > 100)
            {
                _ErrorMsg = ErrorMessage.Error15;
                return false;
            }
            else
            {
                for (int i = 0; i < Users.Count; i++)
                {
                    string Str_Temp1 = "";
                    string Str_Temp2 = "";
                    string Str_Temp3 = "";

                    byte[] Temporary = new byte[28];
                    int DataIndex = 0;
                    // Two-byte values are written high byte first by formatting four hex digits
                    // and parsing each pair; e.g. 300 becomes "012C", giving 0x01 and 0x2C.
                    Temporary[DataIndex] = (byte)int.Parse(NumberOrder.ToString("X4").Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(NumberOrder.ToString("X4").Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;

                    #region 设置成员编号
                    int TempUserNumber = Users[i].UserNumber;
                    // A user number above 0xFFFF formats to more than four digits, and only the
                    // first four become bytes.
                    Str_Temp1 = TempUserNumber.ToString("X4");
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp1.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp1.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    #endregion
                    #region 设置成员姓名信息
                    Str_Temp2 = Users[i].UserName.Trim();
                    // Names use the system default encoding and are truncated or zero-padded to
                    // exactly 20 bytes.
                    byte[] Temp_Name = Encoding.Default.GetBytes(Str_Temp2);
                    for (int Times = 0; Times < 20; Times++)
                    {
                        Temporary[DataIndex] = (Times < Temp_Name.Length) ? Temp_Name[Times] : (byte)0;
                        DataIndex++;
                    }
                    #endregion
                    #region 设置打卡标签
                    // After trimming, UserCard must hold at least eight hex digits; shorter or
                    // non-hex text throws, and only the first four bytes are sent.
                    Str_Temp3 = Users[i].UserCard.Trim();
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp3.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp3.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp3.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp3.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    #endregion
                    NumberOrder++;
                    List_Body_A3.Add(Temporary);
                }
            }
            #endregion

            #region 地点下载数据包
            // Place bodies use the same 28-byte layout. The place number is the place's position
            // in the list (NextIndex), not a value from the model. More than 1000 places returns
            // Error16.
            NumberOrder = 0;
            int NextIndex = 0;
            if (Places.Count > 1000)
            {
                _ErrorMsg = ErrorMessage.Error16;
                return false;
            }
            else
            {
                for (int i = 0; i < Places.Count; i++)
                {
                    string Str_Temp1 = "";
                    string Str_Temp2 = "";

                    byte[] Temporary = new byte[28];
                    int DataIndex = 0;
                    Temporary[DataIndex] = (byte)int.Parse(NumberOrder.ToString("X4").Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(NumberOrder.ToString("X4").Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;

                    #region 设置地点编号
                    Temporary[DataIndex] = (byte)int.Parse(NextIndex.ToString("X4").Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(NextIndex.ToString("X4").Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    NextIndex++;
                    #endregion
                    #region 设置地点名称信息
                    Str_Temp1 = Places[i].PlaceName.Trim();
                    byte[] Temp_Name = Encoding.Default.GetBytes(Str_Temp1);
                    for (int Times = 0; Times < 20; Times++)
                    {
                        Temporary[DataIndex] = (Times < Temp_Name.Length) ? Temp_Name[Times] : (byte)0;
                        DataIndex++;
                    }
                    #endregion
                    #region 设置巡检标签
                    // PlaceCard follows the same rule as the user card: at least eight hex digits
                    // after trimming, and the first four bytes are sent.
                    Str_Temp2 = Places[i].PlaceCard.Trim();
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp2.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp2.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp2.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp2.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    #endregion
                    NumberOrder++;
                    List_Body_A4.Add(Temporary);
                }
            }
            #endregion

            #region 事件下载数据包
            // Event bodies are allocated at 28 bytes but fill only 24: index, event number and
            // 20-byte name, leaving the last four zero. More than 1000 events returns Error17.
            NumberOrder = 0;
            if (Events.Count > 1000)
            {
                _ErrorMsg = ErrorMessage.Error17;
                return false;
            }
            else
            {
                for (int i = 0; i < Events.Count; i++)
                {
                    string Str_Temp1 = "";
                    string Str_Temp2 = "";

                    byte[] Temporary = new byte[28];
                    int DataIndex = 0;
                    Temporary[DataIndex] = (byte)int.Parse(NumberOrder.ToString("X4").Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(NumberOrder.ToString("X4").Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;

                    #region 设置事件编号
                    // Values above 0xFFFF would need more than 4 hex digits and only the first 4
                    // are used.
                    Str_Temp1 = Events[i].EventNumber.ToString("X4");
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp1.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Temporary[DataIndex] = (byte)int.Parse(Str_Temp1.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    #endregion
                    #region 设置事件名称信息
                    Str_Temp2 = Events[i].EventName.Trim();
                    byte[] Temp_Name = Encoding.Default.GetBytes(Str_Temp2);
                    for (int Times = 0; Times < 20; Times++)
                    {
                        Temporary[DataIndex] = (Times < Temp_Name.Length) ? Temp_Name[Times] : (byte)0;
                        DataIndex++;
                    }
                    #endregion
                    NumberOrder++;
                    List_Body_A5.Add(Temporary);
                }
            }
            #endregion

            #region 计划下载数据包
            // Each plan yields one 24-byte name body (the plan's position written twice, then the
            // 20-byte name) and one 28-byte body per detail. More than 10 plans returns Error18.
            int PlanIndex = 0;
            int DetailCount = 0;
            if (Plans.Count > 10)
            {
                _ErrorMsg = ErrorMessage.Error18;
                return false;
            }
            else
            {
                for (int i = 0; i < Plans.Count; i++)
                {
                    string Str_Temp2 = "";

                    byte[] Tem_Main = new byte[24];
                    int DataIndex = 0;
                    Tem_Main[DataIndex] = (byte)int.Parse(PlanIndex.ToString("X4").Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Tem_Main[DataIndex] = (byte)int.Parse(PlanIndex.ToString("X4").Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Tem_Main[DataIndex] = (byte)int.Parse(PlanIndex.ToString("X4").Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;
                    Tem_Main[DataIndex] = (byte)int.Parse(PlanIndex.ToString("X4").Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    DataIndex++;

                    #region 设置计划名称信息
                    Str_Temp2 = Plans[i].PlanName.Trim();
                    byte[] Temp_Name = Encoding.Default.GetBytes(Str_Temp2);
                    for (int Times = 0; Times < 20; Times++)
                    {
                        Tem_Main[DataIndex] = (Times < Temp_Name.Length) ? Temp_Name[Times] : (byte)0;
                        DataIndex++;
                    }
                    #endregion

                    List_Body_AD.Add(Tem_Main);
                    // NumberOrder restarts for each plan, so detail indices count within a plan
                    // while DetailCount runs across all plans.
                    NumberOrder = 0;
                    for (int k = 0; k < Plans[i].PlanDetails.Count; k++)
                    {
                        // DetailCount rises before the checks. A plan's 1001st detail (k = 1000)
                        // fails with Error19, and the 2000th detail overall fails with Error20.
                        DetailCount++;

                        if (k >= 1000)
                        {
                            _ErrorMsg = ErrorMessage.Error19;
                            return false;
                        }
                        else if (DetailCount >= 2000)
                        {
                            _ErrorMsg = ErrorMessage.Error20;
                            return false;
                        }

                        string Str_Order = "";
                        string Str_Card = "";

                        // PlaceCard must hold at least eight hex digits, and PlanOrder is written
                        // high byte first like the other two-byte values.
                        Str_Card = Plans[i].PlanDetails[k].PlaceCard;
                        int TempPlanOrder = Plans[i].PlanDetails[k].PlanOrder;
                        Str_Order = TempPlanOrder.ToString("X4");
                        // A detail body fills ten bytes: index, plan position, order and card; the
                        // remaining 18 of its 28 bytes stay zero.
                        byte[] Temporary = new byte[28];
                        DataIndex = 0;
                        Temporary[DataIndex] = (byte)int.Parse(NumberOrder.ToString("X4").Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        Temporary[DataIndex] = (byte)int.Parse(NumberOrder.ToString("X4").Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        #region 设置计划编号
                        Temporary[DataIndex] = (byte)int.Parse(PlanIndex.ToString("X4").Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        Temporary[DataIndex] = (byte)int.Parse(PlanIndex.ToString("X4").Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        #endregion
                        #region 设置巡检顺序
                        Temporary[DataIndex] = (byte)int.Parse(Str_Order.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        Temporary[DataIndex] = (byte)int.Parse(Str_Order.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        #endregion
                        #region 设置巡检标签
                        Temporary[DataIndex] = (byte)int.Parse(Str_Card.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        Temporary[DataIndex] = (byte)int.Parse(Str_Card.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        Temporary[DataIndex] = (byte)int.Parse(Str_Card.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        Temporary[DataIndex] = (byte)int.Parse(Str_Card.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                        DataIndex++;
                        #endregion
                        NumberOrder++;
                        List_Body_AE.Add(Temporary);
                    }
                    PlanIndex++;
                }
            } 
            #endregion

            #region 数据下载
            // Tables go out in a fixed order: users, places, events, plan names, then plan
            // details. Each is its own exchange, so an empty list still sends a header with count
            // 0000. The first failure replaces Data_Communication's error text with one for that
            // table.
            if (Data_Communication(List_Body_A3, DownType.Download_Personnel) == false)
            {
                _ErrorMsg = ErrorMessage.Error11;
                return false;
            }
            // Each completed exchange is followed by a 200 ms pause before the next reopens the
            // port.
            Thread.Sleep(200);

            if (Data_Communication(List_Body_A4, DownType.Download_Place) == false)
            {
                _ErrorMsg = ErrorMessage.Error12;
                return false;
            }
            Thread.Sleep(200);

            if (Data_Communication(List_Body_A5, DownType.Download_Event) == false)
            {
                _ErrorMsg = ErrorMessage.Error13;
                return false;
            }
            Thread.Sleep(200);

            if (Data_Communication(List_Body_AD, DownType.Download_PlanNames) == false)
            {
                _ErrorMsg = ErrorMessage.Error14;
                return false;
            }
            Thread.Sleep(200);

            Result = Data_Communication(List_Body_AE, DownType.Download_PlanDetails);
            if (!Result)
            {
                // Both plan steps report Error14, so a failed detail transfer is not told apart
                // from a failed name transfer.
                _ErrorMsg = ErrorMessage.Error14;
                return false;
            }
            Thread.Sleep(200);
            #endregion
            return Result;
        }

        /// <summary>
        /// 字符转换为字节数组
        /// </summary>
        /// <param name="ML"></param>
        /// <returns></returns>
        private byte[] StringToBytes(string ML)
        {
            // Turns a string of hex pairs into bytes, e.g. "48AC" gives 0x48, 0xAC. An odd length
            // leaves one last character, and Substring(0, 2) then throws.
            byte[] Data = new byte[ML.Length / 2];
            int Length = 0;
            int Code_Before = 0;
            while (ML.Length > 0)
            {
                Code_Before = int.Parse(ML.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                Data[Length] = (byte)Code_Before;
                // Consumes two characters per pass until the string is empty, filling Data from
                // index 0 upward.
                ML = ML.Substring(2, ML.Length - 2);
                Length++;
            }

            return Data;
        }

        /// <summary>
        /// 上传设备号
        /// </summary>
        public override bool Upload_DeviceNumber()
        {

            // On success, _Records holds one record with name, device ID and Light_Time, and
            // _DeviceNumber holds the device's number.
            return Data_Communication(null, DownType.Upload_DeviceInfo);
        }

        /// <summary>
        /// 上传记录
        /// </summary>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            // Device info is read first so _DeviceNumber is set before each record is stamped with
            // it; if that fails, no records are read.
            bool Result = Data_Communication(null, DownType.Upload_DeviceInfo);
            if (Result == false)
            {
                return Result;
            }
            Thread.Sleep(500);
            // This second exchange replaces _Records, so on success it holds only the uploaded
            // records and not the device-info record.
            Result = Data_Communication(null, DownType.Upload_Data);
            return Result;
        }

    }
}
