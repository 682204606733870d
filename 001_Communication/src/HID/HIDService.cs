/*
 * Drives a framed request and acknowledge protocol over a USB HID link. send and recv build and
 * check frames made of an 11-byte header (four device bytes, big-endian length, command,
 * big-endian step and seq), a CRC-8 of that header, then a payload whose CRC-8 continues from the
 * header CRC. The public set_, get_ and delete_ methods run their exchanges one frame at a time,
 * raising step by one per frame; the device echoes command, step and seq and answers writes with
 * the single byte 0xA1. Bulk uploads run comm_set_count, then comm_set_data per item, then
 * comm_set_end, carrying step from one call to the next through the shared Head. loop is a
 * separate byte-by-byte receiver that resynchronises on bad headers and puts checked frames into a
 * synchronized queue.
 */
using ICommunication;
using Models;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Net;
using System.IO;

namespace Communication.HID
{
    public class HIDService
    {
        /// <summary>
        /// All raw I/O goes through this instance: read, write, open, close and the device list
        /// calls.
        /// </summary>
        public USBHID usbHID = new USBHID();
        /// <summary>
        /// Header length without its CRC: 4 device + 2 len + 1 command + 2 step + 2 seq = 11.
        /// Header buffers are headmax + 1 long so they also hold the CRC byte.
        /// </summary>
        const int headmax = 11;
        /// <summary>
        /// Largest payload per frame. It is also the base for every two-byte big-endian field,
        /// which decodes as high * 256 + low.
        /// </summary>
        const int datamax = 256;
        /// <summary>
        /// Optional callback; get_record calls it once per received record and passes the total
        /// record count.
        /// </summary>
        public ShowProgress showProgress = null;
        /// <summary>
        /// Queue.Synchronized makes Enqueue and Dequeue thread-safe; loop puts here each frame that
        /// passes both CRC checks.
        /// </summary>
        Queue queue = Queue.Synchronized(new Queue());
        /// <summary>
        /// loop keeps running only while this is true; close sets it to false.
        /// </summary>
        bool loop_alive = false;
        /// <summary>
        /// Set by deviceByOne to the first matching device path, or to an empty string when none
        /// matches; open() passes it to OpenUSBHid.
        /// </summary>
        string deviceName = null;

        /// <summary>
        /// Decoded header fields. After decoding, len, step and seq range from 0 to 65535, and
        /// device keeps the four raw address bytes.
        /// </summary>
        class Head
        {
            public int len = 0;
            public byte command = 0;
            public int step = 0;
            public int seq = 0;
            public byte[] device = new byte[4];
        }
        /// <summary>
        /// Pairs a decoded header with its payload buffer, as loop hands them to the queue.
        /// </summary>
        class Frame
        {
            public Head head = null;
            public byte[] data = null;
            public Frame(Head head, byte[] data)
            {
                this.head = head;
                this.data = data;
            }
        }



        /// <summary>
        /// Bitwise CRC-8 that processes each byte least significant bit first with the reflected
        /// polynomial 0x8C; crc / 2 acts as a right shift by one. firstbyte seeds the register, so
        /// a payload CRC can continue from the header CRC, and with len 0 the result is firstbyte
        /// itself. Example: the single byte 0x01 with seed 0 gives 0x5E.
        /// </summary>
        byte Acrc8(byte[] ptr, int len, byte firstbyte)
        {
            byte crc = firstbyte;
            for (int i = 0; i < len; i++)
            {
                crc ^= ptr[i];
                for (int j = 0; j < 8; j++)
                {
                    // Low bit set: shift right and fold in 0x8C. For 0x01 the first pass gives
                    // 0x00 ^ 0x8C = 0x8C, and the next two passes shift this to 0x46 and then
                    // 0x23.
                    if ((crc & 0x01) == 1)
                    {
                        crc = (byte)((crc / 2) ^ 0x8c);
                    }
                    else
                    {
                        crc = (byte)(crc / 2);
                    }
                }
            }
            return crc;
        }

        /// <summary>
        /// Reads one whole frame in two reads and returns 1 with head and data filled, or 0 on
        /// failure. The payload must fit both datamax and the caller's buffer, so data needs room
        /// for head.len bytes. head is filled before the length and payload checks, so when those
        /// fail it already holds the new header.
        /// </summary>
        int recv(ref Head head, ref byte[] data, int timeout)
        {
            byte crc = 0;
            byte[] mybuf = new byte[headmax + 1];
            byte[] recvbuf = new byte[datamax + 1];
            int i = 0;
            // A result of 0 from read counts as failure; any other value is taken to mean the 12
            // header bytes arrived.
            if (this.read(headmax + 1, ref mybuf, timeout) != 0)
            {
                // crc is kept because the payload check below is seeded with it.
                crc = this.Acrc8(mybuf, headmax, 0);
                if (crc == mybuf[headmax])
                {
                    i = 0;
                    head.device[i++] = mybuf[0];
                    head.device[i++] = mybuf[1];
                    head.device[i++] = mybuf[2];
                    head.device[i++] = mybuf[3];
                    // C# evaluates operands left to right, so the first mybuf[i++] reads the high
                    // byte and the second the low byte. Bytes 0x01 0x2C give 1 * 256 + 44 = 300.
                    head.len = mybuf[i++] * datamax + mybuf[i++];
                    head.command = mybuf[i++];
                    head.step = mybuf[i++] * datamax + mybuf[i++];
                    head.seq = mybuf[i++] * datamax + mybuf[i++];
                    // Lengths that a 256-byte payload or the caller's array cannot hold are
                    // rejected before anything more is read.
                    if (head.len > datamax || head.len > data.Length) return 0;
                    // Reads the payload plus its trailing CRC byte. recvbuf has datamax + 1 bytes,
                    // so a full 256-byte payload still fits.
                    if (this.read(head.len + 1, ref recvbuf, timeout) == 0) return 0;
                    // The payload CRC is chained from the header CRC, the same way send builds it.
                    if (this.Acrc8(recvbuf, head.len, crc) != recvbuf[head.len]) return 0;
                    for (i = 0; i < head.len; i++)
                    {
                        data[i] = recvbuf[i];
                    }
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Serialises head and the first head.len bytes of data into one buffer and writes it with
        /// a single call: 12 header bytes, the payload, then one CRC byte, so len 4 writes 17
        /// bytes. It first sets all four head.device bytes of the caller's Head to 0xFF, so every
        /// outgoing frame carries those bytes. head.len must not exceed datamax, the payload room
        /// left in mybuf.
        /// </summary>
        void send(Head head, byte[] data)
        {
            byte[] mybuf = new byte[datamax + headmax + 2];

            head.device[0] = (byte)0xff;
            head.device[1] = (byte)0xff;
            head.device[2] = (byte)0xff;
            head.device[3] = (byte)0xff;

            int i = 0;
            mybuf[i] = head.device[0]; i++;
            mybuf[i] = head.device[1]; i++;
            mybuf[i] = head.device[2]; i++;
            mybuf[i] = head.device[3]; i++;
            // (len / 256) % 256 and len % 256 are the high and low bytes; len 300 becomes 0x01
            // 0x2C.
            mybuf[i] = (byte)((head.len / datamax) % datamax); i++;
            mybuf[i] = (byte)(head.len % datamax); i++;
            mybuf[i] = head.command; i++;
            mybuf[i] = (byte)((head.step / datamax) % datamax); i++;
            mybuf[i] = (byte)(head.step % datamax); i++;
            mybuf[i] = (byte)((head.seq / datamax) % datamax); i++;
            mybuf[i] = (byte)(head.seq % datamax); i++;
            // The header CRC goes at index 11, and i is 12 afterwards.
            mybuf[i] = this.Acrc8(mybuf, headmax, 0); i++;
            for (int j = 0; j < head.len; j++)
            {
                mybuf[i + j] = data[j];
            }
            // mybuf[i - 1] is the header CRC and seeds the payload CRC, as recv and loop expect;
            // for len 0 this byte equals the header CRC.
            mybuf[i + head.len] = this.Acrc8(data, head.len, mybuf[i - 1]);
            write(i + head.len + 1, mybuf);
        }

        /// <summary>
        /// recv treats any nonzero result from read as success, while loop accepts only a result of
        /// 1.
        /// </summary>
        int read(int count, ref byte[] data, int timeout)
        {
            return usbHID.ReadUSBHID(count, ref data, timeout);
        }

        void write(int count, byte[] data)
        {
            usbHID.WriteUSBHID(count, data);
        }

        /// <summary>
        /// Clears loop_alive first so that loop leaves its while at the next check, then closes the
        /// device.
        /// </summary>
        public void close()
        {
            this.loop_alive = false;
            usbHID.CloseUSBHid();
        }

        /// <summary>
        /// Receives frames one byte at a time with a read timeout of 10. While flag_head is true it
        /// collects the 12 header bytes into mybuf; while it is false it collects head.len payload
        /// bytes plus the CRC into recvbuf. It runs until loop_alive is false and hands frames on
        /// only through the queue.
        /// </summary>
        public void loop()
        {
            byte crc = 0;
            int i = 0, j = 0;
            byte[] mybuf = new byte[headmax + 1];
            // 257 bytes: up to 256 payload bytes plus the CRC byte.
            byte[] recvbuf = new byte[257];
            Head head = new Head();
            bool flag_head = true;
            byte[] recvdata = new byte[1];
            while (this.loop_alive)
            {
                // A timed-out read just repeats the while, so loop_alive is rechecked after each
                // read attempt.
                if (this.read(1 , ref recvdata, 10) ==1)
                {
                    int dat = (int)recvdata[0];
                    if (flag_head)
                    {
                        mybuf[i] = Convert.ToByte(dat);
                        i++;
                        // i reaches 12 once the header and its CRC are in mybuf.
                        if (i > headmax)
                        {
                            crc = this.Acrc8(mybuf, headmax, 0);
                            // The length is checked before leaving header mode so that a corrupt
                            // length cannot overrun recvbuf; lengths 0 to 256 pass.
                            int frameLen = mybuf[4] * datamax + mybuf[5];
                            if (crc == mybuf[headmax] && frameLen < recvbuf.Length)
                            {
                                head.device[0] = mybuf[0];
                                head.device[1] = mybuf[1];
                                head.device[2] = mybuf[2];
                                head.device[3] = mybuf[3];
                                head.len = mybuf[4] * datamax + mybuf[5];
                                head.command = mybuf[6];
                                head.step = mybuf[7] * datamax + mybuf[8];
                                head.seq = mybuf[9] * datamax + mybuf[10];
                                i = 0; j = 0;
                                flag_head = false;
                            }
                            else
                            {
                                // Bad header: drop the oldest byte by shifting the window left one
                                // place and set i back to 11, so the next byte is tried as the CRC
                                // position. The window slides forward byte by byte until a valid
                                // header lines up.
                                i--;
                                for (int k = 0; k < headmax; k++)
                                {
                                    mybuf[k] = mybuf[k + 1];
                                }
                            }
                        }
                    }
                    else
                    {
                        recvbuf[j] = Convert.ToByte(dat);
                        j++;
                        // j > head.len means the payload and its CRC byte, stored at index
                        // head.len, have arrived; with len 0 the first byte received is the CRC.
                        if (j > head.len)
                        {
                            // crc still holds the header CRC from header mode and seeds the
                            // payload CRC.
                            crc = this.Acrc8(recvbuf, head.len, crc);
                            if (crc == recvbuf[head.len])
                            {
                                i = 0; j = 0;
                                flag_head = true;
                                Frame frame = new Frame(head, recvbuf);
                                this.queue.Enqueue(frame);
                            }
                            else
                            {
                                // A failed payload CRC drops the frame and the receiver starts
                                // looking for the next header.
                                i = 0; j = 0;
                                flag_head = true;
                            } 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the path stored by deviceName; read deviceByOne first, since deviceName starts as
        /// null. Returns 1 on success and 0 otherwise.
        /// </summary>
        public int open()
        {
            if (usbHID.OpenUSBHid(this.deviceName))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Same as open() but with an explicit path; deviceName is left unchanged.
        /// </summary>
        public int open(string device)
        {
            if (usbHID.OpenUSBHid(device))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Getter with side effects: it refreshes the device list, stores the first entry that
        /// contains the fixed id substring in deviceName and returns 1, or stores an empty string
        /// and returns 0.
        /// </summary>
        public int deviceByOne
        {
            get
            {
                usbHID.RefreshUSBHID();
                List<string> list = usbHID.GetDeviceList();
                foreach (var item in list)
                {
                    // String.Contains compares ordinally, so an entry matches only if it holds
                    // this substring in lower case.
                    if (item.Contains("vid_6c64&pid_776c"))
                    {
                        this.deviceName = item;
                        return 1;
                    }
                }
                this.deviceName = "";
                return 0;
            }
        }

        /// <summary>
        /// Refreshes usbHID's list, then returns it.
        /// </summary>
        public List<string> get_device()
        {
            usbHID.RefreshUSBHID();
            return usbHID.GetDeviceList();
        }

        /// <summary>
        /// First frame of an upload: sends count as a 4-byte big-endian payload under head's
        /// current command, step and seq. It returns 1 only when the reply echoes all three and
        /// carries the single byte 0xA1. Example: count 300 is sent as 00 00 01 2C. recv overwrites
        /// head with the reply, but these checks ensure head still holds the same step for
        /// comm_set_data to continue from.
        /// </summary>
        int comm_set_count(ref Head head, int count, int timeout)
        {
            byte[] data = new byte[datamax];
            byte command = head.command;
            int step = head.step;
            int seq = head.seq;
            head.len = 4;
            data[0] = (byte)(count / 0x1000000);
            data[1] = (byte)((count / 0x10000) % datamax);
            data[2] = (byte)((count / datamax) % datamax);
            data[3] = (byte)(count % datamax);
            this.send(head, data);
            if (this.recv(ref head, ref data, timeout) == 1)
            {
                // A reply for another step, seq or command counts as failure; it is not skipped.
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len == 1 && data[0] == 0xa1)
                {
                    return 1;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Sends len bytes of obj_data in frames of up to 256 bytes. It raises step by one per
        /// frame, starting from head.step, and waits up to 6000 for each 0xA1 acknowledgement
        /// before sending the next frame. Example: len 502 goes out as 256 and then 246 bytes on
        /// steps +1 and +2. On success head.step equals the last step used, so the next call or
        /// comm_set_end continues from there; the do/while sends one empty frame when len is 0.
        /// </summary>
        int comm_set_data(ref Head head, ref byte[] obj_data, int len)
        {
            byte[] data = new byte[datamax];
            int data_len = 0;
            byte command = head.command;
            int step = head.step;
            int seq = head.seq;
            do
            {
                if (len - data_len > datamax)
                {
                    head.len = datamax;
                }
                else
                {
                    head.len = len - data_len;
                }
                for (int i = 0; i < head.len; i++)
                {
                    data[i] = obj_data[data_len + i];
                }
                data_len += head.len;
                step++;
                // Set again on every pass because recv overwrote head with the reply.
                head.command = command;
                head.step = step;
                head.seq = seq;
                this.send(head, data);
                // data is reused as the receive buffer; the next chunk is copied in again at the
                // top of the loop.
                if (this.recv(ref head, ref data, 6000) == 1)
                {
                    if (head.step != step || head.seq != seq) return 0;
                    if (head.command != command) return 0;
                    if (head.len != 1 || data[0] != 0xa1) return 0;
                }
                else return 0;
            }
            while (data_len < len);
            return 1;
        }

        /// <summary>
        /// Closes an upload with one more step that carries the byte 0xA1. It sends no request for
        /// a reply and returns 1 in every case.
        /// </summary>
        int comm_set_end(ref Head head)
        {
            byte[] data = new byte[datamax];
            byte command = head.command;
            int step = head.step;
            int seq = head.seq;
            step += 1;
            head.len = 1;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0xa1;
            this.send(head, data);
            return 1;
        }

        /// <summary>
        /// Uploads a file, opened by a relative path against the current directory, as whole
        /// 256-byte chunks under command 0xF5. The sequence is the chunk count, one comm_set_data
        /// per chunk, then comm_set_end. The image is prefixed with its total length and followed
        /// by four 0xEE bytes. Returns 0 on any read error, on a file too large for 1024 chunks, or
        /// on a failed exchange.
        /// </summary>
        public int set_program()
        {
            int num = datamax;
            int num_max = 1024;
            Head head = new Head();
            byte[] data = new byte[num];
            head.command = 0xf5;
            string filepathname = "k138_pro.bin";
            int timeout = 10000;
            // 1024 * 256 = 262144 zero-filled bytes, so the unused tail of the last chunk goes out
            // as zeros.
            byte[] systembuf = new byte[((long)num_max * (long)num)];
            int count_step;
            int i;
            try
            {
                using (BinaryReader rstream = new BinaryReader(File.Open(filepathname, FileMode.Open)))
                {
                    // len includes the 4-byte length prefix and the 4-byte trailer around the file
                    // bytes.
                    int len = (int)rstream.BaseStream.Length + 8;
                    // Example: a 1000-byte file gives len 1008 and 1008 / 256 + 1 = 4 chunks, the
                    // last holding 240 image bytes and 16 zeros. When len is an exact multiple of
                    // 256, the + 1 adds a chunk that holds only zeros.
                    count_step = (len / datamax) + 1;
                    // This limit keeps count_step * 256 within systembuf; any len up to 262143
                    // passes.
                    if (count_step > num_max)
                    {
                        rstream.Close();
                        return 0;
                    }
                    // Big-endian total length: 1008 becomes 00 00 03 F0.
                    systembuf[0] = (byte)((len / 0x1000000) % datamax);
                    systembuf[1] = (byte)(len / 0x10000 % datamax);
                    systembuf[2] = (byte)(len / datamax % datamax);
                    systembuf[3] = (byte)(len % datamax);
                    // Indexes 4 to len - 5 take exactly len - 8 bytes, which is the file's length.
                    for (i = 4; i < len - 4; i++)
                    {
                        systembuf[i] = rstream.ReadByte();
                    }
                    systembuf[len - 4] = 0xee;
                    systembuf[len - 3] = 0xee;
                    systembuf[len - 2] = 0xee;
                    systembuf[len - 1] = 0xee;
                    rstream.Close();
                }
            }
            catch
            {
                return 0;
            }

            // Only the count frame uses this timeout; the chunks use comm_set_data's 6000.
            if (this.comm_set_count(ref head, count_step, timeout) == 0) return 0;

            for (i = 0; i < count_step; i++)
            {
                for (int j = 0; j < num; j++)
                {
                    data[j] = systembuf[i * num + j];
                }
                // Each 256-byte chunk fits in one frame, so the count goes on step 0, the chunks
                // on steps 1 to count_step, and the end frame on count_step + 1.
                if (this.comm_set_data(ref head, ref data, num) == 0) return 0;
            }
            if (this.comm_set_end(ref head) == 0) return 0;

            return 1;
        }
        
        /// <summary>
        /// Uploads a table file as fixed-size records with the same count, data and end sequence as
        /// set_program. Type 0 sends 128 records of 16 bytes under command 0x01; any other type
        /// sends 8178 records of 32 bytes under command 0x02. The file is read whole, and no length
        /// prefix or trailer is added.
        /// </summary>
        public int set_word(int type)
        {
            byte[] data = null;
            int num;
            int num_max;
            string filepathname;
            int timeout;
            int byte_8 = 16;
            int byte_16 = 32;
            int num_8 = 128;
            int num_16 = 8178;
            Head head = new Head();

            if (type == 0)
            {
                data = new byte[byte_8];
                num = byte_8;
                num_max = num_8;
                head.command = 0x01;
                filepathname = "k138_8.bin";
                timeout = 6000;
            }
            else
            {
                data = new byte[byte_16];
                num = byte_16;
                num_max = num_16;
                head.command = 0x02;
                filepathname = "k138_16.bin";
                timeout = 10000;
            }
            // The buffer is sized inside the try block, so a missing file returns 0.
            byte[] systembuf = new byte[0];
            try
            {
                using (BinaryReader rstream = new BinaryReader(File.Open(filepathname, FileMode.Open)))
                {
                    systembuf = new byte[rstream.BaseStream.Length];
                    for (int i = 0; i < systembuf.Length; i++)
                    {
                        systembuf[i] = rstream.ReadByte();
                    }
                    rstream.Close();
                }
            }
            catch
            {
                return 0;
            }

            if (this.comm_set_count(ref head, num_max, timeout) == 0) return 0;

            // Reads num_max * num bytes from systembuf: 128 * 16 = 2048 for type 0 and 8178 * 32 =
            // 261696 otherwise, so the file must be at least that long.
            for (int i = 0; i < num_max; i++)
            {
                for (int j = 0; j < num; j++)
                {
                    data[j] = systembuf[i * num + j];
                }
                // Each record fits in one frame, so record i goes out on step i + 1.
                if (this.comm_set_data(ref head, ref data, num) == 0) return 0;
            }
            if (this.comm_set_end(ref head) == 0) return 0;

            return 1;
        }

        /// <summary>
        /// Uploads users under command 0x07: the list count, then the first 40 bytes of each
        /// User.trans_to_data result as one frame, then the end frame. An empty list sends only the
        /// count 0 and the end frame.
        /// </summary>
        public int set_users(List<User> users)
        {
            Head head = new Head();
            byte[] data = new byte[40];
            int len = 40;
            head.command = 0x07;
            if (this.comm_set_count(ref head, users.Count, 6000) == 0) return 0;
            foreach (User user in users)
            {
                data = User.trans_to_data(user);
                if (this.comm_set_data(ref head, ref data, len) == 0) return 0;
            }
            if (this.comm_set_end(ref head) == 0) return 0;
            return 1;
        }

        /// <summary>
        /// Uploads fingers under command 0x11 at 502 bytes each; comm_set_data splits each into 256
        /// + 246 bytes, so every finger takes two steps. Instead of comm_set_end, it closes with a
        /// one-byte 0xA1 data frame that waits for an acknowledgement.
        /// </summary>
        public int set_fingers(List<Finger> fingers)
        {
            Head head = new Head();
            byte[] data = new byte[502];
            head.command = 0x11;
            if (this.comm_set_count(ref head, fingers.Count, 6000) == 0) return 0;
            foreach (Finger finger in fingers)
            {
                data = Finger.trans_to_data(finger);
                if (this.comm_set_data(ref head, ref data, 502) == 0) return 0;
            }
            // Writes into the array that data holds: the last trans_to_data result, or the
            // 502-byte array made above if the list was empty.
            data[0] = 0xa1;
            if (this.comm_set_data(ref head, ref data, 1) == 0) return 0;
            return 1;
        }

        /// <summary>
        /// Same count, data and end sequence as set_users, with command 0x08 and 40 bytes from each
        /// Address.trans_to_data result.
        /// </summary>
        public int set_address(List<Address> address_list)
        {
            Head head = new Head();
            byte[] data = new byte[40];
            int len = 40;
            head.command = 0x08;
            if (this.comm_set_count(ref head, address_list.Count, 6000) == 0) return 0;
            foreach (Address address in address_list)
            {
                data = Address.trans_to_data(address);
                if (this.comm_set_data(ref head, ref data, len) == 0) return 0;
            }
            if (this.comm_set_end(ref head) == 0) return 0;
            return 1;
        }

        /// <summary>
        /// Runs the three-step write by hand under command 0xF1: a 4-byte zero frame on step 0, the
        /// first 7 bytes of time on step 1, and a closing 0xA1 on step 2 that is not acknowledged.
        /// Each of the first two frames must be answered within 3000 by 0xA1 that echoes command,
        /// step and seq. time needs at least 7 bytes.
        /// </summary>
        public int set_time(byte[] time)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0xf1;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            this.send(head, data);
            if (this.recv(ref head, ref data, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len != 1 || data[0] != 0xa1) return 0;
                step++;
                head.len = 7;
                head.command = command;
                head.step = step;
                head.seq = seq;
                for (int i = 0; i < 7; i++)
                {
                    data[i] = time[i];
                }
                this.send(head, data);
                if (this.recv(ref head, ref data, 3000) == 1)
                {
                    if (head.step != step || head.seq != seq) return 0;
                    if (head.command != command) return 0;
                    if (head.len != 1 || data[0] != 0xa1) return 0;
                    step++;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xa1;
                    this.send(head, data);
                    return 1;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Writes one 256-byte configuration record under command 0x05: a count frame of 00 00 00
        /// 01, the record on step 1, then an unacknowledged 0xA1 on step 2. The address, port, mode
        /// and interval are fixed local values, not parameters.
        /// </summary>
        public int set_device(string device, string name_cn, int flag_card)
        {
            string ipAddr = "192.168.1.80";
            int port = 8003;
            int mode = 0;
            int interval = 0;

            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x05;
            byte[] array = new byte[datamax];
            int i = 0;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 1;
            this.send(head, data);
            if (this.recv(ref head, ref data, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len != 1 || data[0] != 0xa1) return 0;
                step++;
                head.len = datamax;
                head.command = command;
                head.step = step;
                head.seq = seq;
                // Any byte not written below stays 0xFF.
                for (i = 0; i < datamax; i++)
                {
                    data[i] = 0xff;
                }
                // Record layout: byte 0 = 0x01, bytes 1-4 the device id, 5-36 the name, 37
                // flag_card, 38-41 the IPv4 bytes, 42-43 the port, 44-45 the interval, 46 the
                // mode. get_device reads the same offsets.
                i = 0;
                data[i] = 0x01;
                i++;
                for (int j = 0; j < 4; j++)
                {
                    // device must hold at least 8 hex characters, and each pair becomes one byte,
                    // so "0A1B2C3D" gives 0x0A 0x1B 0x2C 0x3D. Convert.ToByte throws on non-hex
                    // text, and Substring throws on a shorter string.
                    data[i] = Convert.ToByte(device.Substring(j * 2 , 2) , 16);
                    i++;
                }
                int count = 32;
                byte[] array2 = TransModel.asc_to_byte(name_cn, count);
                // CopyTo writes the whole returned array from offset 5; the layout reserves 32
                // bytes for it.
                array2.CopyTo(data, i);
                i += count;
                data[i] = (byte)flag_card;
                i++;
                // For an IPv4 address, GetAddressBytes returns 4 bytes in network order.
                array = IPAddress.Parse(ipAddr).GetAddressBytes();
                for (int k = 0; k < 4; k++)
                {
                    data[i] = array[k];
                    i++;
                }
                // Big-endian split: a port of 8080 becomes 8080 / 256 = 31 and 8080 % 256 = 144.
                data[i] = (byte)(port / datamax);
                i++;
                data[i] = (byte)(port % datamax);
                i++;
                data[i] = (byte)(interval / datamax);
                i++;
                data[i] = (byte)(interval % datamax);
                i++;
                data[i] = (byte)mode;
                i++;
                this.send(head, data);
                if (this.recv(ref head, ref data, 3000) == 1)
                {
                    if (head.step != step || head.seq != seq) return 0;
                    if (head.command != command) return 0;
                    if (head.len != 1 || data[0] != 0xa1) return 0;
                    step++;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xa1;
                    this.send(head, data);
                    return 1;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Same exchange and record start as set_device, but the address and port come from the
        /// caller. Bytes 44-46 carry long_conn, flag_gprs and flag_wellcome in place of interval
        /// and mode, bytes 47-67 are zeroed, and bytes 68-255 stay 0xFF. IPAddress.Parse throws
        /// FormatException on text that is not an address, and this method does not catch it.
        /// </summary>
        public int set_device_gprs(string device, string name_cn, int flag_card, string ip,int port, int long_conn, int flag_gprs, int flag_wellcome)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x05;
            byte[] tmp;
            int i = 0;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 1;
            this.send(head, data);
            if (this.recv(ref head, ref data, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len != 1 || data[0] != 0xa1) return 0;
                step++;
                head.len = datamax;
                head.command = command;
                head.step = step;
                head.seq = seq;
                for (i = 0; i < datamax; i++)
                {
                    data[i] = 0xff;
                }
                i = 0;
                data[i] = 0x01;
                i++;
                for (int j = 0; j < 4; j++)
                {
                    data[i] = Convert.ToByte(device.Substring(j * 2, 2), 16);
                    i++;
                }
                int count = 32;
                byte[] array2 = TransModel.asc_to_byte(name_cn, count);
                array2.CopyTo(data, i);
                i += count;
                data[i] = (byte)flag_card;
                i++;
                tmp = IPAddress.Parse(ip).GetAddressBytes();
                for (int k = 0; k < 4; k++)
                {
                    data[i] = tmp[k];
                    i++;
                }
                data[i] = (byte)(port / datamax);
                i++;
                data[i] = (byte)(port % datamax);
                i++;
                data[i] = (byte)long_conn;
                i++;
                data[i] = (byte)flag_gprs;
                i++;
                data[i] = (byte)flag_wellcome;
                i++;
                data[i] = 0;
                i++;
                for (int k = 0; k < 11; k++)
                {
                    data[i] = 0;
                    i++;
                }
                for (int k = 0; k < 9; k++)
                {
                    data[i] = 0;
                    i++;
                }
                this.send(head, data);
                            if (this.recv(ref head, ref data, 3000) == 1)
                {
                    if (head.step != step || head.seq != seq) return 0;
                    if (head.command != command) return 0;
                    if (head.len != 1 || data[0] != 0xa1) return 0;
                    step++;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xa1;
                    this.send(head, data);
                    return 1;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Reads the configuration record under command 0x25. A zero request on step 0 must get a
        /// 4-byte reply, and the acknowledgement on step 1 must get the full 256-byte record. A
        /// final 0xA1 then goes out on step 2 without waiting. The offsets match set_device's
        /// layout, and device, name_cn and flag_card are written back to the caller.
        /// </summary>
        public int get_device(ref string device, ref string name_cn, ref int flag_card)
        {
            int port = 8003;
            int interval = 0;

            Head head = new Head();
            byte[] data = new byte[datamax];
            byte[] array = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x25;
            int i = 0;
            int count = datamax;
            int j = 0;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            this.send(head, data);
            if (this.recv(ref head, ref data, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len != 4) return 0;
                byte duration_1 = data[0];
                byte duration_2 = data[1];
                byte listen = data[2];
                byte tmp = data[3];
                step++;
                head.len = 1;
                head.command = command;
                head.step = step;
                head.seq = seq;
                data[0] = 0xa1;
                this.send(head, data);
                if (this.recv(ref head, ref data, 3000) == 1)
                {
                    if (head.step != step || head.seq != seq) return 0;
                    if (head.command != command) return 0;
                    // The record reply must fill the whole 256-byte payload.
                    if (head.len != count) return 0;
                    j = 0;
                    j++;
                    // The four id bytes become 8 uppercase hex digits, the reverse of set_device's
                    // parsing: 0x0A 0x1B 0x2C 0x3D gives "0A1B2C3D".
                    device = "";
                    for (i = 0; i < 4; i++)
                    {
                        device += data[j].ToString("X2");
                        j++;
                    }
                    for (i = 0; i < 32; i++)
                    {
                        array[i] = data[j];
                        j++;
                    }
                    // The name bytes 5-36 are copied out and decoded by TransModel.asc_to_string.
                    name_cn = TransModel.asc_to_string(array , 16);
                    flag_card = data[j];
                    j++;
                    byte[] addr = new byte[4];
                    for (i = 0; i < 4; i++)
                    {
                        addr[i] = data[j];
                        j++;
                    }
                    string ipAddr = new IPAddress(addr).ToString();
                    port = data[j] * datamax;
                    j++;
                    port += data[j];
                    j++;
                    interval = data[j] * datamax;
                    j++;
                    interval += data[j];
                    j++;
                    byte mode = data[j];
                    j++;
                    step++;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xa1;
                    this.send(head, data);
                    return 1;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Downloads records under command 0x2C. The first reply holds a 4-byte big-endian count.
        /// After each acknowledgement the device sends the next 16-byte record on the step just
        /// used, and the host acknowledges it on the next step. Example: count 3 gives records on
        /// steps 1, 2 and 3 and acknowledgements on steps 1 to 4. A count of 0 returns 1 after one
        /// acknowledgement.
        /// </summary>
        public int get_record(ref string[] record, ref int count)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x2c;
            int lendef = 16;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            this.send(head , data);
            if (this.recv(ref head , ref data , 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len == 4)
                {
                    // Example: 00 00 01 2C gives 300. record must already have at least count
                    // slots.
                    count = data[0] * 0x1000000 + data[1] * 0x10000 + data[2] * datamax+ data[3];
                    step += 1;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xa1;
                    this.send(head, data);
                    for (int k = 0; k < count; k++)
                    {
                        if (this.recv(ref head, ref data, 3000) == 1)
                        {
                            if (head.step != step || head.seq != seq) return 0;
                            if (head.command != command) return 0;
                            if (head.len != lendef) return 0;
                            record[k] = "";
                            for (int j = 0; j < lendef; j++)
                            {
                                // Each 16-byte record becomes 32 uppercase hex characters.
                                record[k] += data[j].ToString("X2");
                            }
                            step++;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xa1;
                            this.send(head, data);
                            if(this.showProgress != null)
                            {
                                // Passes the total count on every call, not the index of the
                                // record just read.
                                this.showProgress(count);
                            }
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
        /// Same download sequence as get_record, under command 0x2D; it fills warning and makes no
        /// progress callbacks.
        /// </summary>
        public int get_warning(ref string[] warning, ref int count)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x2d;
            int lendef = 16;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            this.send(head, data);
            if (this.recv(ref head, ref data, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len == 4)
                {
                    count = data[0] * 0x1000000 + data[1] * 0x10000 + data[2] * datamax + data[3];
                    step += 1;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xa1;
                    this.send(head, data);
                    for (int k = 0; k < count; k++)
                    {
                        if (this.recv(ref head, ref data, 3000) == 1)
                        {
                            if (head.step != step || head.seq != seq) return 0;
                            if (head.command != command) return 0;
                            if (head.len != lendef) return 0;
                            warning[k] = "";
                            for (int j = 0; j < lendef; j++)
                            {
                                warning[k] += data[j].ToString("X2");
                            }
                            step++;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xa1;
                            this.send(head, data);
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
        /// A single exchange under command 0x8C: sends n as 4 little-endian bytes and expects a
        /// 16-byte reply, with no acknowledgement afterwards. The reply is appended to record as 32
        /// hex characters, after whatever record already holds.
        /// </summary>
        public int get_power(int n, ref string record)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x8c;
            int lendef = 16;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            // X8 gives 8 hex digits, and the pairs are taken from the end, so 0x12345678 is sent
            // as 78 56 34 12. A negative n uses its two's-complement digits, so -1 gives FF FF FF
            // FF.
            string vs = n.ToString("X8");
            data[0] = Convert.ToByte(Convert.ToInt32(vs.Substring(6, 2), 16));
            data[1] = Convert.ToByte(Convert.ToInt32(vs.Substring(4, 2), 16));
            data[2] = Convert.ToByte(Convert.ToInt32(vs.Substring(2, 2), 16));
            data[3] = Convert.ToByte(Convert.ToInt32(vs.Substring(0, 2), 16));
            this.send(head, data);
            if (this.recv(ref head, ref data, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len != lendef) return 0;
                for (int j = 0; j < lendef; j++)
                {
                    record += data[j].ToString("X2");
                }
                return 1;
            }
            else return 0;
        }

        /// <summary>
        /// Reads a 256-byte block under command 0x24 and returns it as 512 uppercase hex
        /// characters. It uses the same pattern as get_device: request, 4-byte reply,
        /// acknowledgement on step 1, block, then a final 0xA1 on step 2. Sending and receiving use
        /// separate buffers, and the acknowledgements are built in recvData.
        /// </summary>
        public int get_pc(ref string pc)
        {
            Head head = new Head();
            byte[] sendData = new byte[datamax];
            byte[] recvData = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x24;
            int count = datamax;
            int i = 0;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            sendData[0] = 0;
            sendData[1] = 0;
            sendData[2] = 0;
            sendData[3] = 0;
            this.send(head, sendData);
            if (this.recv(ref head, ref recvData, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len == 4)
                {
                    byte duration_1 = recvData[0];
                    byte duration_2 = recvData[1];
                    byte kind = recvData[2];
                    byte tmp = recvData[3];
                    step++;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    recvData[0] = 0xa1;
                    this.send(head, recvData);
                    if (this.recv(ref head, ref recvData, 3000) == 1)
                    {
                        if (head.step != step || head.seq != seq) return 0;
                        if (head.command != command) return 0;
                        // The block reply must fill the whole 256-byte payload.
                        if (head.len != count) return 0;
                        i = 0;
                        pc = "";
                        for (int j = 0; j < count; j++)
                        {
                            pc += recvData[i].ToString("X2");
                            i++;
                        }
                        step++;
                        head.len = 1;
                        head.command = command;
                        head.step = step;
                        head.seq = seq;
                        recvData[0] = 0xa1;
                        this.send(head, recvData);
                        return 1;
                    }
                    else return 0;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Writes a 256-byte block under command 0x04: a count frame of 00 00 00 01, the block on
        /// step 1, then an unacknowledged 0xA1 on step 2.
        /// </summary>
        public int set_pc(string pc)
        {
            Head head = new Head();
            byte[] sendData = new byte[datamax];
            byte[] recvData = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x04;
            int i = 0;
            int count = datamax;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            sendData[0] = 0;
            sendData[1] = 0;
            sendData[2] = 0;
            sendData[3] = 1;
            this.send(head, sendData);
            if (this.recv(ref head, ref recvData, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len != 1 || recvData[0] != 0xa1) return 0;
                step++;
                head.len = datamax;
                head.command = command;
                head.step = step;
                head.seq = seq;
                i = 0;
                // Two hex characters make one byte, stopping after 256 bytes; the loop runs
                // pc.Length / 2 times, so an odd trailing character is ignored. "A1B2C3D4" fills
                // bytes 0-3, and later bytes keep what sendData already held.
                for (int j = 0; j < pc.Length / 2; j++)
                {
                    sendData[i] = Convert.ToByte(pc.Substring(j * 2, 2), 16);
                    i++;
                    if (j == count - 1)
                    {
                        break;
                    }
                }
                this.send(head, sendData);
                if (this.recv(ref head, ref recvData, 3000) == 1)
                {
                    if (head.step != step || head.seq != seq) return 0;
                    if (head.command != command) return 0;
                    if (head.len != 1 || recvData[0] != 0xa1) return 0;
                    step++;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    recvData[0] = 0xa1;
                    this.send(head, recvData);
                    return 1;
                }
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Request under command 0x0C with a zero payload. On a 0xA1 reply within 10000 it sends
        /// the closing 0xA1 on step 1 without waiting. This wait is longer than the 3000 used by
        /// the other single requests.
        /// </summary>
        public int delete_record()
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x0c;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            this.send(head, data);
            if (this.recv(ref head, ref data, 10000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len != 1 || data[0] != 0xa1) return 0;
                step += 1;
                head.len = 1;
                head.command = command;
                head.step = step;
                head.seq = seq;
                data[0] = 0xa1;
                this.send(head, data);
                return 1;
            }
            else return 0;
        }

        /// <summary>
        /// Same exchange as delete_record, under command 0x0D.
        /// </summary>
        public int delete_warning()
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0x0d;
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            this.send(head, data);
            if (this.recv(ref head, ref data, 10000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len != 1 || data[0] != 0xa1) return 0;
                step += 1;
                head.len = 1;
                head.command = command;
                head.step = step;
                head.seq = seq;
                data[0] = 0xa1;
                this.send(head, data);
                return 1;
            }
            else return 0;
        }

        /// <summary>
        /// Sends a one-byte request under command 0xE8 and builds the version from reply bytes 0-6,
        /// with no acknowledgement afterwards. Each byte minus 48 is written as a decimal number,
        /// so ASCII digits map to themselves: bytes "3100201" give "3100201", while a byte 0x41
        /// gives "17".
        /// </summary>
        public int get_version(ref string version)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0xe8;
            head.len = 1;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 1;
            this.send(head, data);
            if (this.recv(ref head, ref data, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                version = Convert.ToString(data[0] - 48) + Convert.ToString(data[1] - 48) + Convert.ToString(data[2] - 48) + Convert.ToString(data[3] - 48) + Convert.ToString(data[4] - 48) + Convert.ToString(data[5] - 48) + Convert.ToString(data[6] - 48);
                return 1;
            }
            else return 0;
        }

        /// <summary>
        /// Reads data under command 0xFA in two parts. After the 4-byte reply and the
        /// acknowledgement on step 1, it waits up to 30000 for each part, appends that reply's
        /// head.len bytes as hex, and acknowledges on steps 2 and 3. finger is cleared first, so a
        /// failure on the second part leaves the first part's hex in it.
        /// </summary>
        public int get_finger(ref string finger)
        {
            Head head = new Head();
            byte[] data = new byte[datamax];
            int step = 0;
            int seq = 0;
            byte command = 0xfA;
            int i = 0;
            finger = "";
            head.len = 4;
            head.command = command;
            head.step = step;
            head.seq = seq;
            data[0] = 0;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;
            this.send(head, data);
            if (this.recv(ref head, ref data, 3000) == 1)
            {
                if (head.step != step || head.seq != seq) return 0;
                if (head.command != command) return 0;
                if (head.len == 4)
                {
                    byte duration_1 = data[0];
                    byte duration_2 = data[1];
                    byte listen = data[2];
                    byte tmp = data[3];
                    step += 1;
                    head.len = 1;
                    head.command = command;
                    head.step = step;
                    head.seq = seq;
                    data[0] = 0xa1;
                    this.send(head, data);
                    if (this.recv(ref head, ref data, 30000) == 1)
                    {
                        if (head.step != step || head.seq != seq) return 0;
                        if (head.command != command) return 0;
                        i = 0;
                        for (int k = 0; k < head.len; k++)
                        {
                            finger += data[i].ToString("X2");
                            i++;
                        }
                        step++;
                        head.len = 1;
                        head.command = command;
                        head.step = step;
                        head.seq = seq;
                        data[0] = 0xa1;
                        this.send(head, data);
                        if (this.recv(ref head, ref data, 30000) == 1)
                        {
                            if (head.step != step || head.seq != seq) return 0;
                            if (head.command != command) return 0;
                            i = 0;
                            for (int k = 0; k < head.len; k++)
                            {
                                finger += data[i].ToString("X2");
                                i++;
                            }
                            step++;
                            head.len = 1;
                            head.command = command;
                            head.step = step;
                            head.seq = seq;
                            data[0] = 0xa1;
                            this.send(head, data);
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
    }
}
