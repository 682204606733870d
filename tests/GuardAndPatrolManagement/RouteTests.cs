// The route-planning jobs of 011 through frmMain as the program makes it: routes and their checkpoints, the
// multi-day, start-time and in-order plans, and the work groups with their rotation of routes.
using System;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Xunit;
using frmMain = GuardAndPatrolManagement.frmMain;

namespace Tests
{
    [Collection("GuardAndPatrol")]
    public class RouteTests
    {
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly ResourceManager Texts = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", typeof(frmMain).Assembly);
        readonly GuardAndPatrolFixture db;
        readonly frmMain form;

        public RouteTests(GuardAndPatrolFixture db)
        {
            this.db = db;
            db.Execute("DELETE FROM tblRouteCheckpoint; DELETE FROM tblRouteDate; DELETE FROM tblRouteTime; DELETE FROM tblRouteInorder; "
                + "DELETE FROM tblWorkingGroupJunction; DELETE FROM tbl_WorkGroupDateRoute; DELETE FROM tblWorkingGroup; DELETE FROM tblRoute");
            db.Execute("INSERT INTO tblRoute (RouteName) VALUES ('North'), ('South')");
            db.Execute("IF NOT EXISTS (SELECT * FROM tblCalendar WHERE CalendarName = 'Routes') INSERT INTO tblCalendar (CalendarName) VALUES ('Routes')");
            form = db.StartProgram();
        }

        T Field<T>(string name) { return (T)typeof(frmMain).GetField(name, Own).GetValue(form); }

        void Click(string handler, EventArgs e = null)
        {
            typeof(frmMain).GetMethod(handler, Own).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }

        int Route(string name) { return Convert.ToInt32(db.Query("SELECT RouteID FROM tblRoute WHERE RouteName = @p0", name).Rows[0][0]); }

        /// <summary>A click on an item of the work groups' tool strip.</summary>
        void Tool(string item)
        {
            object strip = Field<object>("toolStripWorlGroup");
            Click("toolStripWorlGroup_ItemClicked", new ToolStripItemClickedEventArgs((ToolStripItem)strip.GetType().GetField(item).GetValue(strip)));
        }

        /// <summary>Deletes the plan in the first row of its grid, answering Yes, and leaves no row in its table.</summary>
        void DeletePlan(string grid, string handler, string table)
        {
            using (new MessageBoxAnswer("Yes"))
            {
                Field<GridEX>(grid).Row = 0;
                Click(handler);
            }
            Assert.Equal(0, db.Query("SELECT RouteID FROM " + table).Rows.Count);
        }

        /// <summary>The combo holds the route named, as the user picks it.</summary>
        void Pick(string combo, string route) { Field<ComboBox>(combo).SelectedValue = Route(route); }

        [Fact]
        public void RouteIsSavedSetUpWithItsCheckpointsPreviewedAndDeletedOnceNoPlanUsesIt()
        {
            db.Execute("DELETE FROM tblCheckpoints WHERE CheckpointTag IN ('RT1', 'RT2')");
            db.Execute("INSERT INTO tblCheckpoints (CheckpointTag, CheckpointName) VALUES ('RT1', 'Gate'), ('RT2', 'Roof')");
            // a new route typed into the grid's row for new records, then Save
            ((DataTable)Field<GridEX>("gridRoute").DataSource).Rows.Add(null, "East");
            Click("btnRouteNew_Click");
            int east = Route("East");
            // a second new row with no name stops the save before West is written, so the next save writes West once
            DataTable routeRows = (DataTable)Field<GridEX>("gridRoute").DataSource;
            routeRows.Rows.Add(null, "West");
            DataRow unnamed = routeRows.Rows.Add(null, "");
            using (new MessageBoxAnswer("OK"))
                Click("btnRouteNew_Click");
            Assert.Equal(0, db.Query("SELECT RouteID FROM tblRoute WHERE RouteName = 'West'").Rows.Count);
            unnamed["RouteName"] = "Centre";
            Click("btnRouteNew_Click");
            Assert.Equal(1, db.Query("SELECT RouteID FROM tblRoute WHERE RouteName = 'West'").Rows.Count);

            Pick("cmbRoute", "East");
            CheckedListBox list = Field<CheckedListBox>("checkboxlistCheckpoint");
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, list.Items[i].ToString() == "Gate" || list.Items[i].ToString() == "Roof");
            Click("btnRouteStup_Click");
            GridEX checkpoints = Field<GridEX>("gridRouteCheckpoints");
            Assert.Equal(2, checkpoints.RowCount);
            checkpoints.GetRow(0).Cells["MinInterval"].Value = 5;
            checkpoints.GetRow(0).Cells["MaxInterval"].Value = 15;
            Click("btnSaveRouteCheckpoint_Click");
            DataTable saved = db.Query("SELECT CheckpointTag, MinInterval, MaxInterval, [Order] FROM tblRouteCheckpoint WHERE RouteID = @p0 ORDER BY [Order]", east);
            Assert.Equal(new object[] { "RT1", 5, 15, 1 }, saved.Rows[0].ItemArray);
            Assert.Equal(new object[] { "RT2", 10, 10, 2 }, saved.Rows[1].ItemArray);

            Click("btnPreview_Click");
            Assert.Matches("^\\[ Gate \\].*5.*15.*\\[ Roof \\].*10.*10", Field<TextBox>("txtPreview").Text);

            // a route with a start time is refused; once the plan is gone it is deleted
            db.Execute("INSERT INTO tblRouteTime (RouteID, StartTime) VALUES (@p0, '07:00')", east);
            GridEX routes = Field<GridEX>("gridRoute");
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("Yes", "OK"))
            {
                routes.Find(routes.RootTable.Columns["RouteName"], ConditionOperator.Equal, "East", -1, 1);
                Click("contextmnuDelete_Click");
                Assert.Contains(Texts.GetString("msg_AssigntoRouteOrderTime"), boxes.Texts[1]);
                Assert.Equal(1, db.Query("SELECT RouteID FROM tblRoute WHERE RouteID = @p0", east).Rows.Count);
            }
            db.Execute("DELETE FROM tblRouteTime");
            using (new MessageBoxAnswer("Yes"))
            {
                routes.Find(routes.RootTable.Columns["RouteName"], ConditionOperator.Equal, "East", -1, 1);
                Click("contextmnuDelete_Click");
            }
            Assert.Equal(0, db.Query("SELECT RouteID FROM tblRoute WHERE RouteID = @p0", east).Rows.Count);
        }

        [Fact]
        public void MultiDayPlanTakesTheTwoTickedDaysOfThePersianMonthAndIsDeleted()
        {
            Pick("cmbRouteMultiDay", "South");
            Field<ComboBox>("cmbMonth").SelectedItem = "2";
            CheckedListBox days = Field<CheckedListBox>("chkListMultiDay");
            Assert.Equal(31, days.Items.Count);
            days.SetItemChecked(2, true);
            days.SetItemChecked(8, true);
            Click("MultiDaySave_Click");

            System.Globalization.PersianCalendar persian = new System.Globalization.PersianCalendar();
            int year = persian.GetYear(DateTime.Now);
            DataTable plan = db.Query("SELECT RouteID, StartDate, EndDate FROM tblRouteDate");
            Assert.Equal(new object[] { Route("South"), persian.ToDateTime(year, 2, 3, 0, 0, 0, 0), persian.ToDateTime(year, 2, 9, 0, 0, 0, 0) }, plan.Rows[0].ItemArray);
            Assert.Equal(year + "/02/03", Field<GridEX>("gridMultiDayPlan").GetRow(0).Cells["PersianStartDate"].Value);

            DeletePlan("gridMultiDayPlan", "btnMultiDayDelete_Click", "tblRouteDate");
        }

        [Fact]
        public void StartTimeIsSavedOnceForARouteAndDeleted()
        {
            Pick("cmbRouteTime", "North");
            Field<MaskedTextBox>("txtStartTime").Text = "08:30";
            Click("btnSaveRouteTime_Click");
            Click("btnSaveRouteTime_Click");
            DataTable times = db.Query("SELECT RouteID, StartTime FROM tblRouteTime");
            Assert.Equal(new object[] { Route("North"), "08:30" }, times.Rows[0].ItemArray);
            Assert.Equal(1, times.Rows.Count);

            DeletePlan("gridRoutesAndStartTimes", "btnDeleteOrdetTime_Click", "tblRouteTime");
        }

        [Fact]
        public void InOrderPlanIsRefusedWhenItStartsAfterItEndsSavedAndDeleted()
        {
            Pick("cmbInOrderRoute", "North");
            MaskedTextBox start = Field<MaskedTextBox>("txtInorderStartTime"), end = Field<MaskedTextBox>("txtEndTime");
            start.Text = "09:00";
            end.Text = "08:00";
            Click("btnInOrderSave_Click");
            Assert.Equal(Texts.GetString("message_StartTimeGreateeThanEndTime"), Field<ErrorProvider>("err").GetError(end));
            Assert.Equal(0, db.Query("SELECT RouteID FROM tblRouteInorder").Rows.Count);

            start.Text = "07:00";
            Click("btnInOrderSave_Click");
            Assert.Equal(new object[] { Route("North"), "07:00", "08:00" }, db.Query("SELECT RouteID, StartTime, EndTime FROM tblRouteInorder").Rows[0].ItemArray);

            DeletePlan("gridInOrderPlan", "btnDeleteInorderPlan_Click", "tblRouteInorder");
        }

        /// <summary>A new work group from start, on the first calendar, with a rotation of North then South, saved.</summary>
        void SaveNorthThenSouthWorkGroup(string name, DateTime start)
        {
            Tool("tlbNew");
            Field<TextBox>("txtWorkGroupName").Text = name;
            Field<FarsiLibrary.Win.Controls.FADatePicker>("faDatePickerWorkGroup").SelectedDateTime = start;
            Field<MaskedTextBox>("txtWorkingGroupPeriod").Text = "2";
            Click("txtWorkingGroupPeriod_Leave");
            Field<ComboBox>("cmbCalendar").SelectedIndex = 0;
            GridEX rotation = Field<GridEX>("gridSelectPeriod");
            rotation.GetRow(0).Cells["RouteID"].Value = Route("North").ToString();
            rotation.GetRow(1).Cells["RouteID"].Value = Route("South").ToString();
            Tool("tlbSave");
        }

        [Fact]
        public void WorkGroupIsSavedWithItsRotationDayByDayEditedAndDeletedOnceNoGuardIsInIt()
        {
            db.Execute("DELETE FROM tblPatrolMans WHERE DeviceCode = 'WG'");
            GridEX groups = Field<GridEX>("gridWorkGroup"), rotation = Field<GridEX>("gridSelectPeriod");
            DateTime start = DateTime.Today.AddDays(-3);
            System.Globalization.PersianCalendar persian = new System.Globalization.PersianCalendar();
            int days = (persian.ToDateTime(persian.GetYear(DateTime.Now) + 1, 1, 1, 0, 0, 0, 0) - start).Days;
            SaveNorthThenSouthWorkGroup("Night", start);

            DataTable group = db.Query("SELECT WorkGroupCode, WorkGroupStartDate, WorkGroupPeriod FROM tblWorkingGroup WHERE WorkGroupName = 'Night'");
            int code = Convert.ToInt32(group.Rows[0][0]);
            Assert.Equal(new object[] { code, start, (byte)2 }, group.Rows[0].ItemArray);
            Assert.Equal(2, db.Query("SELECT * FROM tblWorkingGroupJunction WHERE WorkGroupCode = @p0", code).Rows.Count);
            DataTable dated = db.Query("SELECT RouteID FROM tbl_WorkGroupDateRoute WHERE WorkGroupCode = @p0 ORDER BY RouteDate", code);
            Assert.Equal(days, dated.Rows.Count);
            Assert.Equal(new object[] { Route("North"), Route("South"), Route("North") }, new[] { dated.Rows[0][0], dated.Rows[1][0], dated.Rows[2][0] });

            // edit: a rotation of one day
            groups.Find(groups.RootTable.Columns["WorkGroupName"], ConditionOperator.Equal, "Night", -1, 1);
            Tool("tlbEdit");
            Field<MaskedTextBox>("txtWorkingGroupPeriod").Text = "1";
            Click("txtWorkingGroupPeriod_Leave");
            rotation.GetRow(0).Cells["RouteID"].Value = Route("South").ToString();
            Tool("tlbSave");
            Assert.Equal((byte)1, db.Query("SELECT WorkGroupPeriod FROM tblWorkingGroup WHERE WorkGroupCode = @p0", code).Rows[0][0]);
            Assert.Equal(days, db.Query("SELECT RouteID FROM tbl_WorkGroupDateRoute WHERE WorkGroupCode = @p0 AND RouteID = @p1", code, Route("South")).Rows.Count);

            // a guard in the group stops its delete; without him it goes with its rotation
            db.Execute("INSERT INTO tblPatrolMans (DeviceCode, ID, WorkGroupCode) VALUES ('WG', 'G1', @p0)", code);
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("OK"))
            {
                Tool("tlbDelete");
                Assert.Contains(Texts.GetString("msgAssignedWorkgroup"), boxes.Texts[0]);
            }
            db.Execute("DELETE FROM tblPatrolMans WHERE DeviceCode = 'WG'");
            using (new MessageBoxAnswer("Yes"))
                Tool("tlbDelete");
            Assert.Equal(0, db.Query("SELECT * FROM tblWorkingGroup WHERE WorkGroupCode = @p0", code).Rows.Count);
            Assert.Equal(0, db.Query("SELECT * FROM tbl_WorkGroupDateRoute WHERE WorkGroupCode = @p0", code).Rows.Count);

            // North runs from 23:50 past midnight to 00:10 and South starts at 00:05 the next day: the overlap is refused
            db.Execute("UPDATE tblRoute SET StartTime = '23:50' WHERE RouteName = 'North'; UPDATE tblRoute SET StartTime = '00:05' WHERE RouteName = 'South'; "
                + "INSERT INTO tblRouteCheckpoint (RouteID, CheckpointTag, MinInterval, MaxInterval, [Order]) VALUES (@p0, 'WG1', 20, 20, 1)", Route("North"));
            using (new MessageBoxAnswer("OK"))
                SaveNorthThenSouthWorkGroup("Late", start);
            Assert.Equal(0, db.Query("SELECT * FROM tblWorkingGroup WHERE WorkGroupName = 'Late'").Rows.Count);
        }
    }
}
