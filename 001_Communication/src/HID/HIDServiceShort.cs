/*
 * Talks to a USB HID device over a framed request-and-acknowledge protocol. Each frame is an
 * 11-byte header (four device bytes, 16-bit length, command, 16-bit step, 16-bit seq, all
 * big-endian), then a CRC-8 of the header, the payload, and a CRC-8 of the payload seeded with the
 * header CRC. The protocol methods build a new Head, send a request at step 0, and then alternate
 * send and recv, checking that each reply echoes command, step and seq and, in most cases, carries
 * a one-byte 0xA1 acknowledgment. Bulk uploads run comm_set_count, then one comm_set_data per
 * record, then comm_set_end, with the step carried between them in the shared Head. A device path
 * is opened through deviceByOne plus open() or through open(string); loop is a separate
 * byte-by-byte reader that puts checked frames on queue while loop_alive is set, and every
 * protocol method reports success as 1 and failure as 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Communication.HID
{
    internal class HIDServiceShort
    {
        /// <summary>
        /// Pairs a parsed header with its payload buffer; loop builds one for each frame whose
        /// header and payload CRCs both check, then puts it on queue. The data array is datamax + 1
        /// long, so after the len payload bytes it still holds the payload CRC byte.
        /// </summary>
        private class Frame
        {
            public Head head;
            public byte[] data;

            public Frame(Head head, byte[] data)
            {
                this.head = head;
                this.data = data;
            }
        }

        /// <summary>
        /// 数据帧的数据头
        /// </summary>
        private class Head
        {
            /// <summary>
            /// 设备ID,恒为FF FF FF FF
            /// </summary>
            public byte[] device = new byte[4];
            /// <summary>
            /// 数据域字节数（65536~0）
            /// </summary>
            public int len;
            /// <summary>
            /// 命令码
            /// </summary>
            public byte command;
            /// <summary>
            /// 步骤标识
            /// </summary>
            public int step;
            /// <summary>
            /// 命令应答标识
            /// </summary>
            public int seq;
        }

        /// <summary>
        /// Header length before its CRC byte; a full header on the wire is headmax + 1 = 12 bytes,
        /// with the CRC at index headmax.
        /// </summary>
        private const int headmax = 11;
        /// <summary>
        /// Largest payload per frame, and also the base used to split 16- and 32-bit values into
        /// bytes: a length of 300 goes out as 300 / 256 = 1 and 300 % 256 = 44.
        /// </summary>
        private const int datamax = 256;
        /// <summary>
        /// Receives the frames that loop assembles; Queue.Synchronized wraps it so enqueue and
        /// dequeue from different threads go through a lock.
        /// </summary>
        private Queue queue = Queue.Synchronized(new Queue());
        public USBHIDShort usbHID = new USBHIDShort();
        /// <summary>
        /// Path picked by deviceByOne, or empty when nothing matched; open() and the two-argument
        /// set_device read it.
        /// </summary>
        private string deviceName;
        /// <summary>
        /// Reflected CRC-8 over the first len bytes of ptr: each byte is XORed in, then eight right
        /// shifts follow, XORing 0x8C whenever the bit shifted out is 1. firstbyte is the starting
        /// value, which lets a payload CRC continue from the header CRC, while headers start from
        /// 0. With len 0 the result is firstbyte unchanged.
        /// </summary>
        private byte Acrc8(byte[] ptr, int len, byte firstbyte)
        {
            byte crc = firstbyte;
            for (int i = 0; i < len; i++)
            {
                crc ^= ptr[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x01) == 0x01)
                    {
                        crc = (byte)((crc >> 1) ^ 0x8C);
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }

            return crc;
        }

        /// <summary>
        /// Clearing loop_alive makes loop leave its while after the current one-byte read, which
        /// waits at most 10 ms; the device handle is then closed.
        /// </summary>
        public void close()
        {
            loop_alive = false;
            usbHID.CloseUSBHid();            
        }

        /// <summary>
        /// 设置计数
        /// </summary>
        private int comm_set_count(ref Head head, int count, int timeout)
        {
            // Opens a bulk upload by sending count as a 4-byte big-endian payload, using whatever
            // step and seq head already holds (0 and 0 for a new Head). Success needs a reply that
            // echoes command, step and seq and carries the single byte 0xA1. recv then leaves
            // those same values in head, so comm_set_data continues from them.
            byte[] data = new byte[datamax];
            byte command = head.command;
            int step = head.step;
            int seq = head.seq;
            head.len = 4;
            // Big-endian split: count 300 gives 00 00 01 2C, because 300 / 256 = 1 and 300 % 256 =
            // 44.
            data[0] = (byte)(count / 0x1000000);
            data[1] = (byte)((count / 0x10000) % datamax);
            data[2] = (byte)((count / datamax) % datamax);
            data[3] = (byte)(count % datamax);
            send(head, data);
            // recv overwrites head with the reply's header, which is why command, step and seq
            // were copied out above before comparing.
            if (recv(ref head, ref data, timeout) == 1)
            {
                // A mismatched echo means the reply does not belong to this exchange, so the
                // upload is refused.
                if ((head.step != step || head.seq != seq) || head.command != command)
                {
                    return 0;
                }
                else
                {
                    if (head.len == 1 && data[0] == 0xA1)
                    {
                        return 1;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        private int comm_set_data(ref Head head, ref byte[] obj_data, int len)
        {
            // Sends len bytes of obj_data in chunks of at most datamax, each at the next step,
            // each waiting up to 6 s for a one-byte 0xA1 reply that echoes command, step and seq.
            // obj_data must hold at least len bytes. The do/while sends one frame even when len is
            // 0. Every caller here passes 16, 32, 40 or 256 bytes, so one frame goes out per call.
            // head ends at the last step used, which comm_set_end then advances.
            byte[] data = new byte[datamax];
            int p = 0;
            byte command = head.command;
            int step = head.step;
            int seq = head.seq;
            do
            {
                // Example: len 600 gives chunks of 256, 256 and 88 bytes at steps step + 1, step +
                // 2 and step + 3.
                if (len - p > datamax)
                {
                    head.len = datamax;
                }
                else
                {
                    head.len = len - p;
                }

                for (int i = 0; i < head.len; i++)
                {
                    data[i] = obj_data[p + i];
                }
                p += head.len;

                step += 1;
                // These three are reset on each pass because recv rewrote head with the previous
                // reply.
                head.command = command;
                head.step = step;
                head.seq = seq;
                send(head, data);
                if (recv(ref head, ref data, 6000) == 1)
                {
                    if ((!(head.step == step && head.seq == seq)) || head.command != command)
                    {
                        return 0;
                    }
                    else
                    {
                        // The empty branch means the reply was the expected ack, and the loop
                        // moves on to the next chunk.
                        if (head.len == 1 && data[0] == 0xA1)
                        {

                        }
                        else return 0;
                    }


                }
                else return 0;
            } while (p < len);
            return 1;
        }

        /// <summary>
        /// 设置结束
        /// </summary>
        private int comm_set_end(ref Head head)
        {
            // Closes an upload with a one-byte 0xA1 frame at the next step. No reply is read, so
            // the result is always 1 and the callers' checks on it never fail.
            byte[] data = new byte[datamax];
            byte command = head.command;
            int step = head.step;
            int seq = head.seq;
            step++;
            head.len = 1;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0xA1;
            send(head, data);
            return 1;
        }

        /// <summary>
        /// Sends command 0x0C with four zero bytes at step 0 and waits up to 10 s for a one-byte
        /// 0xA1 reply echoing command, step and seq. It then sends a closing 0xA1 at step 1 without
        /// waiting for an answer.
        /// </summary>
        public int delete_record()
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x0C;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x00;
            send(head, data);
            if (recv(ref head, ref data, 10000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }
                else
                {
                    if (head.len == 1 && data[0] == 0xA1)
                    {
                        step += 1;
                        head.len = 1;
                        head.command = command;
                        head.step = step;
                        head.seq = seq;
                        data[0] = 0xA1;
                        send(head, data);
                        return 1;
                    }
                    else return 0;
                }
            }
            else return 0;
        }

        /// <summary>
        /// Same exchange as delete_record, using command 0x0D.
        /// </summary>
        public int delete_warning()
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x0D;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x00;
            send(head, data);
            if (recv(ref head, ref data, 10000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }
                else
                {
                    if (head.len == 1 && data[0] == 0xA1)
                    {
                        step += 1;
                        head.len = 1;
                        head.command = command;
                        head.step = step;
                        head.seq = seq;
                        data[0] = 0xA1;
                        send(head, data);
                        return 1;
                    }
                    else return 0;
                }
            }
            else return 0;
        }

        /// <summary>
        /// Rescans the HID devices and returns the list held by usbHID; no frame is sent to any
        /// device.
        /// </summary>
        public List<string> get_device()
        {
            usbHID.RefreshUSBHID();
            return usbHID.GetDeviceList();
        }

        /// <summary>
        /// Reads identity with command 0x25: a request at step 0 gets a 4-byte reply, an ack at
        /// step 1 gets a full 256-byte record, and a final ack goes out at step 2. Any failure
        /// returns 0 before device, name_cn or card_type are written, so the ref arguments change
        /// only on success.
        /// </summary>
        public int get_device(ref string device, ref string name_cn, ref int card_type)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            byte[] data2 = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x25;
            int len = datamax;
            int p = 0;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x00;
            send(head, data);
            if (recv(ref head, ref data, 3000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }

                // The first reply must be exactly 4 bytes. Its values do not steer what follows.
                if (head.len == 4)
                {
                    step += 1;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xA1;
                    send(head, data);
                    if (recv(ref head, ref data, 3000) == 1)
                    {
                        if ((!(head.step == step && head.seq == seq)) || head.command != command)
                        {
                            return 0;
                        }

                        // The second reply must fill the whole datamax payload, 256 bytes, or
                        // nothing is parsed.
                        if (head.len != len)
                        {
                            return 0;
                        }

                        // Record layout: byte 0 is skipped, bytes 1 to 4 are the id, bytes 5 to 36
                        // are the name and byte 37 is the card type; the rest of the 256 bytes is
                        // not read.
                        p = 0;
                        p += 1;

                        device = "";
                        // Each byte becomes two upper-case hex digits, so 12 34 AB CD yields
                        // "1234ABCD".
                        for (int i = 0; i < 4; i++)
                        {
                            device += data[p].ToString("X2");
                            p += 1;
                        }
                        for (int i = 0; i < 32; i++)
                        {
                            data2[i] = data[p];
                            p += 1;
                        }
                        // Only the 32 name bytes copied into data2 are passed on, together with
                        // the argument 16.
                        name_cn = Models.TransModel.asc_to_string(data2, 16);

                        card_type = data[p];
                        p += 1;

                        step += 1;
                        head.len = 1;
                        head.command = command;
                        head.step = step;
                        head.seq = seq;
                        data[0] = 0xA1;
                        send(head, data);
                        return 1;
                    }
                    else return 0;


                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Getter with side effects: it rescans devices, stores the first path containing the
        /// substring below in deviceName and returns 1, or clears deviceName and returns 0.
        /// String.Contains compares ordinally and case-sensitively, so the same text in upper case
        /// would not match.
        /// </summary>
        public int deviceByOne
        {
            get
            {
                usbHID.RefreshUSBHID();
                List<string> deviceList = usbHID.GetDeviceList();
                foreach (string str in deviceList)
                {
                    // The first match wins; any later matching paths are ignored.
                    if (str.Contains("vid_6c64&pid_776c"))
                    {
                        deviceName = str;
                        return 1;
                    }
                }
                deviceName = "";
                return 0;
            }
        }

        /// <summary>
        /// Reads 256 bytes with command 0x24 in the same three-step exchange as the identity read
        /// and returns them in pc as 512 upper-case hex characters; pc is set only on success.
        /// </summary>
        public int get_pc(ref string pc)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x24;
            int len = datamax;
            int p = 0;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x00;
            send(head, data);
            if (recv(ref head, ref data, 3000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }

                if (head.len == 4)
                {
                    step += 1;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xA1;
                    send(head, data);
                    if (recv(ref head, ref data, 3000) == 1)
                    {
                        if ((!(head.step == step && head.seq == seq)) || head.command != command)
                        {
                            return 0;
                        }

                        // Only a reply of exactly datamax bytes is accepted.
                        if (head.len != len)
                        {
                            return 0;
                        }

                        p = 0;

                        pc = "";
                        for (int i = 0; i < len; i++)
                        {
                            pc += data[p].ToString("X2");
                            p += 1;
                        }

                        step += 1;
                        head.len = 1;
                        head.command = command;
                        head.step = step;
                        head.seq = seq;
                        data[0] = 0xA1;
                        send(head, data);
                        return 1;
                    }
                    else return 0;


                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Downloads records with command 0x2C. The 4-byte reply to the step 0 request is the
        /// record count. After an ack at step 1, each record arrives as a 16-byte frame at the step
        /// of the last ack and is answered at the next step, so record i is expected at step i + 1.
        /// The caller's record array needs at least count slots. count is written before any record
        /// arrives, so after a later failure it still holds the announced value.
        /// </summary>
        public int get_record(ref string[] record, ref int count)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x2C;
            int len = 16;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x00;
            send(head, data);
            if (recv(ref head, ref data, 3000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }

                if (head.len == 4)
                {
                    // Big-endian count: the bytes 00 00 01 2C give 300.
                    count = data[0] * 0x1000000 + data[1] * 0x10000 + data[2] * datamax + data[3];
                    step += 1;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xA1;
                    send(head, data);
                    // With count 0 the loop is skipped and the method returns 1 after the single
                    // ack.
                    for (int i = 0; i < count; i++)
                    {
                        if (recv(ref head, ref data, 3000) == 1)
                        {
                            if ((!(head.step == step && head.seq == seq)) || head.command != command)
                            {
                                return 0;
                            }

                            if (head.len != len)
                            {
                                return 0;
                            }

                            // Each 16-byte record turns into a 32-character upper-case hex string.
                            record[i] = "";
                            for (int j = 0; j < len; j++)
                            {
                                record[i] += data[j].ToString("X2");
                            }

                            step += 1;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xA1;
                            send(head, data);
                            // Once per record received, the callback is passed the total count,
                            // not the index.
                            if (showProgress != null)
                                showProgress(count);
                        }
                        else return 0;
                    }

                    return 1;


                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Same exchange as get_record with command 0x2D, filling warning instead, and without the
        /// progress callback.
        /// </summary>
        public int get_warning(ref string[] warning, ref int count)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x2D;
            int len = 16;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x00;
            send(head, data);
            if (recv(ref head, ref data, 3000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }

                if (head.len == 4)
                {
                    count = data[0] * 0x1000000 + data[1] * 0x10000 + data[2] * datamax + data[3];
                    step += 1;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xA1;
                    send(head, data);
                    for (int i = 0; i < count; i++)
                    {
                        if (recv(ref head, ref data, 3000) == 1)
                        {
                            if ((!(head.step == step && head.seq == seq)) || head.command != command)
                            {
                                return 0;
                            }

                            if (head.len != len)
                            {
                                return 0;
                            }

                            warning[i] = "";
                            for (int j = 0; j < len; j++)
                            {
                                warning[i] += data[j].ToString("X2");
                            }

                            step += 1;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xA1;
                            send(head, data);
                        }
                        else return 0;
                    }

                    return 1;


                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Optional callback that only get_record invokes; leaving it null turns progress reports
        /// off.
        /// </summary>
        public Models.ShowProgress showProgress = null;

        /// <summary>
        /// Keeps loop running; close clears it.
        /// </summary>
        private bool loop_alive;
        /// <summary>
        /// Background receiver that reads one byte at a time, with a 10 ms timeout each, and
        /// rebuilds frames in two states. In the first, header bytes fill temp_head until all 12
        /// are present; in the second, the payload bytes plus the payload CRC fill temp_data.
        /// Frames whose two CRCs are right are put on queue. It reads from the same usbHID stream
        /// as recv, so bytes taken by one are not seen by the other.
        /// </summary>
        public void loop()
        {
            byte crc = 0;
            int p = 0;
            int p2 = 0;
            byte[] temp_head = new byte[headmax + 1];
            byte[] temp_data = new byte[datamax + 1];
            Head head = new Head();
            bool head_ok = true;

            byte[] byteBuff = new byte[1];
            while (loop_alive)
            {
                if (read(1, ref byteBuff, 10) == 1)
                {
                    int val = byteBuff[0];
                    if (head_ok)
                    {
                        temp_head[p] = Convert.ToByte(val);
                        p += 1;
                        // p reaches 12 once the CRC byte is in, since the header plus its CRC is
                        // headmax + 1 bytes.
                        if (p > headmax)
                        {
                            crc = Acrc8(temp_head, headmax, 0);
                            // The declared length must be at most 256, so that len + 1 bytes fit
                            // in temp_data.
                            if (crc == temp_head[headmax] && temp_head[4] * datamax + temp_head[5] <= datamax)
                            {
                                head.device[0] = temp_head[0];
                                head.device[1] = temp_head[1];
                                head.device[2] = temp_head[2];
                                head.device[3] = temp_head[3];
                                head.len = temp_head[4] * datamax + temp_head[5];
                                head.command = temp_head[6];
                                head.step = temp_head[7] * datamax + temp_head[8];
                                head.seq = temp_head[9] * datamax + temp_head[10];
                                p = 0;
                                p2 = 0;
                                // The header CRC stays in `crc` as the seed for the payload
                                // check.
                                head_ok = false;
                            }
                            else
                            {
                                // On a bad header the oldest byte is dropped and the rest shift
                                // left one place, leaving p at 11 so the next byte lands in the
                                // CRC slot. This sliding window resyncs on the next valid header.
                                p -= 1;
                                for (int i = 0; i < headmax; i++)
                                {
                                    temp_head[i] = temp_head[i + 1];
                                }
                            }
                        }
                    }
                    else
                    {
                        temp_data[p2] = Convert.ToByte(val);
                        p2 += 1;
                        // Done after len payload bytes plus one CRC byte; for len 0 that is the
                        // very first byte, compared against the header CRC itself.
                        if (p2 > head.len)
                        {
                            crc = Acrc8(temp_data, head.len, crc);
                            if (crc == temp_data[head.len])
                            {
                                p = 0;
                                p2 = 0;
                                head_ok = true;
                                // The queued frame keeps this head and temp_data, and the next
                                // frame is read into new ones.
                                Frame frame = new Frame(head, temp_data);
                                queue.Enqueue(frame);
                                head = new Head();
                                temp_data = new byte[datamax + 1];
                            }
                            else
                            {
                                // A payload CRC mismatch discards the frame and returns to header
                                // search; temp_data is reused because nothing was queued.
                                p = 0;
                                p2 = 0;
                                head_ok = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the path chosen by deviceByOne. Returns 1 on success.
        /// </summary>
        public int open()
        {

            if (usbHID.OpenUSBHid(deviceName))
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Opens the given device path instead of the one deviceByOne stored.
        /// </summary>
        public int open(string device)
        {

            if (usbHID.OpenUSBHid(device))
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Thin wrapper: recv treats any nonzero result as success, while loop accepts only the
        /// value 1.
        /// </summary>
        private int read(int count, ref byte[] data, int timeout)
        {
            return usbHID.ReadUSBHID(count, ref data, timeout);
        }

        /// <summary>
        /// Reads one reply frame: exactly 12 header bytes in one read and a CRC check, then len + 1
        /// payload bytes in a second read, each with the given timeout. head is filled as soon as
        /// the header CRC passes, so after a later failure it already holds the new header. Only on
        /// success are the len payload bytes copied to the start of data; bytes past len keep their
        /// old values.
        /// </summary>
        private int recv(ref Head head, ref byte[] data, int timeout)
        {
            byte crc = 0;
            byte[] temp_head = new byte[headmax + 1];
            byte[] temp_data = new byte[datamax + 1];
            if (read(headmax + 1, ref temp_head, timeout) != 0)
            {
                crc = Acrc8(temp_head, headmax, 0);
                if (crc == temp_head[headmax])
                {
                    head.device[0] = temp_head[0];
                    head.device[1] = temp_head[1];
                    head.device[2] = temp_head[2];
                    head.device[3] = temp_head[3];
                    // Big-endian 16-bit fields: the header bytes FF FF FF FF 00 01 0C 00 01 00 00
                    // give len 1, command 0x0C, step 1 and seq 0.
                    head.len = temp_head[4] * datamax + temp_head[5];
                    head.command = temp_head[6];
                    head.step = temp_head[7] * datamax + temp_head[8];
                    head.seq = temp_head[9] * datamax + temp_head[10];

                    // Rejects lengths that would overrun temp_data or the caller's buffer.
                    if (head.len > datamax || head.len > data.Length)
                    {
                        return 0;
                    }

                    if (read(head.len + 1, ref temp_data, timeout) == 0)
                    {
                        return 0;
                    }

                    if (temp_data == null || temp_data.Length <= head.len)
                    {
                        return 0;
                    }

                    // The payload CRC starts from the header CRC, chaining the two the same way
                    // send does.
                    if (Acrc8(temp_data, head.len, crc) != temp_data[head.len])
                    {
                        return 0;
                    }

                    for (int i = 0; i < head.len; i++)
                    {
                        data[i] = temp_data[i];
                    }

                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds one frame in a 269-byte buffer (11 header bytes, 1 CRC, up to 256 payload bytes,
        /// 1 CRC) and writes 12 + len + 1 bytes, which is 17 for a 4-byte payload. head.device is
        /// overwritten with FF FF FF FF on the caller's object. data must hold at least head.len
        /// bytes.
        /// </summary>
        private void send(Head head, byte[] data)
        {
            byte[] send_data = new byte[headmax + datamax + 2];
            head.device[0] = 0xFF;
            head.device[1] = 0xFF;
            head.device[2] = 0xFF;
            head.device[3] = 0xFF;
            send_data[0] = head.device[0];
            send_data[1] = head.device[1];
            send_data[2] = head.device[2];
            send_data[3] = head.device[3];
            // 16-bit big-endian fields, so len, step and seq must stay below 65536; step 300 is
            // written as 01 2C.
            send_data[4] = (byte)(head.len / datamax);
            send_data[5] = (byte)(head.len % datamax);
            send_data[6] = head.command;
            send_data[7] = (byte)(head.step / datamax);
            send_data[8] = (byte)(head.step % datamax);
            send_data[9] = (byte)(head.seq / datamax);
            send_data[10] = (byte)(head.seq % datamax);
            send_data[headmax] = Acrc8(send_data, headmax, 0);

            for (int i = 0; i < head.len; i++)
            {
                send_data[headmax + 1 + i] = data[i];
            }

            send_data[headmax + 1 + head.len] = Acrc8(data, head.len, send_data[headmax]);

            write(1 + head.len + headmax + 1, send_data);
        }

        /// <summary>
        /// Uploads each address as one 40-byte record with command 0x08: the count, then one
        /// comm_set_data per item, then the closing ack. trans_to_data must return at least 40
        /// bytes. An empty list still sends a count of 0 and the closing ack.
        /// </summary>
        public int set_address(List<Models.Address> address_list)
        {
            Head head = new Head();
            byte[] data = new byte[40];
            int len = 40;
            head.command = 0x08;

            if (comm_set_count(ref head, address_list.Count, 6000) == 0)
            {
                return 0;
            }

            foreach (Models.Address td in address_list)
            {
                data = Models.Address.trans_to_data(td);
                if (comm_set_data(ref head, ref data, len) == 0)
                {
                    return 0;
                }
            }


            if (comm_set_end(ref head) == 0)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Writes device identity (command 0x05) using the id taken from deviceName. This needs at
        /// least 8 hex characters there, so deviceByOne must have found a path. After a request
        /// of count 1, the 256-byte record goes out: 0x01, 4 id bytes, 32 name bytes, card type,
        /// then 214 bytes of 0xFF. That is 1+4+32+1+214 = 252, and the last 4 bytes are whatever
        /// the buffer already holds.
        /// </summary>
        public int set_device(string name_cn, int card_type)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x05;
            byte[] data2 = new byte[datamax];
            int p = 0;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            // Count 1 announces a single record; the reply expected here is a one-byte 0xA1, not
            // the 4-byte reply of the identity read.
            data[3] = 0x01;
            send(head, data);
            if (recv(ref head, ref data, 3000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }

                if (head.len == 1 && data[0] == 0xA1)
                {
                    step += 1;
                    head.len = datamax;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    p = 0;

                    data[p] = 0x01;
                    p += 1;

                    for (int i = 0; i < 4; i++)
                    {
                        data[p] = Convert.ToByte(deviceName.Substring(i * 2, 2), 16);
                        p += 1;
                    }
                    int len = 32;
                    // asc_to_byte is given 32 as the length, and its result is copied at offset 5,
                    // so Array.CopyTo throws if it is longer than the 251 bytes left.
                    Models.TransModel.asc_to_byte(name_cn, len).CopyTo(data, p);
                    p += len;

                    data[p] = (byte)card_type;
                    p += 1;
                    for (int i = 0; i < 214; i++)
                    {
                        data[p] = 0xFF;
                        p += 1;
                    }

                    send(head, data);
                    if (recv(ref head, ref data, 3000) == 1)
                    {
                        if ((!(head.step == step && head.seq == seq)) || head.command != command)
                        {
                            return 0;
                        }

                        if (head.len == 1 && data[0] == 0xA1)
                        {
                            step += 1;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xA1;
                            send(head, data);
                            return 1;
                        }
                        else return 0;
                    }
                    else return 0;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Same identity write as the overload above, but the four id bytes come from the first 8
        /// characters of device, read as hex: "1234ABCD" gives 12 34 AB CD. A shorter string throws
        /// from Substring, and a non-hex pair throws from Convert.ToByte.
        /// </summary>
        public int set_device(string device, string name_cn, int card_type)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x05;
            byte[] data2 = new byte[datamax];
            int p = 0;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x01;
            send(head, data);
            if (recv(ref head, ref data, 3000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }

                if (head.len == 1 && data[0] == 0xA1)
                {
                    step += 1;
                    head.len = datamax;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    p = 0;

                    data[p] = 0x01;
                    p += 1;

                    for (int i = 0; i < 4; i++)
                    {
                        data[p] = Convert.ToByte(device.Substring(i * 2, 2), 16);
                        p += 1;
                    }
                    int len = 32;
                    Models.TransModel.asc_to_byte(name_cn, len).CopyTo(data, p);
                    p += len;

                    // After 1 + 4 + 32 + 1 bytes p is 38, and the 214 bytes of 0xFF bring it to
                    // 252.
                    data[p] = (byte)card_type;
                    p += 1;
                    for (int i = 0; i < 214; i++)
                    {
                        data[p] = 0xFF;
                        p += 1;
                    }

                    send(head, data);
                    if (recv(ref head, ref data, 3000) == 1)
                    {
                        if ((!(head.step == step && head.seq == seq)) || head.command != command)
                        {
                            return 0;
                        }

                        if (head.len == 1 && data[0] == 0xA1)
                        {
                            step += 1;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xA1;
                            send(head, data);
                            return 1;
                        }
                        else return 0;
                    }
                    else return 0;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Writes 256 bytes with command 0x04. A request of count 1 at step 0 gets a one-byte 0xA1
        /// ack, the 256-byte payload follows at step 1 and gets another ack, and a closing ack goes
        /// out at step 2.
        /// </summary>
        public int set_pc(string pc)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x04;
            int p = 0;
            int len = datamax;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x01;
            send(head, data);
            if (recv(ref head, ref data, 3000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }

                if (head.len == 1 && data[0] == 0xA1)
                {
                    step += 1;
                    head.len = len;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    p = 0;


                    // Hex pairs are parsed from the start of pc, and an odd last character is
                    // dropped by the integer division, so "A1B2C" gives A1 B2. The break stops
                    // after 256 bytes, and positions past the parsed pairs are not cleared before
                    // the 256-byte send.
                    for (int i = 0; i < pc.Length / 2; i++)
                    {
                        data[p] = Convert.ToByte(pc.Substring(i * 2, 2), 16);
                        p += 1;
                        if (i == len - 1)
                        {
                            break;
                        }

                    }

                    send(head, data);
                    if (recv(ref head, ref data, 3000) == 1)
                    {
                        if ((!(head.step == step && head.seq == seq)) || head.command != command)
                        {
                            return 0;
                        }

                        if (head.len == 1 && data[0] == 0xA1)
                        {
                            step += 1;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xA1;
                            send(head, data);
                            return 1;
                        }
                        else return 0;
                    }
                    else return 0;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Uploads the file named below, opened from the working directory, with command 0xF5. The
        /// image is the file framed by a 4-byte big-endian total length and four 0xEE bytes, sent
        /// as 256-byte blocks through comm_set_count, comm_set_data and comm_set_end. Any exception
        /// while reading returns 0 before anything is sent.
        /// </summary>
        public int set_program()
        {
            int blockCount;
            int pLen = datamax;
            int maxBlock = 1024;
            Head head = new Head();
            byte[] data = new byte[pLen];
            head.command = 0xF5;
            string filename = "k138_pro.bin";
            int timeout = 10000;
            FileInfo fi = new FileInfo(filename);
            byte[] temp = new byte[maxBlock * pLen];
            try
            {
                using (BinaryReader br = new BinaryReader(File.Open(filename, FileMode.Open)))
                {

                    // The 8 extra bytes are the length prefix and the 0xEE trailer, and the prefix
                    // value counts them too.
                    int byteLen = ((int)br.BaseStream.Length) + 8;
                    // The block count always rounds up past a whole block. A 1000-byte file gives
                    // byteLen 1008 and 1008 / 256 + 1 = 4 blocks, the last 16 bytes zero; a
                    // 1016-byte file gives 1024 and 5 blocks, the last one all zeros. The
                    // 1024-block cap limits byteLen to 262143.
                    blockCount = byteLen / pLen + 1;
                    if (blockCount > maxBlock)
                    {
                        br.Close();
                        return 0;
                    }

                    temp[0] = (byte)((byteLen / 0x1000000) % datamax);
                    temp[1] = (byte)((byteLen / 0x10000) % datamax);
                    temp[2] = (byte)((byteLen / datamax) % datamax);
                    temp[3] = (byte)(byteLen % datamax);


                    // Fills indices 4 to byteLen - 5, which is exactly the file length.
                    for (int i = 4; i < byteLen - 4; i++)
                    {
                        temp[i] = br.ReadByte();
                    }
                    temp[byteLen - 4] = 0xEE;
                    temp[byteLen - 3] = 0xEE;
                    temp[byteLen - 2] = 0xEE;
                    temp[byteLen - 1] = 0xEE;
                    br.Close();
                }
            }
            catch
            {
                return 0;
            }
            // The count announced is in blocks, not bytes, with a 10 s wait; each block then waits
            // 6 s inside comm_set_data.
            if (comm_set_count(ref head, blockCount, timeout) == 0)
            {
                return 0;
            }

            // Block i covers temp bytes i × 256 to i × 256 + 255; temp holds 1024 × 256 bytes, so
            // every block allowed by the cap stays in range.
            for (int i = 0; i < blockCount; i++)
            {

                for (int j = 0; j < pLen; j++)
                {
                    data[j] = temp[i * pLen + j];
                }

                if (comm_set_data(ref head, ref data, pLen) == 0)
                {
                    return 0;
                }
            }

            if (comm_set_end(ref head) == 0)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Sets time with command 0xF1. A request of four zero bytes gets a one-byte 0xA1 ack, the
        /// first 7 bytes of time follow at step 1 and get another ack, and a closing ack goes out
        /// at step 2. time must hold at least 7 bytes.
        /// </summary>
        public int set_time(byte[] time)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0xF1;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = 0x00;
            data[3] = 0x00;
            send(head, data);
            if (recv(ref head, ref data, 3000) == 1)
            {
                if ((!(head.step == step && head.seq == seq)) || head.command != command)
                {
                    return 0;
                }

                if (head.len == 1 && data[0] == 0xA1)
                {
                    step += 1;
                    head.len = 7;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    for (int i = 0; i < 7; i++)
                    {
                        data[i] = time[i];
                    }

                    send(head, data);
                    if (recv(ref head, ref data, 3000) == 1)
                    {
                        if ((!(head.step == step && head.seq == seq)) || head.command != command)
                        {
                            return 0;
                        }

                        if (head.len == 1 && data[0] == 0xA1)
                        {
                            step += 1;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xA1;
                            send(head, data);
                            return 1;
                        }
                        else return 0;
                    }
                    else return 0;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Same upload as set_address, with command 0x07 and 40-byte records from
        /// User.trans_to_data.
        /// </summary>
        public int set_users(List<Models.User> users)
        {
            Head head = new Head();
            byte[] data = new byte[40];
            int len = 40;
            head.command = 0x07;
            if (comm_set_count(ref head, users.Count, 6000) == 0)
            {
                return 0;
            }


            foreach (Models.User td in users)
            {
                data = Models.User.trans_to_data(td);
                if (comm_set_data(ref head, ref data, len) == 0)
                {
                    return 0;
                }
            }


            if (comm_set_end(ref head) == 0)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Uploads a fixed file as fixed-size records. Type 0 sends 128 records of 16 bytes with
        /// command 0x01 and a 6 s count timeout; any other value sends 8178 records of 32 bytes
        /// with command 0x02 and a 10 s timeout. The file must hold at least cnt × len bytes (2048
        /// or 261696), and bytes beyond that are not sent. Read errors return 0 before anything is
        /// sent.
        /// </summary>
        public int set_word(int type)
        {
            byte[] data;
            int len;
            int cnt;
            string filename;
            int timeout;
            int word_len = 16;
            int word_16cnt = 128;
            int lib_len = 32;
            int lib_16cnt = 8178;
            Head head = new Head();
            if (type == 0)
            {
                data = new byte[word_len];
                len = word_len;
                cnt = word_16cnt;
                head.command = 0x01;
                filename = "k138_8.bin";
                timeout = 6000;
            }
            else
            {
                data = new byte[lib_len];
                len = lib_len;
                cnt = lib_16cnt;
                head.command = 0x02;
                filename = "k138_16.bin";
                timeout = 10000;
            }
            // The buffer is sized inside the try block, so a missing file returns 0.
            byte[] temp = new byte[0];
            try
            {
                using (BinaryReader br = new BinaryReader(File.Open(filename, FileMode.Open)))
                {
                    temp = new byte[br.BaseStream.Length];

                    for (int i = 0; i < temp.Length; i++)
                    {
                        temp[i] = br.ReadByte();
                    }
                    br.Close();
                }
            }
            catch
            {
                return 0;
            }

            // The count is in records, so each record then goes out in its own frame at the next
            // step.
            if (comm_set_count(ref head, cnt, timeout) == 0)
            {
                return 0;
            }
            // Record i is taken from temp bytes i × len to i × len + len - 1.
            for (int i = 0; i < cnt; i++)
            {

                for (int j = 0; j < len; j++)
                {
                    data[j] = temp[i * len + j];
                }

                if (comm_set_data(ref head, ref data, len) == 0)
                {
                    return 0;
                }
            }

            if (comm_set_end(ref head) == 0)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Hands the first count bytes of data to usbHID; send passes 12 + len + 1.
        /// </summary>
        private void write(int count, byte[] data)
        {
            usbHID.WriteUSBHID(count, data);
        }
    }
}
