// Part of the patrol-reader stand-in (stands in for the reader's firmware): what every protocol shares. Bytes from the
// driver gather in Input; each protocol takes whole messages from it and answers through Send, one write a reply.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PatrolReader
{
    abstract class Protocol
    {
        protected readonly Reader Reader;
        protected readonly List<byte> Input = new List<byte>();
        public Action<byte[]> Send;
        readonly List<KeyValuePair<DateTime, byte[]>> later = new List<KeyValuePair<DateTime, byte[]>>();
        DateTime lastInput = DateTime.Now;

        protected Protocol(Reader reader)
        {
            Reader = reader;
        }

        /// <summary>The protocol that the named driver (or family) speaks.</summary>
        public static Protocol For(string driver, Reader reader)
        {
            switch (driver)
            {
                case "L3000EF": case "L3000EF2": case "L3000EF6": return new Protocol3000(reader);
                case "L9000D": return new Protocol9000D(reader);
                case "L9000EF": case "L9000EF_Finger": return new Protocol9000EF(reader);
                case "L3000EF7": return new ProtocolHead(reader);
                case "L_DoubleColor": case "L_DoubleColor_Finger": return new ProtocolDoubleColor(reader, false);
                case "L_DoubleColor_Box": return new ProtocolDoubleColor(reader, true);
                default: return null;
            }
        }

        public void Receive(byte[] data, int count)
        {
            Input.AddRange(data.Take(count));
            lastInput = DateTime.Now;
            try
            {
                Parse();
            }
            catch (ArgumentException e)
            {
                // bytes that make no date or number: a reader ignores them and waits for the next exchange
                Console.WriteLine("ignored: " + e.Message);
                Input.Clear();
                Reset();
            }
        }

        /// <summary>Milliseconds until the next delayed reply is due (at most 10).</summary>
        public int Wait
        {
            get
            {
                if (later.Count == 0) return 10;
                double due = (later.Min(l => l.Key) - DateTime.Now).TotalMilliseconds;
                return (int)Math.Max(0, Math.Min(10, Math.Ceiling(due)));
            }
        }

        /// <summary>Called between reads: sends what is due, and forgets a half-done exchange after 3 s of silence.</summary>
        public void Tick()
        {
            foreach (KeyValuePair<DateTime, byte[]> due in later.Where(l => l.Key <= DateTime.Now).ToList())
            {
                later.Remove(due);
                Send(due.Value);
            }
            if (DateTime.Now - lastInput > TimeSpan.FromSeconds(3) && (Input.Count > 0 || Busy))
            {
                Input.Clear();
                Reset();
            }
        }

        protected abstract void Parse();

        /// <summary>True while an exchange is under way.</summary>
        protected abstract bool Busy { get; }

        protected abstract void Reset();

        protected void CancelLater()
        {
            later.Clear();
        }

        protected void Later(int milliseconds, byte[] data)
        {
            later.Add(new KeyValuePair<DateTime, byte[]>(DateTime.Now.AddMilliseconds(milliseconds), data));
        }

        protected byte[] Take(int count)
        {
            byte[] taken = Input.Take(count).ToArray();
            Input.RemoveRange(0, count);
            return taken;
        }

        protected void Changed(string what)
        {
            Reader.Save();
            Console.WriteLine(what);
        }

        protected static byte Bcd(int value)
        {
            return (byte)((value / 10 % 10) << 4 | value % 10);
        }

        protected static int FromBcd(byte value)
        {
            return (value >> 4) * 10 + (value & 0x0F);
        }

        protected static string Hex(byte[] data, int offset, int length)
        {
            return Convert.ToHexString(data, offset, length);
        }

        protected static int Word(byte[] data, int offset)
        {
            return data[offset] << 8 | data[offset + 1];
        }

        protected static byte[] Bytes(uint value)
        {
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }
}
