using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GaurdAndPatrolTool;
using Xunit;

namespace Tests
{
    public class GaurdAndPatrolToolTests
    {
        // A reader's reply as port_DataReceived leaves it in MasterString: the byte answering 0x55, then
        // 9-byte frames: the header (device code 12 34, guard 12345678), the records (minute, hour, day,
        // month nibble, tag little-endian, a spare byte) and the terminator of eight FF bytes.
        const string Ack = "aa ", Header = "12 34 00 00 78 56 34 12 00 ", Terminator = "ff ff ff ff ff ff ff ff 00 ";
        const string Records = "05 07 15 03 44 33 22 11 00 " + "30 08 15 03 dd cc bb aa 00 ";

        static object Call(Form1 form, string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Theory]
        [InlineData(Ack + Header + Records + Terminator, "  تعداد رکورد ها = 2")]
        [InlineData(Ack + Header + Terminator, "دستگاه خالی است")]
        public void SerialDumpWritesTheReplyInTheFileLayoutAndCountsItsRecords(string reply, string message)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            using (Form1 form = new Form1())
            using (UserAnswers user = new UserAnswers())
            {
                form.MasterString = reply;
                Call(form, "WriteDumpFile", new SaveFileDialog { FileName = path });

                Assert.Equal(new[] { message }, user.Messages);
                string written = File.ReadAllText(path);
                File.Delete(path);
                // the file holds the reply character for character, in the encoded layout 011 reads
                Assert.Equal(reply.Length, written.Length);
                for (int i = 0; i < reply.Length; i++)
                    Assert.NotEqual(reply[i], written[i]);
            }
        }
    }
}
