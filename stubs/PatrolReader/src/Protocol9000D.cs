// Part of the patrol-reader stand-in: stands in for the firmware of the L9000D reader, a byte protocol at 9600 baud
// with no checksum.
//   BB 66 BB 66       read the device number: each byte is echoed, then a 64-byte reply, [0..3] the number
//   CC 77 CC 77 n..   write the device number (4 bytes)
//   FE FE             wake-up before the records
//   EE                the header ([0] = EE, [4..6] record count x 8), then one record per EE ([0] = EE, [1] minute,
//                     [2] hour, [3] day (BCD), [4] month, [5..8] sign), then the end ([0] = EE, [1] = FF), after
//                     which the PC writes the clock: minute, hour, day, month, year (BCD) in one write
using System;

namespace PatrolReader
{
    sealed class Protocol9000D : Protocol
    {
        enum State { Idle, Records, Clock, Number }

        State state = State.Idle;
        bool headerSent;
        int next;
        readonly byte[] collected = new byte[5];
        int collectedCount;
        uint window;

        public Protocol9000D(Reader reader) : base(reader) { }

        protected override bool Busy => state != State.Idle || headerSent;

        protected override void Reset()
        {
            FinishNumber();
            state = State.Idle;
            headerSent = false;
        }

        protected override void Parse()
        {
            while (Input.Count > 0)
            {
                byte b = Take(1)[0];
                if (state == State.Clock)
                {
                    collected[collectedCount++] = b;
                    if (collectedCount == 5)
                    {
                        Reader.Clock = new DateTime(2000 + FromBcd(collected[4]), FromBcd(collected[3]), FromBcd(collected[2]), FromBcd(collected[1]), FromBcd(collected[0]), 0);
                        state = State.Idle;
                        headerSent = false;
                        Changed("clock set to " + Reader.Clock.ToString("yyyy-MM-dd HH:mm"));
                    }
                    continue;
                }
                if (state == State.Number)
                {
                    collected[collectedCount++] = b;
                    if (collectedCount == 4) FinishNumber();
                    continue;
                }
                window = window << 8 | b;
                if (b == 0xBB || b == 0x66)
                {
                    Send(new[] { b });
                    if (window == 0xBB66BB66)
                    {
                        // The PC takes each echo 10 ms after its byte; the reply comes after the last one.
                        byte[] reply = new byte[64];
                        Reader.DeviceBytes(4).CopyTo(reply, 0);
                        Later(40, reply);
                    }
                }
                else if (window == 0xCC77CC77)
                {
                    state = State.Number;
                    collectedCount = 0;
                }
                else if (b == 0xFE)
                {
                    headerSent = false;
                }
                else if (b == 0xEE)
                {
                    if (!headerSent)
                    {
                        int count = Reader.Records.Count * 8;
                        Send(new byte[] { 0xEE, 0, 0, 0, (byte)(count >> 16), (byte)(count >> 8), (byte)count, 0, 0 });
                        headerSent = true;
                        next = 0;
                    }
                    else if (next < Reader.Records.Count)
                    {
                        Record record = Reader.Records[next++];
                        byte[] sign = Bytes(record.Sign);
                        Send(new byte[] { 0xEE, Bcd(record.Time.Minute), Bcd(record.Time.Hour), Bcd(record.Time.Day), (byte)record.Time.Month, sign[0], sign[1], sign[2], sign[3] });
                    }
                    else
                    {
                        Send(new byte[] { 0xEE, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
                        Console.WriteLine(Reader.Records.Count + " records read");
                        state = State.Clock;
                        collectedCount = 0;
                    }
                }
            }
        }

        /// <summary>The PC sends as many number bytes as its text holds: the number ends with 4 bytes or a pause.</summary>
        void FinishNumber()
        {
            if (state != State.Number) return;
            state = State.Idle;
            if (collectedCount == 0) return;
            Reader.Device = Hex(collected, 0, collectedCount);
            Changed("device number set to " + Reader.Device);
        }
    }
}
