/*
 * Command-line example that builds a serial reader driver from a family name and port, then reads
 * and prints the device's records and sets the device clock to the current time. The exit code is
 * 2 for a usage error, 1 for a failed read or clock set, and 0 for success. The driver is disposed
 * on every path once it exists.
 */
using System;
using Communication;
using ICommunication;
using Models;

namespace CommunicationExample
{
    /// <summary>
    /// Picks the serial driver of a reader family, reads the reader's records and prints them, then sets
    /// its clock to this computer's: CommunicationExample &lt;driver&gt; &lt;port&gt; [timeout in seconds].
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The family must match one of these names exactly, including case; any other name gives
        /// null, which Main reports as a usage error.
        /// </summary>
        static ICommService Driver(string family, string port, int timeout)
        {
            switch (family)
            {
                case "L3000EF": return new L3000EF(port, timeout);
                case "L3000EF2": return new L3000EF2(port, timeout);
                case "L3000EF6": return new L3000EF6(port, timeout);
                case "L9000D": return new L9000D(port, timeout);
                case "L9000EF": return new L9000EF(port, timeout);
                case "L9000EF_Finger": return new L9000EF_Finger(port, timeout);
                case "L3000EF7": return new L3000EF7(port, timeout);
                case "L_DoubleColor": return new L_DoubleColor(port, timeout);
                case "L_DoubleColor_Box": return new L_DoubleColor_Box(port, timeout);
                case "L_DoubleColor_Finger": return new L_DoubleColor_Finger(port, timeout);
                default: return null;
            }
        }

        static int Main(string[] args)
        {
            // The timeout defaults to 10 when no third argument is given. A non-numeric third
            // argument makes int.Parse throw before any driver is created.
            ICommService reader = args.Length >= 2 ? Driver(args[0], args[1], args.Length > 2 ? int.Parse(args[2]) : 10) : null;
            if (reader == null)
            {
                Console.WriteLine("usage: CommunicationExample <L3000EF|L3000EF2|L3000EF6|L9000D|L9000EF|L9000EF_Finger|L3000EF7|L_DoubleColor|L_DoubleColor_Box|L_DoubleColor_Finger> <port> [timeout]");
                return 2;
            }
            try
            {
                // Records become available through GetResult only after this call returns true; on
                // false, GetError holds the reason.
                if (!reader.Upload_Record(DateTime.Now))
                {
                    Console.WriteLine("Reading the records failed: " + reader.GetError());
                    return 1;
                }
                Console.WriteLine(reader.GetResult().Count + " records");
                foreach (RecordModel record in reader.GetResult())
                    Console.WriteLine("{0}  device {1}  sign {2}  user {3}  event {4}", record.Patrol_Time, record.Device_ID, record.Sign_ID, record.User_ID, record.Event_ID);

                // A false result carrying Error5 is treated as success, because that family sets
                // its clock at the end of the record read that already ran.
                if (reader.CorrectionTime(DateTime.Now))
                    Console.WriteLine("Clock set to " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                else if (reader.GetError() == ErrorMessage.Error5)
                    Console.WriteLine("This family sets its clock at the end of the record read: done");
                else
                {
                    Console.WriteLine("Setting the clock failed: " + reader.GetError());
                    return 1;
                }
            }
            finally
            {
                // Runs on the early failure returns as well, so the port is released whatever the
                // outcome.
                reader.Dispose();
            }
            return 0;
        }
    }
}
