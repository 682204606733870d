using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FarsiLibrary.Win.Controls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Stimulsoft.Report;
using Xunit;
using frmMain = GuardAndPatrolManagement.frmMain;

namespace Tests
{
    /// <summary>
    /// The reports, on one patrol day the tests put in the database: route R1 (Gate, Store, Roof, 10 minutes apart) and
    /// the reader 1A2B's records of 5 March 2024: patrolman AA000001's own tag at 08:00, Gate at 08:05 (on time, with
    /// an event), Store at 08:40 (late), Roof never (missed).
    /// </summary>
    [Collection("GuardAndPatrol")]
    public class ReportTests
    {
        readonly GuardAndPatrolFixture db;
        readonly frmMain form;
        static readonly DateTime Day = new DateTime(2024, 3, 5);

        public ReportTests(GuardAndPatrolFixture db)
        {
            this.db = db;
            db.Execute("delete from tblDeviceData; delete from tblPatrolMans; delete from tblEvents; delete from tblCheckpoints; delete from tblGroups;"
                + " delete from tblDevice; delete from tblRouteCheckpoint; delete from tblRouteDate; delete from tblRouteTime; delete from tblRouteInorder; delete from tblRoute");
            db.Execute("insert into tblDevice values ('1A2B', 'Gate reader'); insert into tblGroups values ('1A2B', 'North');"
                + " insert into tblPatrolMans (DeviceCode, ID, FirstName, LastName, GroupName) values ('1A2B', 'AA000001', 'Ali', 'Rezaei', 'North');"
                + " insert into tblEvents values ('EE000001', 'Door open', '1');"
                + " insert into tblCheckpoints (CheckpointTag, CheckpointName) values ('C0000001', 'Gate'), ('C0000002', 'Store'), ('C0000003', 'Roof');"
                + " insert into tblRoute (RouteName) values ('R1')");
            int route = Convert.ToInt32(db.Query("select RouteID from tblRoute").Rows[0][0]);
            db.Execute("insert into tblRouteCheckpoint values (@p0, 'C0000001', 0, 10, 1), (@p0, 'C0000002', 10, 10, 2), (@p0, 'C0000003', 10, 10, 3);"
                + " insert into tblRouteDate values (@p0, @p1, @p1); insert into tblRouteTime values (@p0, '08:00'); insert into tblRouteInorder values (@p0, '08:00', '08:30')", route, Day);
            foreach (string[] visit in new[] { new[] { "AA000001", "08:00", "" }, new[] { "C0000001", "08:05", "EE000001" }, new[] { "C0000002", "08:40", "" } })
                db.Execute("insert into tblDeviceData values ('1A2B', @p0, 'AA000001', @p1, @p2, @p3)", visit[0], Day, visit[1], visit[2]);
            GuardAndPatrolManagement.frmReportFilter.msgTag = "0"; GuardAndPatrolManagement.frmReportFilter.msgID = "0";
            form = db.StartProgram();
        }

        object Call(string method, params object[] args)
        {
            return typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        T Field<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static List<string> Rows(GridEX grid, params string[] columns)
        {
            List<string> rows = new List<string>();
            for (int i = 0; i < grid.RowCount; i++)
                rows.Add(string.Join(" | ", columns.Select(c => Convert.ToString(grid.GetRow(i).Cells[c].Value))));
            return rows;
        }

        /// <summary>The rows of the report that the menu item opened in the report view tab.</summary>
        List<string> ReportRows(string menuItem, out Control workspace)
        {
            Call(menuItem, form, EventArgs.Empty);
            UITab tabMain = Field<UITab>("tabMain");
            Assert.Equal("ReportView", tabMain.SelectedTab.Name);
            workspace = tabMain.SelectedTab;
            return RenderedRows(workspace);
        }

        static List<string> RenderedRows(Control workspace)
        {
            StiReport report = ((Stimulsoft.Report.Render.StiPreviewControl)Find(workspace, "View")).Report;
            return report.RenderedPages.SelectMany(p => p.Rows).Select(r => string.Join(" | ", r)).ToList();
        }

        /// <summary>A click on a button of the report tab (the form itself is not shown here).</summary>
        static void Press(Control button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ListReportsShowTheEventsCheckpointsAndPatrolmenAndCloseTheirTab()
        {
            Control workspace;
            Assert.Equal(new[] { "EE000001 | Door open | 1" }, ReportRows("mnuEventsListReport_Click", out workspace));
            Assert.Equal(new[] { "C0000001 | Gate", "C0000002 | Store", "C0000003 | Roof" }, ReportRows("mnuCheckpointsListReport_Click", out workspace));
            Assert.Equal(new[] { "AA000001 | Ali | Rezaei | 1A2B | North" }, ReportRows("mnuPatrolmansListReport_Click", out workspace));

            // One report view, however many reports were opened. Its Exit, pressed as a user does (the window
            // shown, the button focused), takes the last and selected page away; the window paints another.
            UITab tabMain = Field<UITab>("tabMain");
            Assert.Single(tabMain.TabPages.Cast<TabPage>(), p => p.Text == workspace.Text);
            form.Show();
            Control exit = Find(workspace, "btnClose");
            exit.Focus();
            Press(exit);
            form.Refresh();
            Assert.DoesNotContain(tabMain.TabPages.Cast<TabPage>(), p => p.Name == "ReportView");
            Assert.Same(tabMain.TabPages[tabMain.TabPages.Count - 1], tabMain.SelectedTab);
        }

        /// <summary>
        /// frmReport's visit reports of the records as 011's gathering and import store them (the guard and the event on
        /// each record, no row of the guard's own tag; the gathering writes the guard's ID in lower case, the import in
        /// upper case): every record with its place, patrolman and event; Preview asks frmReportFilter, answered as a
        /// user would: the tag filter narrows the report to that checkpoint, the patrolman filter keeps the guard's
        /// visits in either case.
        /// </summary>
        [Fact]
        public void CheckpointAndPatrolmanVisitsListTheRecordsAndTheFilterNarrowsThemToATagOrAPatrolman()
        {
            db.Execute("delete from tblDeviceData where TagCode = 'AA000001'; update tblDeviceData set PatrolManId = 'aa000001' where TagCode = 'C0000002'");
            Control workspace;
            Assert.Equal(new[] { "2024/03/05 | 08:05 | C0000001 | Gate | AA000001 | Door open", "2024/03/05 | 08:40 | C0000002 | Store | aa000001 | ---" },
                ReportRows("mnuCheckpointsReport_Click", out workspace));
            string[] visits = { "AA000001 | 1A2B | North | 2024/03/05 | 08:05 | Gate | Door open", "aa000001 | 1A2B | North | 2024/03/05 | 08:40 | Store | ---" };
            Assert.Equal(visits, ReportRows("mnuPatrolmansReport_Click", out workspace));

            Assert.Equal(new[] { visits[1] }, Filtered(workspace, "chkTag", "txtTag", "c0000002"));
            Assert.Equal(visits, Filtered(workspace, "chkID", "txtID", "AA000001"));
        }

        /// <summary>The report after Preview, its filter answered with the one box ticked and filled.</summary>
        static List<string> Filtered(Control workspace, string check, string box, string text)
        {
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                Form filter = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "frmReportFilter" && f.Visible);
                if (filter == null) return;
                ((CheckBox)Find(filter, check)).Checked = true;
                Find(filter, box).Text = text;
                ((Button)Find(filter, "btnOK")).PerformClick();
            };
            answer.Start();
            try
            {
                Press(Find(workspace, "btnPreview"));
            }
            finally
            {
                answer.Dispose();
            }
            return RenderedRows(workspace);
        }

        void Pick(string picker, DateTime day)
        {
            Field<FADatePicker>(picker).SelectedDateTime = day;
        }

        /// <summary>
        /// The plan reports: the route-date plan takes any visit of its days, the start-time plan (windows of 10 minutes
        /// from 08:00) and the in-order plan (08:00-08:30) only the visits in their windows; each run keeps one pair of
        /// marks (format conditions); the preview shows the report grid, and Exit closes the tab.
        /// </summary>
        [Fact]
        public void PlanReportsMarkVisitsOnTimeOrMissedPreviewAndExit()
        {
            Pick("faDateReportRouteDateStart", new DateTime(2024, 3, 1));
            Pick("faDateReportRouteDateEnd", new DateTime(2024, 3, 31));
            Call("btnDoReportRouteDate_Click", form, EventArgs.Empty);
            Call("btnDoReportRouteDate_Click", form, EventArgs.Empty);
            GridEX routeDate = Field<GridEX>("gridReportRouteDate");
            Assert.Equal(new[] { "Gate | Ali Rezaei | On Time", "Store | Ali Rezaei | On Time", "Roof |  | Missed" }, Rows(routeDate, "CheckpointName", "PersonnelName", "Status"));
            Assert.Equal(2, routeDate.RootTable.FormatConditions.Count);

            Pick("fDateStartOrderTime", Day);
            Pick("fDateEndOrderTime", Day);
            Call("btnDoReportOrderTime_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "Gate | 08:00 | 08:10 | On Time", "Store | 08:10 | 08:20 | Missed", "Roof | 08:20 | 08:30 | Missed" },
                Rows(Field<GridEX>("gridReportOrderTime"), "CheckpointName", "PlanMinTime", "PlanMaxTime", "Status"));

            Pick("fDateStartInOrderTime", Day);
            Pick("fDateEndInOrderTime", Day);
            Call("btnDoReportInOrderTime_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "Gate | Ali Rezaei | On Time", "Store |  | Missed", "Roof |  | Missed" },
                Rows(Field<GridEX>("gridReportRouteInOrderTime"), "CheckpointName", "PersonnelName", "Status"));

            // Mono's preview needs an installed printer: without one it says so, and the dialog stays empty.
            PrintPreviewDialog preview = Field<PrintPreviewDialog>("printPreviewDialog1");
            bool shown = false;
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("OK"))
            using (Timer close = new Timer { Interval = 300 })
            {
                close.Tick += delegate
                {
                    if (preview.Visible && boxes.Texts.Count > 0 && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))
                    {
                        shown = true;
                        preview.Close();
                    }
                };
                close.Start();
                Call("btnPrintRouteDate_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "Error: No printers are installed." }, boxes.Texts);
            }
            Assert.True(shown);
            Assert.Same(routeDate, ((GridEXPrintDocument)preview.Document).GridEX);

            UITabPage page = Field<UITabPage>("tabReportRouteDate");
            Call("btnExitRouteDate_Click", Field<ToolStripItem>("btnExitRouteDate"), EventArgs.Empty);
            Assert.False(page.TabVisible);
        }

        /// <summary>
        /// The visit reports by device, daily and by post list every record of reader 1A2B (its hex code within the
        /// device range), with the reader's and the post's name and the event, though the serial gathering stores the codes
        /// in lower case; posts ticked in the list narrow the report to them.
        /// </summary>
        [Fact]
        public void VisitReportsByDeviceDayAndPostListTheRecordsAndThePostsNarrowThem()
        {
            db.Execute("update tblDeviceData set DeviceCode = lower(DeviceCode), [Event] = lower([Event])");
            string[] visits = { "Gate reader | 1a2b | 08:00 | Undefined | ", "Gate reader | 1a2b | 08:05 | Gate | Door open", "Gate reader | 1a2b | 08:40 | Store | " };
            Call("toolStripButton1_Click", form, EventArgs.Empty);
            Assert.Equal(visits, Rows(Field<GridEX>("gridEX2"), "DeviceName", "DeviceID", "Time", "PostName", "Description"));
            Call("toolStripButton4_Click", form, EventArgs.Empty);
            Assert.Equal(visits.Select(v => v + " | Ali Rezaei"), Rows(Field<GridEX>("gridEX3"), "DeviceName", "DeviceID", "Time", "PostName", "Description", "PatrolMan"));
            Call("toolStripButton9_Click", form, EventArgs.Empty);
            Assert.Equal(visits, Rows(Field<GridEX>("gridEX4"), "DeviceName", "DeviceID", "Time", "PostName", "Description"));

            CheckedListBox posts = Field<CheckedListBox>("PostscheckedListBox");
            Call("PostsTextBox_Click", form, EventArgs.Empty);
            posts.SetItemChecked(posts.Items.IndexOf("Store"), true);
            Call("PostscheckedListBox_MouseUp", posts, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Call("toolStripButton1_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { visits[2] }, Rows(Field<GridEX>("gridEX2"), "DeviceName", "DeviceID", "Time", "PostName", "Description"));
        }

        /// <summary>
        /// The absence report of route R1's in-order window (08:00-08:30, 15 minutes' grace) on the day: Gate visited in
        /// time, Store late, Roof absent.
        /// </summary>
        [Fact]
        public void AbsenceReportMarksTheVisitsInTimeLateAndAbsent()
        {
            Field<ComboBox>("cmbRouteReport").SelectedIndex = 1;
            Field<ComboBox>("cmbState").SelectedIndex = 0;
            Field<TextBox>("textBox3").Text = "15";
            Pick("faDateDataStartDate", Day);
            Pick("faDateDataEndDate", Day);
            Call("btnDataOK_Click", form, EventArgs.Empty);
            List<string> rows = Field<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).Skip(2))).ToList();
            Assert.Equal(new[] { "08:00 | 08:30 | 08:05 | Ali Rezaei | R1 | Gate | 08:05", "08:00 | 08:30 | 08:40 | Ali Rezaei | R1 | Store | تاخیر",
                "08:00 | 08:30 |  |  | R1 | Roof | غیبت" }, rows);
        }
    }
}
