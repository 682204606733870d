/*
 * Drives a device through a SLABHIDTOUART bridge. Each public operation enumerates bridges and
 * opens and configures one for 9600 baud, 8 data bits, no parity, one stop bit and no flow
 * control. It sends 0x30 on the first bridge where all of that succeeds, then runs a byte-by-byte
 * request/response exchange. Download_DeviceInfor writes a two-byte device number.
 * Upload_DeviceNumber and Upload_Record fetch a header and then nine-byte records until an end
 * marker, which they answer by writing a clock value as BCD bytes. All three share the handle in
 * _m_hidUart through the private write, read, clear and close helpers, and report through the
 * inherited _ErrorMsg, _DeviceNumber and _Records fields besides the returned flag.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Communication
{
	/// <summary>
	/// Talks to the device only through the HID-to-UART bridge handle; the baud rate and the read
	/// timeout in seconds come from the second constructor.
	/// </summary>
	public class LHID3000EF : CommService, ICommunication.ILHID3000EF
	{
		/// <summary>
		/// Status codes compared against SLABHIDTOUART results; 4 is also assigned locally when the
		/// read-back UART configuration differs from what was set, which makes that bridge be
		/// skipped.
		/// </summary>
		private const int HID_UART_SUCCESS = 0;
		private const int HID_INVALID_CONFIGURATION = 4;
		private const int HID_UART_READ_TIMED_OUT = 18;

		/// <summary>
		/// Native handle filled by HidUart_Open; read, write, clear and close all act on it, so an
		/// instance works with one bridge at a time.
		/// </summary>
		private IntPtr _m_hidUart;
		/// <summary>
		/// Filled together with _m_version by HidUart_GetPartNumber on each open; if that call
		/// fails the bridge is skipped.
		/// </summary>
		private byte _m_partNumber;

		private byte _m_version;

		/// <summary>
		/// Sets only the handle; _BaudRate, _Timeout and _SerialPort keep whatever values the base
		/// class gives them.
		/// </summary>
		public LHID3000EF()
		{
			this._m_hidUart = IntPtr.Zero;
		}

		/// <summary>
		/// _Timeout is later passed to read as a number of seconds, and 9600 is both written to the
		/// bridge and required back from it during configuration.
		/// </summary>
		public LHID3000EF(string PortName, int Timeout)
		{
			this._m_hidUart = IntPtr.Zero;
			this._Timeout = Timeout;
			this._BaudRate = 9600;
			this._SerialPort = new SerialPort();
		}

		/// <summary>
		/// Flushes both directions; it runs after the 900 ms pause so that bytes left from earlier
		/// traffic are not consumed by read as the start of the next nine-byte reply.
		/// </summary>
		private void clear()
		{
			SLABHIDTOUART.HidUart_FlushBuffers(this._m_hidUart, true, true);
		}

		/// <summary>
		/// Called on every return path of the public methods, including the one reached when no
		/// bridge was opened.
		/// </summary>
		private void close()
		{
			SLABHIDTOUART.HidUart_Close(this._m_hidUart);
		}

		/// <summary>
		/// Sends 0x30, waits, then sends 0x50 followed by the device number as two bytes, and
		/// returns true without reading any reply. DeviceNumber needs at least four hex characters:
		/// "12AB" becomes bytes 0x12 and 0xAB. A shorter string makes Substring throw and non-hex
		/// text makes Convert.ToByte throw, with the handle still open, since nothing here catches.
		/// </summary>
		public override bool Download_DeviceInfor(string DeviceNumber)
		{
			this._ErrorMsg = "";
			uint deviceCount = 0;
			uint readTimeout = 0;
			uint writeTimeout = 2000;
			ushort vID = 0;
			ushort pID = 0;
			StringBuilder stringBuilder = new StringBuilder(260);
			// vID and pID of zero are passed as the filter for both enumeration and open; a
			// failure at any step before the 0x30 write only moves on to the next device index.
			if (SLABHIDTOUART.HidUart_GetNumDevices(ref deviceCount, vID, pID) == HID_UART_SUCCESS)
			{
				for (uint i = 0; i < deviceCount; i++)
				{
					// Option 4 is passed to HidUart_GetString; a device for which this call fails
					// is not opened.
					if (SLABHIDTOUART.HidUart_GetString(i, vID, pID, stringBuilder, (uint)4) == HID_UART_SUCCESS)
					{
						// Opening overwrites _m_hidUart; each later setup call runs only while
						// status is still success, so the first failing step decides the status
						// for this device.
						int status = SLABHIDTOUART.HidUart_Open(ref this._m_hidUart, i, vID, pID);
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_GetPartNumber(this._m_hidUart, ref this._m_partNumber, ref this._m_version);
						}
						// These are the library's codes for 8 data bits, no parity, one stop bit
						// and no flow control.
						byte dataBits = 3;
						byte parity = 0;
						byte stopBits = 0;
						byte flowControl = 0;
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_SetUartConfig(this._m_hidUart, (uint)this._BaudRate, dataBits, parity, stopBits, flowControl);
						}
						// The configuration is read back and any difference from what was
						// requested counts as failure, so a bridge that adjusted a setting is not
						// used.
						if (status == HID_UART_SUCCESS) {
							uint actualBaudRate = 0;
							byte actualDataBits = 0;
							byte actualParity = 0;
							byte actualStopBits = 0;
							byte actualFlowControl = 0;
							status = SLABHIDTOUART.HidUart_GetUartConfig(this._m_hidUart, ref actualBaudRate, ref actualDataBits, ref actualParity, ref actualStopBits, ref actualFlowControl);
							if (status == HID_UART_SUCCESS && ((long)actualBaudRate != this._BaudRate || actualDataBits != dataBits || actualParity != parity || actualStopBits != stopBits || actualFlowControl != flowControl))
							{
								status = HID_INVALID_CONFIGURATION;
							}
						}
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_SetTimeouts(this._m_hidUart, readTimeout, writeTimeout);
						}
						if (status == HID_UART_SUCCESS)
						{
							byte[] command = new byte[1] { 48 };
							if (this.write(command, (uint)command.Length))
							{
								// The device gets 900 ms after 0x30 before the buffers are flushed
								// and the exchange starts.
								Thread.Sleep(900);
								this.clear();
								bool failed = false;
								int step = 0;
								// Two passes: step 0 sends 0x50, and step 1 sends the two
								// device-number bytes and then closes and returns true. A failed
								// write is the only other way out of the loop.
								while (true)
								{
									if (step == 0)
									{
										command = new byte[1] { 80 };
									}
									else
									{
										command = new byte[2]
										{
											Convert.ToByte(DeviceNumber.Substring(0, 2), 16),
											Convert.ToByte(DeviceNumber.Substring(2, 2), 16)
										};
									}
									if (!this.write(command, (uint)command.Length))
									{
										failed = true;
										this._ErrorMsg = ErrorMessage.Error9;
										break;
									}
									else
									{
										// 10 ms between writes; this exchange never reads a reply.
										Thread.Sleep(10);
										if (step == 1)
										{
											this.close();
											return true;
										}
										else
										{
											step++;
										}
									}
								}
								if (failed)
								{
									if (this._ErrorMsg == "")
									{
										this._ErrorMsg = ErrorMessage.Error9;
									}
									this.close();
									return false;
								}
							}
						}
					}
				}
			}
			// Reached when no device index got as far as a successful 0x30 write, including when
			// enumeration fails or finds no devices.
			this.close();
			this._ErrorMsg = ErrorMessage.Error22;
			return false;
		}

		//读取
		private bool read(byte[] buffer, uint Count, uint timeout)
		{
			uint bytesRead = 0;
			uint received = 0;
			byte[] chunk = new byte[Count];
			
			DateTime deadline = DateTime.Now.AddSeconds(timeout);
			while (true)
			{
				if (DateTime.Now > deadline)
				{
					return false;
				}
				int status = SLABHIDTOUART.HidUart_Read(this._m_hidUart, chunk, Count - received, ref bytesRead);
				// A timed-out read still contributes its partial bytes; any other status is
				// ignored and the loop polls again until the deadline.
				if (status == HID_UART_SUCCESS || status == HID_UART_READ_TIMED_OUT)
				{
					for (int i = 0; (long)i < (long)((ulong)bytesRead); i++)
					{
						buffer[(int)received] = chunk[i];
						received += (uint)1;
						if (received == Count)
						{
							return true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the header and every record from the first usable bridge into _DeviceNumber and
		/// _Records, then sets the device clock. startTime is taken before any I/O so the clock
		/// written at the end is _ServerTime plus the seconds the exchange took.
		/// </summary>
		public override bool Upload_DeviceNumber()
		{
			DateTime startTime = DateTime.Now;
			this._ErrorMsg = "";
			this._DeviceNumber = "";
			this._Records = new List<RecordModel>();
			string signId = "";
			string patrolTime = "";
			string eventId = "";
			int status;
			uint deviceCount = 0;
			// Read timeout 0 and write timeout 2000 ms go to the bridge; how long a reply is
			// awaited is governed by read's own deadline of _Timeout seconds.
			uint readTimeout = 0;
			uint writeTimeout = 2000;
			ushort vID = 0;
			ushort pID = 0;
			StringBuilder stringBuilder = new StringBuilder(260);

			if (SLABHIDTOUART.HidUart_GetNumDevices(ref deviceCount, vID, pID) == HID_UART_SUCCESS)
			{
				for (uint i = 0; i < deviceCount; i++)
				{
					if (SLABHIDTOUART.HidUart_GetString(i, vID, pID, stringBuilder, (uint)4) == HID_UART_SUCCESS)
					{
						status = SLABHIDTOUART.HidUart_Open(ref this._m_hidUart, i, vID, pID);
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_GetPartNumber(this._m_hidUart, ref this._m_partNumber, ref this._m_version);
						}
						byte dataBits = 3;
						byte parity = 0;
						byte stopBits = 0;
						byte flowControl = 0;
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_SetUartConfig(this._m_hidUart, (uint)this._BaudRate, dataBits, parity, stopBits, flowControl);
						}
						if (status == HID_UART_SUCCESS) {
							uint actualBaudRate = 0;
							byte actualDataBits = 0;
							byte actualParity = 0;
							byte actualStopBits = 0;
							byte actualFlowControl = 0;
							status = SLABHIDTOUART.HidUart_GetUartConfig(this._m_hidUart, ref actualBaudRate, ref actualDataBits, ref actualParity, ref actualStopBits, ref actualFlowControl);
							if (status == HID_UART_SUCCESS && ((long)actualBaudRate != this._BaudRate || actualDataBits != dataBits || actualParity != parity || actualStopBits != stopBits || actualFlowControl != flowControl))
							{
								status = HID_INVALID_CONFIGURATION;
							}
						}
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_SetTimeouts(this._m_hidUart, readTimeout, writeTimeout);
						}
						if (status == HID_UART_SUCCESS)
						{
							byte[] command = new byte[1] { 48 };
							if (this.write(command, (uint)command.Length))
							{
								Thread.Sleep(900);
								this.clear();
								bool failed = false;
								int step = 0;
								int recordCount = 0;
								// Step 0 sends 0x55 and reads the header, step 1 sends 0x04, and
								// every later step sends 0x00. Each write is answered by nine
								// bytes, and from step 1 on a reply is either a record or the end
								// marker.
								while (true)
								{
									if (step == 0)
									{
										command = new byte[1] { 85 };
									}
									else
									{
										if (step != 1)
										{
											command = new byte[1];
										}
										else
										{
											command = new byte[1] { 4 };
										}
									}
									if (!this.write(command, (uint)command.Length))
									{
										failed = true;
										this._ErrorMsg = ErrorMessage.Error9;
										break;
									}
									else
									{
										Thread.Sleep(20);
										// Every reply is nine bytes; if one does not complete
										// within _Timeout seconds, the whole call fails with
										// Error2.
										byte[] response = new byte[9];
										if (!this.read(response, (uint)response.Length, (uint)this._Timeout))
										{
											failed = true;
											this._ErrorMsg = ErrorMessage.Error2;
											break;
										}
										else if (step == 0)
										{
											// Header: bytes 4 to 6 are read as one big-endian
											// 24-bit number divided by 8, so 00 01 40 gives 0x140
											// = 320, then 40. Bytes 1 and 2 become the device
											// number, so 0x12 0xAB gives "12AB". The loop ends on
											// the end marker, not on this count.
											recordCount = int.Parse(string.Concat(response[4].ToString("X2").Trim(), response[5].ToString("X2").Trim(), response[6].ToString("X2").Trim()), NumberStyles.HexNumber) / 8;
											this._DeviceNumber = string.Concat(response[1].ToString("X2").Trim(), response[2].ToString("X2").Trim());
										}
										else
										{
											// A reply with 0xFF in byte 1 is the end marker; it is
											// answered with the clock, and the loop ends whether
											// or not those writes succeed.
											if (response[1].ToString("X2").Trim() == "FF")
											{
												TimeSpan elapsed = DateTime.Now - startTime;
												// Each two-digit decimal field is parsed as hex, so
												// it goes out as BCD: minute 37 becomes byte 0x37.
												// Five bytes are sent in the order minute, hour,
												// day, month, two-digit year, with 20 ms between
												// them; seconds and century are not sent. If all
												// five succeed, the method closes and returns true
												// at once.
												string timeText = this._ServerTime.AddSeconds(elapsed.TotalSeconds).ToString("yyyyMMddHHmmss");
												command = new byte[1] { (byte)int.Parse(timeText.Substring(10, 2), NumberStyles.HexNumber) };
												if (this.write(command, (uint)command.Length))
												{
													Thread.Sleep(20);
													command[0] = (byte)int.Parse(timeText.Substring(8, 2), NumberStyles.HexNumber);
													if (this.write(command, (uint)command.Length))
													{
														Thread.Sleep(20);
														command[0] = (byte)int.Parse(timeText.Substring(6, 2), NumberStyles.HexNumber);
														if (this.write(command, (uint)command.Length))
														{
															Thread.Sleep(20);
															command[0] = (byte)int.Parse(timeText.Substring(4, 2), NumberStyles.HexNumber);
															if (this.write(command, (uint)command.Length))
															{
																Thread.Sleep(20);
																command[0] = (byte)int.Parse(timeText.Substring(2, 2), NumberStyles.HexNumber);
																if (this.write(command, (uint)command.Length))
																{
																	this.close();
																	return true;
																}
																else
																{
																	failed = true;
																	this._ErrorMsg = ErrorMessage.Error9;
																}
															}
															else
															{
																failed = true;
																this._ErrorMsg = ErrorMessage.Error9;
															}
														}
														else
														{
															failed = true;
															this._ErrorMsg = ErrorMessage.Error9;
														}
													}
													else
													{
														failed = true;
														this._ErrorMsg = ErrorMessage.Error9;
													}
												}
												else
												{
													failed = true;
													this._ErrorMsg = ErrorMessage.Error9;
												}
												// A write failure anywhere in the clock sequence has
												// already set failed and Error9, and leads to the
												// block after the loop.
												break;
											}
											else
											{
												DateTime parsedTime = DateTime.Now;
												// Record layout: byte 1 is the minute, byte 2 the
												// hour, byte 3 the day, byte 4 the event in the high
												// nibble and the month in the low nibble, and bytes
												// 5 to 8 the sign ID as eight hex digits. Fields are
												// rendered in hex, so BCD byte 0x09 reads as "09".
												signId = string.Concat(response[5].ToString("X2").Trim(), response[6].ToString("X2").Trim(), response[7].ToString("X2").Trim(), response[8].ToString("X2").Trim());
												// The record carries no year, so the current year is
												// assumed. Example: bytes 1 to 4 of 30 14 05 23 give
												// "<current year>-03-05 14:30:00" with event 2.
												patrolTime = string.Concat(new string[] { DateTime.Now.Year.ToString("D4"), "-", int.Parse(response[4].ToString("X2").Substring(1, 1), NumberStyles.HexNumber).ToString("D2"), "-", response[3].ToString("X2").Trim(), " ", response[2].ToString("X2").Trim(), ":", response[1].ToString("X2").Trim(), ":00" });
												// A month later than the current one is taken as
												// last year's, so a year is subtracted and the text
												// is rewritten in the same layout. If TryParse
												// fails, for instance for a month nibble above 12,
												// the assembled text is stored unchanged.
												if (DateTime.TryParse(patrolTime, out parsedTime) && parsedTime.Month > DateTime.Now.Month)
												{
													patrolTime = parsedTime.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
												}
												// The event is the high nibble of byte 4 as a
												// decimal string, so 0x23 gives "2".
												eventId = int.Parse(response[4].ToString("X2").Substring(0, 1), NumberStyles.HexNumber).ToString();
												// Create_Time is _ServerTime as given, without the
												// elapsed seconds that are added for the clock.
												RecordModel recordModel = new RecordModel()
												{
													Device_ID = this._DeviceNumber,
													Sign_ID = signId,
													Patrol_Time = patrolTime,
													Create_Time = this._ServerTime,
													Event_ID = eventId
												};
												this._Records.Add(recordModel);
											}
										}
										step++;
									}
								}
								// Either a write failed or a read passed its deadline. In both
								// cases the handle is closed and the remaining bridges are not
								// tried.
								if (failed)
								{
									if (this._ErrorMsg == "")
									{
										this._ErrorMsg = ErrorMessage.Error9;
									}
									this.close();
									return false;
								}
							}
						}
					}
				}
			}
			// As in Download_DeviceInfor: no device index got past the 0x30 write.
			this.close();
			this._ErrorMsg = ErrorMessage.Error22;
			return false;
		}


		/// <summary>
		/// Runs the same exchange as Upload_DeviceNumber, but uses CorrectionTime where that method
		/// uses _ServerTime, both for the clock written on the end marker and for each record's
		/// Create_Time. _Records and _DeviceNumber are reset at the start, so a failed call leaves
		/// only what arrived before the failure.
		/// </summary>
		public override bool Upload_Record(DateTime CorrectionTime)
		{
			
			DateTime startTime = DateTime.Now;
			this._ErrorMsg = "";
			this._DeviceNumber = "";
			this._Records = new List<RecordModel>();
			string signId = "";
			string patrolTime = "";
			string eventId = "";
			int status;
			uint deviceCount = 0;
			uint readTimeout = 0;
			uint writeTimeout = 2000;
			ushort vID = 0;
			ushort pID = 0;
			StringBuilder stringBuilder = new StringBuilder(260);
			if (SLABHIDTOUART.HidUart_GetNumDevices(ref deviceCount, vID, pID) == HID_UART_SUCCESS)
			{
				for (uint i = 0; i < deviceCount; i++)
				{
					if (SLABHIDTOUART.HidUart_GetString(i, vID, pID, stringBuilder, (uint)4) == HID_UART_SUCCESS)
					{
						status = SLABHIDTOUART.HidUart_Open(ref this._m_hidUart, i, vID, pID);
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_GetPartNumber(this._m_hidUart, ref this._m_partNumber, ref this._m_version);
						}
						byte dataBits = 3;
						byte parity = 0;
						byte stopBits = 0;
						byte flowControl = 0;
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_SetUartConfig(this._m_hidUart, (uint)this._BaudRate, dataBits, parity, stopBits, flowControl);
						}
						if (status == HID_UART_SUCCESS) {
							uint actualBaudRate = 0;
							byte actualDataBits = 0;
							byte actualParity = 0;
							byte actualStopBits = 0;
							byte actualFlowControl = 0;
							status = SLABHIDTOUART.HidUart_GetUartConfig(this._m_hidUart, ref actualBaudRate, ref actualDataBits, ref actualParity, ref actualStopBits, ref actualFlowControl);
							if (status == HID_UART_SUCCESS && ((long)actualBaudRate != this._BaudRate || actualDataBits != dataBits || actualParity != parity || actualStopBits != stopBits || actualFlowControl != flowControl))
							{
								status = HID_INVALID_CONFIGURATION;
							}
						}
						if (status == HID_UART_SUCCESS)
						{
							status = SLABHIDTOUART.HidUart_SetTimeouts(this._m_hidUart, readTimeout, writeTimeout);
						}
						if (status == HID_UART_SUCCESS)
						{
							byte[] command = new byte[1] { 48 };
							if (this.write(command, (uint)command.Length))
							{
								Thread.Sleep(900);
								this.clear();
								bool failed = false;
								int step = 0;
								int recordCount = 0;
								while (true) 
								{
									if (step == 0)
									{
										command = new byte[1] { 85 };
									}
									else if (step != 1)
									{
										command = new byte[1] { 0 };
									}
									else
									{
										command = new byte[1] { 4 };
									}

									if (!this.write(command, (uint)command.Length))
									{
										failed = true;
										this._ErrorMsg = ErrorMessage.Error9;
										break;
									}
									else
									{
										Thread.Sleep(20);
										byte[] response = new byte[9];
										if (!this.read(response, (uint)response.Length, (uint)this._Timeout))
										{
											failed = true;
											this._ErrorMsg = ErrorMessage.Error2;
											break;
										}
										else if (step == 0)
										{
											recordCount = int.Parse(string.Concat(response[4].ToString("X2").Trim(), response[5].ToString("X2").Trim(), response[6].ToString("X2").Trim()), NumberStyles.HexNumber) / 8;
											this._DeviceNumber = string.Concat(response[1].ToString("X2").Trim(), response[2].ToString("X2").Trim());
										}
										else
										{
											if (response[1].ToString("X2").Trim() == "FF")
											{
												// The seconds elapsed since the call began are added
												// to CorrectionTime, so the clock reflects when it
												// is actually written rather than when the call
												// started.
												string timeText = CorrectionTime.AddSeconds((DateTime.Now - startTime).TotalSeconds).ToString("yyyyMMddHHmmss");
												command = new byte[1] { (byte)int.Parse(timeText.Substring(10, 2), NumberStyles.HexNumber) };
												if (this.write(command, (uint)command.Length))
												{
													Thread.Sleep(20);
													command[0] = (byte)int.Parse(timeText.Substring(8, 2), NumberStyles.HexNumber);
													if (this.write(command, (uint)command.Length))
													{
														Thread.Sleep(20);
														command[0] = (byte)int.Parse(timeText.Substring(6, 2), NumberStyles.HexNumber);
														if (this.write(command, (uint)command.Length))
														{
															Thread.Sleep(20);
															command[0] = (byte)int.Parse(timeText.Substring(4, 2), NumberStyles.HexNumber);
															if (this.write(command, (uint)command.Length))
															{
																Thread.Sleep(20);
																command[0] = (byte)int.Parse(timeText.Substring(2, 2), NumberStyles.HexNumber);
																if (this.write(command, (uint)command.Length))
																{
																	this.close();
																	return true;
																}
																else
																{
																	failed = true;
																	this._ErrorMsg = ErrorMessage.Error9;
																}
															}
															else
															{
																failed = true;
																this._ErrorMsg = ErrorMessage.Error9;
															}
														}
														else
														{
															failed = true;
															this._ErrorMsg = ErrorMessage.Error9;
														}
													}
													else
													{
														failed = true;
														this._ErrorMsg = ErrorMessage.Error9;
													}
												}
												else
												{
													failed = true;
													this._ErrorMsg = ErrorMessage.Error9;
												}
												break;
											}
											else
											{
												DateTime parsedTime = DateTime.Now;
												signId = string.Concat(response[5].ToString("X2").Trim(), response[6].ToString("X2").Trim(), response[7].ToString("X2").Trim(), response[8].ToString("X2").Trim());
												patrolTime = string.Concat(new string[] { DateTime.Now.Year.ToString("D4"), "-", int.Parse(response[4].ToString("X2").Substring(1, 1), NumberStyles.HexNumber).ToString("D2"), "-", response[3].ToString("X2").Trim(), " ", response[2].ToString("X2").Trim(), ":", response[1].ToString("X2").Trim(), ":00" });
												if (DateTime.TryParse(patrolTime, out parsedTime) && parsedTime.Month > DateTime.Now.Month)
												{
													patrolTime = parsedTime.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
												}
												eventId = int.Parse(response[4].ToString("X2").Substring(0, 1), NumberStyles.HexNumber).ToString();
												// Every record from this call gets the same
												// Create_Time, CorrectionTime unchanged.
												RecordModel recordModel = new RecordModel()
												{
													Device_ID = this._DeviceNumber,
													Sign_ID = signId,
													Patrol_Time = patrolTime,
													Create_Time = CorrectionTime,
													Event_ID = eventId
												};
												this._Records.Add(recordModel);
											}
										}
										step++;
									}
								}
								// Entered only through a break, after a failed write (Error9) or
								// an incomplete read (Error2); the handle is closed and no further
								// bridge is tried.
								if (failed)
								{
									if (this._ErrorMsg == "")
									{
										this._ErrorMsg = ErrorMessage.Error9;
									}
									this.close();
									return false;
								}
							}
						}
					}
				}
			}
			this.close();
			this._ErrorMsg = ErrorMessage.Error22;
			return false;
		}

		//写
		private bool write(byte[] buffer, uint count)
		{
			bool opened = false;
			uint written = 0;
			if (SLABHIDTOUART.HidUart_IsOpened(this._m_hidUart, ref opened) != HID_UART_SUCCESS || !opened)
			{
				return false;
			}
			else if (SLABHIDTOUART.HidUart_Write(this._m_hidUart, buffer, count, ref written) != HID_UART_SUCCESS)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
	}
}
