// Part of the patrol-reader stand-in (stands in for the reader's memory): the device number, the clock, the patrol
// records and what the PC wrote (staff, places, events, plans, settings), kept in a text file that the stand-in
// loads when it starts and writes back after every change.
//
//   device 00001234                                  the device number, in hex
//   clock 2025-03-15 10:20:30                        the reader's clock (it runs on from there)
//   record 2025-03-15 08:00:00 sign=0000A1B2 user=1 event=2 state=0 number=12.5 plan=0
//   user number=1 card=0000A1B2 name=Alice           entries the PC writes: user, place, event, event-state, plan,
//   place number=1 card=0000C3D4 events=0102 name=Gate A                     detail (name= or text= comes last)
//   name Reader 1                                    any other line: a setting (device name, company, ip, ...)
//
// Names are stored as the reader reads them: GB2312 text, cut at the first zero byte.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace PatrolReader
{
    sealed class Record
    {
        public DateTime Time;
        public uint Sign;
        public int User, Event, State, Plan;
        public double Number;

        public static Record Parse(string line)
        {
            string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Record record = new Record { Time = DateTime.ParseExact(parts[1] + " " + parts[2], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) };
            foreach (string part in parts.Skip(3))
            {
                string[] pair = part.Split('=', 2);
                switch (pair[0])
                {
                    case "sign": record.Sign = uint.Parse(pair[1], NumberStyles.HexNumber); break;
                    case "user": record.User = int.Parse(pair[1]); break;
                    case "event": record.Event = int.Parse(pair[1]); break;
                    case "state": record.State = int.Parse(pair[1]); break;
                    case "plan": record.Plan = int.Parse(pair[1]); break;
                    case "number": record.Number = double.Parse(pair[1], CultureInfo.InvariantCulture); break;
                }
            }
            return record;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "record {0:yyyy-MM-dd HH:mm:ss} sign={1:X8} user={2} event={3} state={4} number={5} plan={6}",
                Time, Sign, User, Event, State, Number, Plan);
        }
    }

    sealed class Reader
    {
        /// <summary>The kinds of entry lines the PC writes as lists; a write replaces the whole list.</summary>
        static readonly string[] ListKinds = { "user", "place", "event", "event-state", "plan", "detail" };

        public static readonly Encoding Text;

        static Reader()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Text = Encoding.GetEncoding("GB2312");
        }

        readonly string path;
        TimeSpan clockOffset = TimeSpan.Zero;
        public string Device = "00000001";
        public List<Record> Records = new List<Record>();
        readonly Dictionary<string, List<string>> lists = new Dictionary<string, List<string>>();
        readonly SortedDictionary<string, string> settings = new SortedDictionary<string, string>(StringComparer.Ordinal);

        Reader(string path)
        {
            this.path = path;
            foreach (string kind in ListKinds) lists[kind] = new List<string>();
        }

        public DateTime Clock
        {
            get { return DateTime.Now + clockOffset; }
            set { clockOffset = value - DateTime.Now; }
        }

        public static Reader Load(string path)
        {
            Reader reader = new Reader(path);
            if (!File.Exists(path)) return reader;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int space = line.IndexOf(' ');
                string kind = space < 0 ? line : line.Substring(0, space);
                string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
                if (kind == "record") reader.Records.Add(Record.Parse(line));
                else if (kind == "device") reader.Device = rest;
                else if (kind == "clock") reader.Clock = DateTime.ParseExact(rest, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                else if (reader.lists.ContainsKey(kind)) reader.lists[kind].Add(rest);
                else reader.settings[kind] = rest;
            }
            return reader;
        }

        public void Save()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("device " + Device);
            text.AppendLine("clock " + Clock.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            foreach (KeyValuePair<string, string> setting in settings) text.AppendLine(setting.Key + " " + setting.Value);
            foreach (Record record in Records) text.AppendLine(record.ToString());
            foreach (string kind in ListKinds)
                foreach (string entry in lists[kind]) text.AppendLine(kind + " " + entry);
            string temporary = path + ".tmp";
            File.WriteAllText(temporary, text.ToString());
            File.Move(temporary, path, true);
        }

        public string Setting(string key)
        {
            string value;
            return settings.TryGetValue(key, out value) ? value : "";
        }

        public void Set(string key, string value)
        {
            settings[key] = value;
        }

        public List<string> List(string kind)
        {
            return lists[kind];
        }

        /// <summary>The device number as its last count bytes (hex, padded with zeros on the left).</summary>
        public byte[] DeviceBytes(int count)
        {
            string hex = Device.PadLeft(count * 2, '0');
            return Convert.FromHexString(hex.Substring(hex.Length - count * 2));
        }

        /// <summary>A name as the reader shows it: GB2312, up to the first zero byte, trailing blanks dropped.</summary>
        public static string Name(byte[] data, int offset, int length)
        {
            int end = offset;
            while (end < offset + length && data[end] != 0) end++;
            return Text.GetString(data, offset, end - offset).TrimEnd(' ', '\u00ff');
        }

        /// <summary>A name written into a field of length bytes, zero-padded.</summary>
        public static byte[] NameBytes(string name, int length)
        {
            byte[] field = new byte[length];
            byte[] bytes = Text.GetBytes(name ?? "");
            Array.Copy(bytes, field, Math.Min(length, bytes.Length));
            return field;
        }
    }
}
