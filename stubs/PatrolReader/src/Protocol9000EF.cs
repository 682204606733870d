// Part of the patrol-reader stand-in: stands in for the firmware of the "9000EF" readers (L9000EF, L9000EF_Finger),
// framed at 115200 baud. A frame is [cmd][FF - cmd][total 2][index 2][length 2][data][sum], big-endian, the sum
// (mod 256) taken over every byte but the second. The reader answers each PC frame with one byte, 00 (or 01 when the
// sum is wrong), and sends its own data in frames of the same form, each of which the PC answers with a 00 byte.
//   A3 device number (reader frame: the 4 number bytes)    A1 records (reader frames of up to 16 records of 16 bytes:
//   B7 clock: yyMMddHHmmss (BCD)                               sec, min, hour, day, month, year (BCD), sign 4, user,
//   B8 device information: company 32, name 16, number 4       event, state, number 3 (BCD, HHHH.HH))
//   B0 word stock (1024 frames)     B1 counts of users, places, events that follow
//   B2 users: number 1, name 11, card 4     B3 places: card 4, name 26, events 30, number 2, 2 spare
//   B4 events: number 1, name 32, 5 states of 19     B5 plans: 10 x (places 2, name 14)
//   B6 plan details: place 2, alert HHmm 2, start HHmm 2, 2 spare     B9 fingerprints (8 frames a user)
//   A2 delete the records
using System;
using System.Collections.Generic;
using System.Linq;

namespace PatrolReader
{
    sealed class Protocol9000EF : Protocol
    {
        readonly Queue<byte[]> outgoing = new Queue<byte[]>();
        bool awaitingAck;
        int fingerTemplates;

        public Protocol9000EF(Reader reader) : base(reader) { }

        protected override bool Busy => awaitingAck;

        protected override void Reset()
        {
            outgoing.Clear();
            awaitingAck = false;
        }

        protected override void Parse()
        {
            while (Input.Count > 0)
            {
                if (awaitingAck && Input[0] == 0x00)
                {
                    Take(1);
                    awaitingAck = outgoing.Count > 0;
                    if (awaitingAck) Send(outgoing.Dequeue());
                    continue;
                }
                if (Input.Count < 2) return;
                if (Input[0] + Input[1] != 0xFF)
                {
                    Take(1);
                    continue;
                }
                if (Input.Count < 8) return;
                int length = Input[6] << 8 | Input[7];
                if (Input.Count < 8 + length + 1) return;
                byte[] frame = Take(8 + length + 1);
                if (Sum(frame, frame.Length - 1) != frame[frame.Length - 1])
                {
                    Send(new byte[] { 0x01 });
                    continue;
                }
                Handle(frame[0], Word(frame, 2), Word(frame, 4), frame.Skip(8).Take(length).ToArray());
            }
        }

        static byte Sum(byte[] frame, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
                if (i != 1) sum += frame[i];
            return (byte)sum;
        }

        static byte[] Frame(byte command, int total, int index, byte[] data)
        {
            byte[] frame = new byte[8 + data.Length + 1];
            frame[0] = command;
            frame[1] = (byte)(0xFF - command);
            frame[2] = (byte)(total >> 8); frame[3] = (byte)total;
            frame[4] = (byte)(index >> 8); frame[5] = (byte)index;
            frame[6] = (byte)(data.Length >> 8); frame[7] = (byte)data.Length;
            data.CopyTo(frame, 8);
            frame[frame.Length - 1] = Sum(frame, frame.Length - 1);
            return frame;
        }

        /// <summary>Does what the PC frame asks, then acknowledges it, then sends the reader's own frame if any.</summary>
        void Handle(byte command, int total, int index, byte[] data)
        {
            bool last = index == total - 1;
            byte[] reply = null;
            switch (command)
            {
                case 0xA3:
                    reply = Frame(0xA3, 1, 0, Reader.DeviceBytes(4));
                    break;
                case 0xA1:
                    List<Record> records = Reader.Records;
                    int frames = Math.Max(1, (records.Count + 15) / 16);
                    for (int f = 0; f < frames; f++)
                        outgoing.Enqueue(Frame(0xA1, frames, f, records.Skip(f * 16).Take(16).SelectMany(RecordBytes).ToArray()));
                    reply = outgoing.Dequeue();
                    Console.WriteLine(records.Count + " records read");
                    break;
                case 0xA2:
                    Reader.Records.Clear();
                    Changed("records deleted");
                    break;
                case 0xB7:
                    Reader.Clock = new DateTime(2000 + FromBcd(data[0]), FromBcd(data[1]), FromBcd(data[2]), FromBcd(data[3]), FromBcd(data[4]), FromBcd(data[5]));
                    Changed("clock set to " + Reader.Clock.ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
                case 0xB8:
                    Reader.Set("company", Reader.Name(data, 0, 32));
                    Reader.Set("name", Reader.Name(data, 32, 16));
                    Reader.Device = Hex(data, 48, 4);
                    Changed("device information set: " + Reader.Device + " " + Reader.Setting("name"));
                    break;
                case 0xB0:
                    if (last)
                    {
                        Reader.Set("wordstock", total + " frames");
                        Changed("word stock written");
                    }
                    break;
                case 0xB1:
                    foreach (string kind in new[] { "user", "place", "event", "event-state" }) Reader.List(kind).Clear();
                    fingerTemplates = 0;
                    Changed("announced " + Word(data, 0) + " users, " + Word(data, 2) + " places, " + Word(data, 4) + " events");
                    break;
                case 0xB2:
                    for (int i = 0; i + 16 <= data.Length; i += 16)
                        Reader.List("user").Add("number=" + data[i] + " card=" + Hex(data, i + 12, 4) + " name=" + Reader.Name(data, i + 1, 11));
                    Changed("users written");
                    break;
                case 0xB3:
                    for (int i = 0; i + 64 <= data.Length; i += 64)
                        Reader.List("place").Add("number=" + Word(data, i + 60) + " card=" + Hex(data, i, 4) + " events=" + Hex(data, i + 30, 30).TrimEnd('0') + " name=" + Reader.Name(data, i + 4, 26));
                    Changed("places written");
                    break;
                case 0xB4:
                    for (int i = 0; i + 128 <= data.Length; i += 128)
                    {
                        Reader.List("event").Add("number=" + data[i] + " name=" + Reader.Name(data, i + 1, 32));
                        for (int s = 0; s < 5; s++)
                        {
                            string text = Reader.Name(data, i + 33 + s * 19, 19);
                            if (text.Length > 0) Reader.List("event-state").Add("number=" + data[i] + " index=" + (s + 1) + " text=" + text);
                        }
                    }
                    Changed("events written");
                    break;
                case 0xB5:
                    Reader.List("plan").Clear();
                    for (int i = 0; i + 16 <= data.Length; i += 16)
                        if (data.Skip(i).Take(16).Any(d => d != 0))
                            Reader.List("plan").Add("number=" + (i / 16) + " places=" + Word(data, i) + " name=" + Reader.Name(data, i + 2, 14));
                    Changed("plans written");
                    break;
                case 0xB6:
                    if (index == 0) Reader.List("detail").Clear();
                    for (int i = 0; i + 8 <= data.Length; i += 8)
                        Reader.List("detail").Add("place=" + Word(data, i) + " alert=" + Hex(data, i + 2, 2).Insert(2, ":") + " start=" + Hex(data, i + 4, 2).Insert(2, ":"));
                    Changed("plan details written");
                    break;
                case 0xB9:
                    // Each user has 4 templates of 512 bytes (2 frames each); an empty one starts FF FF.
                    if (index % 2 == 0 && !(data[0] == 0xFF && data[1] == 0xFF)) fingerTemplates++;
                    if (last)
                    {
                        Reader.Set("fingerprints", fingerTemplates + " templates");
                        Changed("fingerprints written");
                    }
                    break;
            }
            Send(new byte[] { 0x00 });
            if (reply != null)
            {
                Send(reply);
                awaitingAck = true;
            }
        }

        static IEnumerable<byte> RecordBytes(Record record)
        {
            DateTime t = record.Time;
            int whole = (int)record.Number;
            int cents = (int)Math.Round((record.Number - whole) * 100);
            byte[] sign = Bytes(record.Sign);
            return new[] { Bcd(t.Second), Bcd(t.Minute), Bcd(t.Hour), Bcd(t.Day), Bcd(t.Month), Bcd(t.Year % 100),
                sign[0], sign[1], sign[2], sign[3], (byte)record.User, (byte)record.Event, (byte)record.State,
                Bcd(whole / 100), Bcd(whole % 100), Bcd(cents) };
        }
    }
}
