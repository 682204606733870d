// The patrol-reader stand-in: stands in for the patrol reader that 001_Communication's serial drivers talk to over a
// serial port. It opens a pseudo-terminal, prints its path (/dev/pts/N, the driver's PortName) on the first line, and
// answers the driver's requests in the protocol of the family it was started for, from the memory file it was given
// (Reader.cs: device number, clock, records, names), which it writes back after every change.
//
//   dotnet stubs/PatrolReader/bin/Debug/net10.0/PatrolReader.dll <driver> <memory file>
//   driver: L3000EF, L3000EF2, L3000EF6 ("3000" one-byte protocol), L9000D, L9000EF, L9000EF_Finger ("9000EF" frames),
//           L3000EF7 ("HEAD" frames), L_DoubleColor, L_DoubleColor_Finger, L_DoubleColor_Box (CRC-8 frames)
//
// Mono's SerialPort opens a pseudo-terminal only with bin/libptyserial.so preloaded (ptyserial.c): run the driver's
// process with LD_PRELOAD=<repo>/stubs/PatrolReader/bin/libptyserial.so.
using System;

namespace PatrolReader
{
    static class Program
    {
        static int Main(string[] args)
        {
            Reader reader = args.Length == 2 ? Reader.Load(args[1]) : null;
            Protocol protocol = reader == null ? null : Protocol.For(args[0], reader);
            if (protocol == null)
            {
                Console.Error.WriteLine("usage: PatrolReader <L3000EF|L3000EF2|L3000EF6|L9000D|L9000EF|L9000EF_Finger|L3000EF7|L_DoubleColor|L_DoubleColor_Finger|L_DoubleColor_Box> <memory file>");
                return 2;
            }
            reader.Save();
            using (Pty pty = new Pty())
            {
                protocol.Send = pty.Write;
                Console.WriteLine(pty.SlavePath);
                Console.WriteLine(args[0] + " reader " + reader.Device + " holds " + reader.Records.Count + " records; memory in " + args[1]);
                byte[] buffer = new byte[4096];
                while (true)
                {
                    int count = pty.Read(buffer, protocol.Wait);
                    if (count > 0) protocol.Receive(buffer, count);
                    protocol.Tick();
                }
            }
        }
    }
}
