// Part of the patrol-reader stand-in: stands in for the firmware of the L3000EF7 reader, the "HEAD" protocol at
// 115200 baud with no checksum. The PC starts an exchange with "HEAD", a command byte and a 2-byte count.
//   Writes (count body frames of 'H' + a fixed size; each frame, like the header, answered 'H' A1; the PC ends with
//   'H' A1): A1/A2 word stock (32/16 bytes), A3 staff (index 2, number 2, name 20, card 4), A4 places (index 2,
//   number 2, name 20, card 4), A5 events (index 2, number 2, name 20, 4 spare), A8 device (name 20, number 4,
//   light 2), AC clock (yy, MM, dd, day of week, hh, mm, ss), AD plans (index 2, index 2, name 20), AE plan details
//   (index 2, plan 2, order 2, card 4), AB delete the records, AF initialise.
//   Reads (answered 'H' + a 2-byte count, then one frame for each 'H' A1 from the PC, which ends with 'H' A1):
//   AA records ('H', yy MM dd hh mm ss (BCD), user 2, plan 2, sign 4, event 2), A9 device ('H', name 20, number 4,
//   light 1, spare 1), B0 test (count 0).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PatrolReader
{
    sealed class ProtocolHead : Protocol
    {
        static readonly Dictionary<byte, int> BodySizes = new Dictionary<byte, int>
        {
            { 0xA1, 32 }, { 0xA2, 16 }, { 0xA3, 28 }, { 0xA4, 28 }, { 0xA5, 28 }, { 0xA8, 26 }, { 0xAC, 7 }, { 0xAD, 24 }, { 0xAE, 28 }
        };
        static readonly byte[] Ack = { (byte)'H', 0xA1 };
        static readonly byte[] Head = Encoding.ASCII.GetBytes("HEAD");

        byte command;
        bool inExchange;
        int count, done;
        readonly List<byte[]> bodies = new List<byte[]>();
        List<byte[]> items;

        public ProtocolHead(Reader reader) : base(reader) { }

        protected override bool Busy => inExchange;

        protected override void Reset()
        {
            inExchange = false;
        }

        protected override void Parse()
        {
            while (true)
            {
                if (Input.Count >= 4 && Input.Take(4).SequenceEqual(Head))
                    inExchange = false;
                if (!inExchange)
                {
                    if (Input.Count < 7) return;
                    if (!Input.Take(4).SequenceEqual(Head))
                    {
                        Take(1);
                        continue;
                    }
                    byte[] header = Take(7);
                    Start(header[4], Word(header, 5));
                    continue;
                }
                if (items == null && done < count)
                {
                    int size = BodySizes.TryGetValue(command, out int known) ? known : 0;
                    if (Input.Count < 1 + size) return;
                    bodies.Add(Take(1 + size).Skip(1).ToArray());
                    done++;
                    Send(Ack);
                    continue;
                }
                if (Input.Count < 2) return;
                Take(2);
                if (items != null && done < items.Count)
                {
                    Send(items[done++]);
                    continue;
                }
                inExchange = false;
                if (items == null) Store();
                else if (command == 0xAA) Console.WriteLine(items.Count + " records read");
            }
        }

        void Start(byte command, int count)
        {
            this.command = command;
            this.count = count;
            done = 0;
            bodies.Clear();
            items = null;
            inExchange = true;
            if (command == 0xAA)
            {
                items = Reader.Records.Select(RecordFrame).ToList();
            }
            else if (command == 0xA9)
            {
                byte[] info = new byte[27];
                info[0] = (byte)'H';
                Reader.NameBytes(Reader.Setting("name"), 20).CopyTo(info, 1);
                Reader.DeviceBytes(4).CopyTo(info, 21);
                int.TryParse(Reader.Setting("light"), out int light);
                info[25] = (byte)light;
                items = new List<byte[]> { info };
            }
            else if (command == 0xB0)
            {
                items = new List<byte[]>();
            }
            if (items != null)
            {
                Send(new byte[] { (byte)'H', (byte)(items.Count >> 8), (byte)items.Count });
                return;
            }
            if (command == 0xAB || command == 0xAF)
            {
                Reader.Records.Clear();
                Changed("records deleted");
            }
            Send(Ack);
        }

        void Store()
        {
            switch (command)
            {
                case 0xA1: case 0xA2:
                    Reader.Set(command == 0xA1 ? "wordstock16" : "wordstock8", bodies.Count + " frames");
                    Changed("word stock written");
                    break;
                case 0xA3:
                    Replace("user", bodies.Select(b => "number=" + Word(b, 2) + " card=" + Hex(b, 24, 4) + " name=" + Reader.Name(b, 4, 20)));
                    break;
                case 0xA4:
                    Replace("place", bodies.Select(b => "number=" + Word(b, 2) + " card=" + Hex(b, 24, 4) + " name=" + Reader.Name(b, 4, 20)));
                    break;
                case 0xA5:
                    Replace("event", bodies.Select(b => "number=" + Word(b, 2) + " name=" + Reader.Name(b, 4, 20)));
                    break;
                case 0xAD:
                    Replace("plan", bodies.Select(b => "number=" + Word(b, 0) + " name=" + Reader.Name(b, 4, 20)));
                    break;
                case 0xAE:
                    Replace("detail", bodies.Select(b => "plan=" + Word(b, 2) + " order=" + Word(b, 4) + " card=" + Hex(b, 6, 4)));
                    break;
                case 0xA8:
                    if (bodies.Count == 0) break;
                    Reader.Set("name", Reader.Name(bodies[0], 0, 20));
                    Reader.Device = Hex(bodies[0], 20, 4);
                    Reader.Set("light", Word(bodies[0], 24).ToString());
                    Changed("device information set: " + Reader.Device + " " + Reader.Setting("name"));
                    break;
                case 0xAC:
                    if (bodies.Count == 0) break;
                    byte[] t = bodies[0];
                    Reader.Clock = new DateTime(2000 + t[0], t[1], t[2], t[4], t[5], t[6]);
                    Changed("clock set to " + Reader.Clock.ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
            }
        }

        void Replace(string kind, IEnumerable<string> entries)
        {
            Reader.List(kind).Clear();
            Reader.List(kind).AddRange(entries);
            Changed(kind + " list written (" + Reader.List(kind).Count + ")");
        }

        byte[] RecordFrame(Record record)
        {
            DateTime t = record.Time;
            byte[] sign = Bytes(record.Sign);
            return new byte[] { (byte)'H', Bcd(t.Year % 100), Bcd(t.Month), Bcd(t.Day), Bcd(t.Hour), Bcd(t.Minute), Bcd(t.Second),
                (byte)(record.User >> 8), (byte)record.User, (byte)(record.Plan >> 8), (byte)record.Plan,
                sign[0], sign[1], sign[2], sign[3], (byte)(record.Event >> 8), (byte)record.Event };
        }
    }
}
