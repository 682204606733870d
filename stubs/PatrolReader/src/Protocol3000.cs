// Part of the patrol-reader stand-in: stands in for the firmware of the "3000" readers (L3000EF, L3000EF2, L3000EF6),
// a one-byte protocol at 9600 baud with 9-byte replies and no checksum.
//   0x55              header: [1..2] device number, [4..6] record count x 8 (big-endian)
//   0x04, then 0x00   the first record, then each next one: [1] minute, [2] hour, [3] day (BCD), [4] event << 4 |
//                     month, [5..8] sign; after the last record the reply has [1] = 0xFF, and the PC then writes the
//                     clock: minute, hour, day, month, year (BCD), one byte each
//   0x50 HH LL        a new device number (L3000EF6)
//   0x30, 0x00 ...    wake-up bytes before a header: no reply
using System;

namespace PatrolReader
{
    sealed class Protocol3000 : Protocol
    {
        enum State { Idle, Records, Clock, Number }

        State state = State.Idle;
        int next;
        readonly byte[] collected = new byte[5];
        int collectedCount;

        public Protocol3000(Reader reader) : base(reader) { }

        protected override bool Busy => state != State.Idle;

        protected override void Reset()
        {
            state = State.Idle;
        }

        protected override void Parse()
        {
            while (Input.Count > 0)
            {
                byte b = Take(1)[0];
                if (state == State.Clock || state == State.Number)
                {
                    collected[collectedCount++] = b;
                    if (state == State.Clock && collectedCount == 5)
                    {
                        Reader.Clock = new DateTime(2000 + FromBcd(collected[4]), FromBcd(collected[3]), FromBcd(collected[2]), FromBcd(collected[1]), FromBcd(collected[0]), 0);
                        state = State.Idle;
                        Changed("clock set to " + Reader.Clock.ToString("yyyy-MM-dd HH:mm"));
                    }
                    else if (state == State.Number && collectedCount == 2)
                    {
                        Reader.Device = Hex(collected, 0, 2);
                        state = State.Idle;
                        Changed("device number set to " + Reader.Device);
                    }
                }
                else if (b == 0x55)
                {
                    byte[] device = Reader.DeviceBytes(2);
                    int count = Reader.Records.Count * 8;
                    // The header takes 9 ms on the wire at 9600 baud. The PC sends 0x55 again at once when the header
                    // is not yet all there (and drops what came of it), so only the last 0x55 of a burst is answered.
                    CancelLater();
                    Later(5, new byte[] { 0x55, device[0], device[1], 0, (byte)(count >> 16), (byte)(count >> 8), (byte)count, 0, 0 });
                    state = State.Records;
                    next = 0;
                }
                else if (state == State.Records && (b == 0x04 || b == 0x00))
                {
                    if (b == 0x04) next = 0;
                    if (next < Reader.Records.Count)
                    {
                        Record record = Reader.Records[next++];
                        byte[] sign = Bytes(record.Sign);
                        Send(new byte[] { 0, Bcd(record.Time.Minute), Bcd(record.Time.Hour), Bcd(record.Time.Day), (byte)((record.Event & 0x0F) << 4 | record.Time.Month), sign[0], sign[1], sign[2], sign[3] });
                    }
                    else
                    {
                        Send(new byte[] { 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
                        Console.WriteLine(Reader.Records.Count + " records read");
                        state = State.Clock;
                        collectedCount = 0;
                    }
                }
                else if (b == 0x30)
                {
                    state = State.Idle;
                }
                else if (state == State.Idle && b == 0x50)
                {
                    state = State.Number;
                    collectedCount = 0;
                }
            }
        }
    }
}
