// Part of the patrol-reader stand-in: stands in for the firmware of the "DoubleColor" readers (L_DoubleColor,
// L_DoubleColor_Finger, L_DoubleColor_Box), CRC-8 frames at 115200 baud:
//   FF FF FF FF | length 2 | command | sequence 2 | 00 00 | CRC-8 of the 11 bytes | body | CRC-8 of the body, seeded
//   with the header's (CRC-8: reflected, polynomial 0x8C). Each exchange starts with sequence 0 (a handshake) and
//   ends with the PC's 1-byte body A1; the reader answers with body A1 (ack), a 2-byte count, or data.
//   A1 clock: yy MM dd weekday hh mm ss (the values as bytes)     A4 delete the records
//   A7 parameters: number 4, IP 4, port 2, upload frequency 2, read interval 2, company (English) 16, company 16
//   A8 read the parameters (count 1, then the 46 bytes)          A3 records (count, then for each A1 a record:
//   sec, min, hour, day, month, year (BCD), sign 4, user 4, 2 spare)
//   A5 staff and fingerprints (L_DoubleColor_Finger: 8 packets a user: block 2, number 4, card 4, 4 x 500 template)
//   F1 reader order and card type (4 bytes)                      E0 capture a fingerprint (count, then 256 + 244 bytes)
// The box reader (L_DoubleColor_Box) echoes every frame the PC sends before it answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace PatrolReader
{
    sealed class ProtocolDoubleColor : Protocol
    {
        readonly bool echo;
        byte session;
        int next;
        int users;
        readonly List<byte> userData = new List<byte>();

        public ProtocolDoubleColor(Reader reader, bool echo) : base(reader)
        {
            this.echo = echo;
        }

        protected override bool Busy => session != 0;

        protected override void Reset()
        {
            session = 0;
        }

        static byte Crc8(byte seed, byte[] data, int offset, int count)
        {
            byte crc = seed;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (byte)((crc >> 1) ^ 0x8C) : (byte)(crc >> 1);
            }
            return crc;
        }

        protected override void Parse()
        {
            while (Input.Count >= 12)
            {
                byte[] head = Input.Take(12).ToArray();
                if (head[0] != 0xFF || head[1] != 0xFF || head[2] != 0xFF || head[3] != 0xFF || Crc8(0, head, 0, 11) != head[11])
                {
                    Take(1);
                    continue;
                }
                int length = Word(head, 4);
                if (Input.Count < 12 + length + 1) return;
                byte[] frame = Take(12 + length + 1);
                if (Crc8(head[11], frame, 12, length) != frame[12 + length]) continue;
                if (echo) Send(frame);
                Handle(head[6], Word(head, 7), frame.Skip(12).Take(length).ToArray());
            }
        }

        void Reply(byte command, int sequence, params byte[] body)
        {
            byte[] frame = new byte[12 + body.Length + 1];
            frame[0] = frame[1] = frame[2] = frame[3] = 0xFF;
            frame[4] = (byte)(body.Length >> 8); frame[5] = (byte)body.Length;
            frame[6] = command;
            frame[7] = (byte)(sequence >> 8); frame[8] = (byte)sequence;
            frame[11] = Crc8(0, frame, 0, 11);
            body.CopyTo(frame, 12);
            frame[frame.Length - 1] = Crc8(frame[11], frame, 12, body.Length);
            Send(frame);
        }

        void Handle(byte command, int sequence, byte[] body)
        {
            if (sequence == 0)
            {
                session = command;
                next = 0;
                switch (command)
                {
                    case 0xA3: Reply(command, 0, (byte)(Reader.Records.Count >> 8), (byte)Reader.Records.Count); break;
                    case 0xA8: Reply(command, 0, 0x00, 0x01); break;
                    case 0xE0:
                        // No template on the sensor: the reader waits, and the PC times out.
                        if (Reader.Setting("finger").Length == 1000) Reply(command, 0, 0x00, 0x01);
                        else session = 0;
                        break;
                    case 0xA4:
                        Reader.Records.Clear();
                        Changed("records deleted");
                        Reply(command, 0, 0xA1);
                        break;
                    case 0xA5:
                        users = Word(body, 0);
                        userData.Clear();
                        Reader.List("user").Clear();
                        Reply(command, 0, 0xA1);
                        if (users == 0) Changed("user list written (0)");
                        break;
                    default: Reply(command, 0, 0xA1); break;
                }
                return;
            }
            if (command != session) return;
            if (body.Length == 1 && body[0] == 0xA1)
            {
                if (command == 0xA3 && next < Reader.Records.Count)
                    Reply(command, sequence, RecordBody(Reader.Records[next++]));
                else if (command == 0xA8 && next++ == 0)
                    Reply(command, sequence, Parameters());
                else if (command == 0xE0 && next < 2)
                    Reply(command, sequence, Convert.FromHexString(Reader.Setting("finger")).Skip(next++ * 256).Take(256).ToArray());
                else
                {
                    if (command == 0xA3) Console.WriteLine(Reader.Records.Count + " records read");
                    session = 0;
                }
                return;
            }
            switch (command)
            {
                case 0xA1:
                    Reader.Clock = new DateTime(2000 + body[0], body[1], body[2], body[4], body[5], body[6]);
                    Changed("clock set to " + Reader.Clock.ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
                case 0xA7:
                    Reader.Device = Hex(body, 0, 4);
                    Reader.Set("ip", new IPAddress(body.Skip(4).Take(4).ToArray()).ToString());
                    Reader.Set("port", Word(body, 8).ToString());
                    Reader.Set("upload-frequency", Word(body, 10).ToString());
                    Reader.Set("read-interval", Word(body, 12).ToString());
                    Reader.Set("company-en", Reader.Name(body, 14, 16));
                    Reader.Set("company", Reader.Name(body, 30, 16));
                    Changed("parameters set: " + Reader.Device);
                    break;
                case 0xA5:
                    userData.AddRange(body);
                    if (userData.Count >= 2010)
                    {
                        byte[] user = userData.Take(2010).ToArray();
                        userData.RemoveRange(0, 2010);
                        int fingers = Enumerable.Range(0, 4).Count(f => user.Skip(10 + f * 500).Take(500).Any(b => b != 0));
                        Reader.List("user").Add("number=" + ((uint)Word(user, 2) << 16 | (uint)Word(user, 4)) + " card=" + Hex(user, 6, 4) + " fingers=" + fingers);
                        if (Reader.List("user").Count == users) Changed("user list written (" + users + ")");
                    }
                    break;
                case 0xF1:
                    Reader.Set("protocol-order", Hex(body, 0, 1) + " new-card=" + body[2]);
                    Changed("protocol order set: " + Reader.Setting("protocol-order"));
                    break;
            }
            Reply(command, sequence, 0xA1);
        }

        byte[] Parameters()
        {
            byte[] body = new byte[46];
            Reader.DeviceBytes(4).CopyTo(body, 0);
            IPAddress ip;
            if (IPAddress.TryParse(Reader.Setting("ip"), out ip)) ip.GetAddressBytes().CopyTo(body, 4);
            int.TryParse(Reader.Setting("port"), out int port);
            int.TryParse(Reader.Setting("upload-frequency"), out int frequency);
            int.TryParse(Reader.Setting("read-interval"), out int interval);
            body[8] = (byte)(port >> 8); body[9] = (byte)port;
            body[10] = (byte)(frequency >> 8); body[11] = (byte)frequency;
            body[12] = (byte)(interval >> 8); body[13] = (byte)interval;
            Reader.NameBytes(Reader.Setting("company-en"), 16).CopyTo(body, 14);
            Reader.NameBytes(Reader.Setting("company"), 16).CopyTo(body, 30);
            return body;
        }

        static byte[] RecordBody(Record record)
        {
            DateTime t = record.Time;
            byte[] sign = Bytes(record.Sign), user = Bytes((uint)record.User);
            return new byte[] { Bcd(t.Second), Bcd(t.Minute), Bcd(t.Hour), Bcd(t.Day), Bcd(t.Month), Bcd(t.Year % 100),
                sign[0], sign[1], sign[2], sign[3], user[0], user[1], user[2], user[3], 0, 0 };
        }
    }
}
