using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FarsiLibrary.Win.Controls;
using Janus.Windows.GridEX;
using Xunit;
using frmMain = GuardAndPatrolManagement.frmMain;
using DS = GuardAndPatrolManagement.DS;

namespace Tests
{
    /// <summary>
    /// Data download: a reader's reply gathered into visits, 006's dump file of each layout imported, the received data
    /// viewed, corrected and deleted.
    /// </summary>
    [Collection("GuardAndPatrol")]
    public class DataDownloadTests
    {
        readonly GuardAndPatrolFixture db;
        // Visits of the first day of this month; guard 12345678 is the reader's guard in its header, 87654321 another,
        // EE000001 an event's tag.
        static readonly DateTime Day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        const string Visits = "select DeviceCode, TagCode, [Time], PatrolManId, [Event], [Date] from tblDeviceData order by [Time]";

        public DataDownloadTests(GuardAndPatrolFixture db)
        {
            this.db = db;
            db.Execute("delete from tblDeviceData; delete from tblPatrolMans; delete from tblEvents; delete from tblCheckpoints");
            db.Execute("insert into tblPatrolMans (DeviceCode, ID, FirstName, LastName) values ('1234', '12345678', 'Ali', 'Rezaei'), ('1234', '87654321', 'Reza', 'Karimi')");
            db.Execute("insert into tblEvents (EventCode, EventName) values ('ee000001', 'Door open')");
        }

        static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A 9-byte record of a reader's reply: minute, hour, day, month, the tag little-endian, a spare byte.</summary>
        static string Record(string time, string tag)
        {
            return string.Format("{0} {1} {2:00} 0{3:x} {4} {5} {6} {7} 00 ", time.Substring(3), time.Substring(0, 2), Day.Day, Day.Month,
                tag.Substring(6), tag.Substring(4, 2), tag.Substring(2, 2), tag.Substring(0, 2));
        }

        // The reply as port_DataReceived leaves it: the byte answering 0x55, the header (device 12 34, guard 12345678),
        // a visit, an event, a visit, another guard's tag, a visit, the terminator.
        static readonly string Reply = "aa " + "12 34 00 00 78 56 34 12 00 " + Record("07:05", "11223344") + Record("07:10", "ee000001")
            + Record("08:30", "55667788") + Record("09:00", "87654321") + Record("09:15", "aabbccdd") + "ff ff ff ff ff ff ff ff 00 ";

        static readonly object[][] Gathered =
        {
            new object[] { "1234", "11223344", "07:05", "12345678", "", Day },
            new object[] { "1234", "55667788", "08:30", "12345678", "ee000001", Day },
            new object[] { "1234", "aabbccdd", "09:15", "87654321", "", Day },
        };

        void AssertVisits(object[][] expected)
        {
            DataTable rows = db.Query(Visits);
            Assert.Equal(expected.Length, rows.Rows.Count);
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], rows.Rows[i].ItemArray);
        }

        [Fact]
        public void GatheringTurnsTheReadersReplyIntoVisitsOfTheCurrentGuardWithThePendingEvent()
        {
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("OK"))
            {
                frmMain form = db.StartProgram();
                form.MasterString = Reply;
                DS.tblDeviceDataDataTable rows = new DS.tblDeviceDataDataTable();
                Call(form, "ReadDumpRecords", new DS.tblPatrolMansDataTable(), new DS.tblEventsDataTable(), rows);
                Call(form, "SaveGatheredData", rows);
                Assert.Empty(boxes.Texts);
            }
            AssertVisits(Gathered);
        }

        /// <summary>A reader on USB, as 001's LHID hands its records to 006: the guard's tag first (no header).</summary>
        sealed class UsbReader : global::Communication.LHID
        {
            public override bool Upload_Record(DateTime correctionTime)
            {
                _Records = new List<Models.RecordModel>();
                foreach (string record in new[] { "07:00 78563412", "07:05 44332211", "07:10 010000ee", "08:30 88776655", "09:00 21436587", "09:15 ddccbbaa" })
                    _Records.Add(new Models.RecordModel { Device_ID = "001234", Sign_ID = record.Substring(6), Event_ID = "0",
                        Patrol_Time = Day.ToString("yyyy-MM-dd ") + record.Substring(0, 5) + ":00" });
                return true;
            }
        }

        /// <summary>
        /// 006 writes its file from a serial reply (the hex layout) or from a USB reader (the G100 layout); 011's
        /// Import File reads each into the same visits.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ImportReadsEachLayoutOf006sDumpFile(bool usb)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            using (GaurdAndPatrolTool.Form1 tool = new GaurdAndPatrolTool.Form1())
            using (UserAnswers user = new UserAnswers { Button = "No", FileName = path })
            {
                if (usb)
                {
                    tool.GetType().GetField("prvComm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tool, new UsbReader());
                    Field<RadioButton>(tool, "uxUsbRadio").Checked = true;
                    Call(tool, "button1_Click", tool, EventArgs.Empty);
                }
                else
                {
                    tool.MasterString = Reply;
                    Call(tool, "WriteDumpFile", new SaveFileDialog { FileName = path });
                }
                frmMain form = db.StartProgram();
                Call(form, "toolStripButton18_Click", form, EventArgs.Empty);
                File.Delete(path);
                Assert.Equal("تعداد 3 رکورد ذخیره شد", user.Messages[user.Messages.Count - 1]);
            }
            AssertVisits(Gathered);
        }
    }
}
