using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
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
        static readonly ResourceManager Texts = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", typeof(frmMain).Assembly);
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

            // a reader on the serial port that stops before the end of its reply: the wait ends as for a switched-off one
            using (PatrolReaderStandIn reader = PatrolReaderStandIn.Start("L3000EF"))
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("No", "OK"))
            {
                frmMain form = db.StartProgram();
                Field<CheckBox>(form, "uxSerialPortCheckbox").Checked = true;
                Field<ComboBox>(form, "cmbComPorts").Items.Add(reader.PortName);
                Field<ComboBox>(form, "cmbComPorts").SelectedItem = reader.PortName;
                form.MasterString = "-";
                // port_DataReceived's part (Mono never raises it): the reply's first bytes once the dump has cleared MasterString
                new Thread(() => { while (form.MasterString != "") Thread.Sleep(1); form.MasterString = "aa 12 34 00 00 "; }) { IsBackground = true }.Start();
                // a wait that never ends gets the terminator after a minute, so that it fails below instead of stalling the run
                new Thread(() => { Thread.Sleep(60000); form.MasterString += "ff ff ff ff ff ff ff ff 00 "; }) { IsBackground = true }.Start();
                Stopwatch watch = Stopwatch.StartNew();
                Call(form, "btnDGDataGathering_Click", form, EventArgs.Empty);
                Assert.InRange(watch.Elapsed.TotalSeconds, 5, 30);
                Assert.Equal(Texts.GetString("message_device_is_off"), boxes.Texts[1].Substring(boxes.Texts[1].IndexOf(": ") + 2));
            }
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

        void PutVisits(params object[] visits)
        {
            for (int i = 0; i < visits.Length; i += 3)
                db.Execute("insert into tblDeviceData (DeviceCode, TagCode, [Time], PatrolManId, [Event], [Date]) values ('1234', @p0, @p1, '12345678', '', @p2)", visits[i], visits[i + 1], visits[i + 2]);
        }

        /// <summary>
        /// A visit's date, time and checkpoint corrected in the grid are saved when the row is left; a visit of a tag
        /// that is no checkpoint can't be corrected.
        /// </summary>
        [Fact]
        public void CorrectionSavesAVisitsDateTimeAndCheckpoint()
        {
            db.Execute("insert into tblCheckpoints (CheckpointTag, CheckpointName) values ('CP1', 'Gate'), ('CP2', 'Roof')");
            PutVisits("CP1", "08:00", Day, "ffff0000", "09:00", Day);
            frmMain form = db.StartProgram();
            Field<FADatePicker>(form, "faDateCorrectStartDate").SelectedDateTime = Day;
            Field<FADatePicker>(form, "faDateCorrectEndDate").SelectedDateTime = Day;
            Call(form, "btnCorrectOK_Click", form, EventArgs.Empty);
            GridEX grid = Field<GridEX>(form, "gridCorrectData");
            Assert.Equal(2, grid.RowCount);
            grid.Row = 0;
            grid.CurrentRow.Cells["Date"].Value = Day.AddDays(1);
            grid.CurrentRow.Cells["Time"].Value = "08:05";
            grid.CurrentRow.Cells["CheckpointTag"].Value = "CP2";
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("OK"))
            {
                Call(form, "gridCorrectData_UpdatingRecord", grid, new CancelEventArgs());
                Assert.Equal(new[] { "Warning: This item can not be edited." }, boxes.Texts);
            }
            AssertVisits(new[]
            {
                new object[] { "1234", "CP2", "08:05", "12345678", "", Day.AddDays(1) },
                new object[] { "1234", "ffff0000", "09:00", "12345678", "", Day },
            });
        }

        /// <summary>The route of a guard's work group on a day, corrected in the grid of guards' routes and saved.</summary>
        [Fact]
        public void CorrectionSavesTheRouteOfAWorkGroupsDay()
        {
            db.Execute("delete from tbl_WorkGroupDateRoute; delete from tblRoute where RouteName like 'DL %'; delete from tblWorkingGroup where WorkGroupName = 'DL night'");
            db.Execute("insert into tblRoute (RouteName) values ('DL north'), ('DL south')");
            db.Execute("insert into tblWorkingGroup (WorkGroupName, WorkGroupStartDate, WorkGroupPeriod) values ('DL night', @p0, 1)", Day);
            db.Execute("update tblPatrolMans set WorkGroupCode = (select WorkGroupCode from tblWorkingGroup where WorkGroupName = 'DL night') where ID = '12345678'");
            db.Execute("insert into tbl_WorkGroupDateRoute select w.WorkGroupCode, d.Day, r.RouteID from tblWorkingGroup w, tblRoute r, (select @p0 as Day union select @p1) d where w.WorkGroupName = 'DL night' and r.RouteName = 'DL north'", Day, Day.AddDays(1));
            db.Execute("update tbl_WorkGroupDateRoute set RouteID = null where RouteDate = @p0", Day.AddDays(1));   // the second day has no route
            frmMain form = db.StartProgram();
            Field<FADatePicker>(form, "faDatePickerSDate").SelectedDateTime = Day;
            Field<FADatePicker>(form, "faDatePickerEDate").SelectedDateTime = Day.AddDays(1);
            Field<CheckBox>(form, "chkSelectAllPersonnel").Checked = true;
            Call(form, "btnViewReport_Click", form, EventArgs.Empty);
            GridEX grid = Field<GridEX>(form, "gridCorrectedRoute");
            Assert.Equal(2, grid.RowCount);
            grid.Row = 0;
            grid.CurrentRow.Cells["RouteID"].Value = db.Query("select RouteID from tblRoute where RouteName = 'DL south'").Rows[0][0];
            Call(form, "btnCorrectedRouteSave_Click", form, EventArgs.Empty);
            DataTable routes = db.Query("select r.RouteName from tbl_WorkGroupDateRoute d left join tblRoute r on r.RouteID = d.RouteID order by d.RouteDate");
            Assert.Equal(new object[] { "DL south", DBNull.Value }, new[] { routes.Rows[0][0], routes.Rows[1][0] });
        }

        /// <summary>The received data between two dates in the gathering screen's grid; the selected visit, then all, deleted.</summary>
        [Fact]
        public void ReceivedDataIsShownBetweenDatesAndDeleted()
        {
            PutVisits("CP1", "08:00", Day, "CP2", "09:00", Day.AddDays(1), "CP3", "10:00", Day.AddDays(5));
            frmMain form = db.StartProgram();
            Field<FADatePicker>(form, "faDateDataStartDate").SelectedDateTime = Day;
            Field<FADatePicker>(form, "faDateDataEndDate").SelectedDateTime = Day.AddDays(1);
            Call(form, "btnDataOK_Click", form, EventArgs.Empty);
            DataGridView grid = Field<DataGridView>(form, "dataGridView1");
            DataTable shown = (DataTable)grid.DataSource;
            Assert.Equal(new[] { "CP1", "CP2" }, new[] { shown.Rows[0]["TagCode"], shown.Rows[1]["TagCode"] });
            grid.CurrentCell = grid.Rows[1].Cells[0];
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("Yes"))
            {
                Call(form, "btnDGDelete_Click", form, EventArgs.Empty);
                Assert.Single(shown.Select());
                AssertVisits(new[]
                {
                    new object[] { "1234", "CP1", "08:00", "12345678", "", Day },
                    new object[] { "1234", "CP3", "10:00", "12345678", "", Day.AddDays(5) },
                });
                Call(form, "btnDGDeleteAll_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "Warning: Do you want to delete the selected item?", "Warning: Do you want to delete all the data?" }, boxes.Texts);
            }
            AssertVisits(new object[0][]);
        }
    }
}
