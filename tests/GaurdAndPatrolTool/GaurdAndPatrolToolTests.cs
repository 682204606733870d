/*
 * Tests GaurdAndPatrolTool's Form1, which dumps a patrol reader's reply to a text file and imports
 * such dump files into tblDeviceData, by calling its private handlers through reflection. The
 * reply is written straight into the public MasterString, as the serial handler would leave it, so
 * most tests need no port; one test adds a PatrolReaderStandIn's port to the form. UserAnswers
 * answers the message boxes, file dialogs and connection fields that the handlers open, and
 * collects the message texts. Database tests start a SqlServerStandIn from the 011 schema. The
 * last test feeds a file written by WriteDumpFile to frmMain's import in GuardAndPatrolManagement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GaurdAndPatrolTool;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The class shares the "frmMain" collection, so xunit never runs it at the same time as other
    /// classes in that collection; the last test swaps the static frmMain.conString.
    /// </summary>
    [Collection("frmMain")]
    public class GaurdAndPatrolToolTests
    {
        // A reader's reply as port_DataReceived leaves it in MasterString: the byte answering 0x55, then
        // 9-byte frames: the header (device code 12 34, guard 12345678), the records (minute, hour, day,
        // month nibble, tag little-endian, a spare byte) and the terminator of eight FF bytes.
        const string Ack = "aa ", Header = "12 34 00 00 78 56 34 12 00 ", Terminator = "ff ff ff ff ff ff ff ff 00 ";
        /// <summary>
        /// With the layout above, the first record is 07:05 on day 15 of month 3 for tag 11223344,
        /// and the second is 08:30 for tag aabbccdd.
        /// </summary>
        const string Records = "05 07 15 03 44 33 22 11 00 " + "30 08 15 03 dd cc bb aa 00 ";

        const string Schema = "011_GuardAndPatrolManagement/Database/dbGuardAndPatrol.sql";

        static object Call(Form1 form, string method, params object[] args)
        {
            // Only private instance methods are found here; the caller passes each handler's
            // arguments.
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Theory]
        [InlineData(Ack + Header + Records + Terminator, "  تعداد رکورد ها = 2")]
        [InlineData(Ack + Header + Terminator, "دستگاه خالی است")]
        public void SerialDumpWritesTheReplyInTheFileLayoutAndCountsItsRecords(string reply, string message)
        {
            // Only the file name is chosen here; WriteDumpFile creates the file.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            using (Form1 form = new Form1())
            using (UserAnswers user = new UserAnswers())
            {
                form.MasterString = reply;
                // Only FileName is set on the dialog passed in, and WriteDumpFile writes to that
                // path.
                Call(form, "WriteDumpFile", new SaveFileDialog { FileName = path });

                // Each reply gives exactly one message: the record count for the two-record reply,
                // the other text for a header followed by the terminator.
                Assert.Equal(new[] { message }, user.Messages);
                string written = File.ReadAllText(path);
                File.Delete(path);
                // the file holds the reply character for character, in the encoded layout 011 reads
                Assert.Equal(reply.Length, written.Length);
                for (int i = 0; i < reply.Length; i++)
                    Assert.NotEqual(reply[i], written[i]);
            }
        }

        [Fact]
        public void SerialDumpEndsWhenTheReaderStopsBeforeTheEndOfItsReply()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            using (PatrolReaderStandIn reader = PatrolReaderStandIn.Start("L3000EF"))
            using (Form1 form = new Form1())
            using (UserAnswers user = new UserAnswers { Button = "No", FileName = path })
            {
                ComboBox ports = (ComboBox)typeof(Form1).GetField("cmbComPorts", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                ports.Items.Add(reader.PortName);
                ports.SelectedItem = reader.PortName;
                // A non-empty value lets the helper thread below wait until the dump clears
                // MasterString to "" before it sends the first bytes.
                form.MasterString = "-";
                // port_DataReceived's part (Mono never raises it): the reply's first bytes once the dump has cleared MasterString
                new Thread(() => { while (form.MasterString != "") Thread.Sleep(1); form.MasterString = Ack + "12 34 00 00 "; }) { IsBackground = true }.Start();
                // a wait that never ends gets the terminator after a minute, so that it fails below instead of stalling the run
                new Thread(() => { Thread.Sleep(60000); form.MasterString += Terminator; }) { IsBackground = true }.Start();
                Stopwatch watch = Stopwatch.StartNew();
                Call(form, "button1_Click", form, EventArgs.Empty);
                // The dump must give up within 5 to 30 seconds; if it waited for the 60-second
                // terminator, this assert would fail.
                Assert.InRange(watch.Elapsed.TotalSeconds, 5, 30);
                File.Delete(path);
            }
        }

        [Fact]
        public void UsbDumpWithoutAReaderShowsTheDriversErrorAndWritesNoFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            using (Form1 form = new Form1())
            using (UserAnswers user = new UserAnswers { Button = "No", FileName = path })
            {
                ((RadioButton)typeof(Form1).GetField("uxUsbRadio", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Checked = true;
                // With USB chosen, the click asks about erasing, asks for the file, then calls the
                // driver, which finds no reader.
                Call(form, "button1_Click", form, EventArgs.Empty);

                // "erase the reader?" answered No, the file chosen, then 001's LHID finds no reader
                Assert.Equal("دریافت اطلاعات با خطا مواجه شد\r\nError22", user.Messages[1]);
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void HiddenImportInsertsEachDumpsRecordsIntoTblDeviceDataUnderItsReader()
        {
            // records of the first day of this month: a guard's tag, then a checkpoint's, whose month byte's
            // high nibble (3) the import keeps as its event
            DateTime day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // The month is written as one hex digit, so October gives "a" and the month byte "0a".
            string month = DateTime.Now.Month.ToString("x");
            // The second record's month byte is "3" plus the month digit: the low nibble is its
            // month and the high nibble becomes Event "3".
            string dump = Ack + Header + "05 07 01 0" + month + " 78 56 34 12 00 " + "30 08 01 3" + month + " 44 33 22 11 00 " + Terminator;
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllText(path, dump);
            using (SqlServerStandIn sql = SqlServerStandIn.Start(Schema))
            using (Form1 form = new Form1())
            using (UserAnswers user = new UserAnswers())
            {
                string cs = sql.ConnectionString("dbGuardAndPatrol");
                // This guard's DeviceCode and ID match the header's device code 12 34 and guard
                // 12345678.
                Execute(cs, "insert into tblPatrolMans (DeviceCode, ID) values ('1234', '12345678')");
                // the user sets the connection with the hidden connection button, then imports the file
                user.Fields["txtServer"] = "127.0.0.1," + sql.Port;
                user.Fields["txtDatabase"] = "dbGuardAndPatrol";
                user.Fields["txtUser"] = "sa";
                user.Fields["txtPassword"] = "x";
                // The connection button fills these fields through UserAnswers, and both imports
                // below use the connection it sets.
                Call(form, "button3_Click", form, EventArgs.Empty);
                user.FileName = path;
                Call(form, "button2_Click", form, EventArgs.Empty);
                // a second file in the same session: reader 0777's one record, under its own reader
                File.WriteAllText(path, Ack + "07 77 00 00 78 56 34 12 00 " + "10 09 01 3" + month + " 44 33 22 11 00 " + Terminator);
                // The second import in the same session stores its record under reader 0777, the
                // code in its own header.
                Call(form, "button2_Click", form, EventArgs.Empty);
                File.Delete(path);

                DataTable rows = new DataTable();
                new SqlDataAdapter("select DeviceCode, PatrolManId, TagCode, [Date], [Time], [Event] from tblDeviceData order by [Time]", cs).Fill(rows);
                // The two records of the first file plus the one of the second give three rows,
                // ordered by time.
                Assert.Equal(3, rows.Rows.Count);
                Assert.Equal(new object[] { "1234", "12345678", "12345678", day, "07:05", "0" }, rows.Rows[0].ItemArray);
                Assert.Equal(new object[] { "1234", "11223344", "11223344", day, "08:30", "3" }, rows.Rows[1].ItemArray);
                Assert.Equal(new object[] { "0777", "11223344", "11223344", day, "09:10", "3" }, rows.Rows[2].ItemArray);
            }
        }

        [Fact]
        public void DumpFileIsReadBackBy011sImportIntoTblDeviceData()
        {
            // a guard's tag, then a checkpoint's visit of the first day of this month
            DateTime day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            string month = DateTime.Now.Month.ToString("x");
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            // conString is static, so it is saved here and restored in the finally block for other
            // tests.
            string conString = GuardAndPatrolManagement.frmMain.conString;
            using (SqlServerStandIn sql = SqlServerStandIn.Start(Schema))
            using (Form1 tool = new Form1())
            using (GuardAndPatrolManagement.frmMain main = new GuardAndPatrolManagement.frmMain())
            using (UserAnswers user = new UserAnswers { FileName = path })
            {
                string cs = sql.ConnectionString("dbGuardAndPatrol");
                Execute(cs, "insert into tblPatrolMans (DeviceCode, ID) values ('1234', '12345678')");
                // Both month bytes have high nibble 0 here, unlike the import test above.
                tool.MasterString = Ack + Header + "05 07 01 0" + month + " 78 56 34 12 00 " + "30 08 01 0" + month + " 44 33 22 11 00 " + Terminator;
                Call(tool, "WriteDumpFile", new SaveFileDialog { FileName = path });
                try
                {
                    GuardAndPatrolManagement.frmMain.conString = cs;
                    // frmMain's import button reads the file chosen through UserAnswers, against
                    // the connection set just above.
                    typeof(GuardAndPatrolManagement.frmMain).GetMethod("toolStripButton18_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                }
                finally
                {
                    GuardAndPatrolManagement.frmMain.conString = conString;
                    File.Delete(path);
                }

                // The first message comes from WriteDumpFile's count of 2, the second from
                // frmMain's import.
                Assert.Equal(new[] { "  تعداد رکورد ها = 2", "تعداد 1 رکورد ذخیره شد" }, user.Messages);
                DataTable rows = new DataTable();
                new SqlDataAdapter("select DeviceCode, TagCode, [Time], PatrolManId, [Date] from tblDeviceData", cs).Fill(rows);
                // Of the two records, only the 08:30 checkpoint visit is stored, under the guard
                // from the header.
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(new object[] { "1234", "11223344", "08:30", "12345678", day }, rows.Rows[0].ItemArray);
            }
        }

        static void Execute(string connectionString, string text)
        {
            // A new connection per call, disposed at the end; the command's result is not read.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                new SqlCommand(text, connection).ExecuteNonQuery();
            }
        }
    }
}
