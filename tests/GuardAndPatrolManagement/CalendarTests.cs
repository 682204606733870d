/*
 * Opens the Calendar screen of GuardAndPatrolManagement's frmMain through its menu handler and
 * works the calendar and holiday-type controls through their private toolbar buttons. It checks
 * the rows left in tblHolidayType, tblCalendar and tblHoliDays through the shared
 * GuardAndPatrolFixture. The constructor empties those tables and tblWorkingGroup, installs
 * UiThread as the synchronization context with WinForms' automatic install turned off, then starts
 * and shows the program; Dispose undoes these steps. A control's Tag reads "busy" while its
 * background work runs, so every menu open and click ends in WaitWhileBusy, which runs the
 * callbacks posted to UiThread until the Tag changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GuardAndPatrolManagement.UCCalendar;
using Xunit;
using frmMain = GuardAndPatrolManagement.frmMain;

namespace Tests
{
    /// <summary>
    /// Function setup → Calendar: the calendar and holiday-type controls as frmMain makes them
    /// when the user opens the screen from its menu item, driven through their toolbar buttons.
    /// </summary>
    [Collection("GuardAndPatrol")]
    public class CalendarTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The fixture is shared by every test of the "GuardAndPatrol" collection, so each test
        /// starts by clearing the tables it uses.
        /// </summary>
        readonly GuardAndPatrolFixture db;
        readonly frmMain form;
        readonly UiThread uiThread = new UiThread();

        public CalendarTests(GuardAndPatrolFixture db)
        {
            this.db = db;
            // Rows that point at a calendar or a holiday type (work groups, holidays) are deleted
            // before the calendars and types they point at.
            db.Execute("DELETE FROM tblWorkingGroup; DELETE FROM tblHoliDays; DELETE FROM tblCalendar; DELETE FROM tblHolidayType");
            // With AutoInstall off, creating the program's controls does not replace UiThread with
            // a WindowsFormsSynchronizationContext.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(uiThread);
            // StartProgram returns the main form, which the tests drive; it is shown so its
            // controls are created.
            form = db.StartProgram();
            form.Show();
        }

        public void Dispose()
        {
            // The context is cleared and AutoInstall restored only after the form is disposed, so
            // work it posts while closing still has a target.
            form.Dispose();
            SynchronizationContext.SetSynchronizationContext(null);
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        [Fact]
        public void HolidayTypeIsSavedWithItsColourAndDeletedOnlyWhenNoCalendarUsesIt()
        {
            // Tab 1 holds the holiday-type control.
            UCBaseInfoHolidayType types = OpenCalendarScreen<UCBaseInfoHolidayType>(1);
            Click(types, "tlsbtnAdd");
            Field<TextBox>(types, "txtHolidayType").Text = "Official";
            // The colour is set before the dialog opens, and DialogAnswer presses OK so the dialog
            // keeps it.
            Field<ColorDialog>(types, "colorDialog").Color = Color.Red;   // the colour the user picks
            using (new DialogAnswer("OK"))
                Click(types, "btnShowColorDialog");
            Click(types, "tlsbtnSave");
            Assert.Equal(new object[] { "Official", "255.255.0.0" }, Row("SELECT HoliDayName, HoliDayColor FROM tblHolidayType"));

            int code = Convert.ToInt32(Scalar("SELECT HoliDayTypeCode FROM tblHolidayType"));
            // SCOPE_IDENTITY() ties the holiday to the calendar just inserted; @p0 is the type's
            // code.
            db.Execute("INSERT INTO tblCalendar (CalendarName) VALUES ('Base'); INSERT INTO tblHoliDays VALUES (SCOPE_IDENTITY(), '2024-03-20', @p0)", code);
            using (MessageBoxAnswer answer = new MessageBoxAnswer("OK"))
            {
                Click(types, "tlsbtnDelete");
                Click(types, "tlsbtnSave");
                // The refusal comes as a single message box, and the row count below shows the
                // type is still there.
                Assert.Equal(new[] { "Attention: This holiday type is in use by a calendar and cannot be deleted." }, answer.Texts);
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM tblHolidayType"));

            // a second type, which no calendar uses, selected in the grid: Delete and Save take it away
            Click(types, "tlsbtnAdd");
            Field<TextBox>(types, "txtHolidayType").Text = "Local";
            Click(types, "tlsbtnSave");
            Janus.Windows.GridEX.GridEX grid = Field<Janus.Windows.GridEX.GridEX>(types, "grdexMain");
            // The row is found by name, since nothing here fixes the grid's order.
            grid.Row = Enumerable.Range(0, grid.RowCount).Single(i => "Local".Equals(grid.GetRow(i).Cells["HoliDayName"].Value));
            Click(types, "tlsbtnDelete");
            Click(types, "tlsbtnSave");
            Assert.Equal(new object[] { "Official" }, Column("SELECT HoliDayName FROM tblHolidayType"));
        }

        [Fact]
        public void CalendarIsSavedWithHolidaysOnTheDaysClickedAndOnEveryFridayOfTheYear()
        {
            NewHolidayType();
            // Tab 0 holds the calendar control and its year viewer.
            UCCalenderControl calendar = OpenCalendarScreen<UCCalenderControl>(0);
            UCHolidaysViewer viewer = Field<UCHolidaysViewer>(calendar, "ucHolidaysViewer");
            Click(calendar, "tlsbtnAdd");
            Field<TextBox>(calendar, "txtCalenderName").Text = "Company";
            Field<TextBox>(calendar, "txtCAlenderDesc").Text = "Head office";
            Field<ComboBox>(calendar, "cmbHolidayType").SelectedIndex = 0;
            // Clicked days are (month, day): 1 January and 21 March.
            ClickDay(viewer, 1, 1);
            ClickDay(viewer, 3, 21);
            Field<CheckBox>(calendar, "chkFriday").Checked = true;
            Click(calendar, "tlsbtnSave");

            Assert.Equal(new object[] { "Company", "Head office" }, Row("SELECT CalendarName, Description FROM tblCalendar"));
            int year = DateTime.Now.Year;
            // The expected dates are every day of the current year (365 or 366) that is a Friday,
            // or 1 January, or 21 March, each taken once in date order.
            List<DateTime> expected = Enumerable.Range(0, new DateTime(year, 12, 31).DayOfYear).Select(d => new DateTime(year, 1, 1).AddDays(d))
                .Where(d => d.DayOfWeek == DayOfWeek.Friday || d == new DateTime(year, 1, 1) || d == new DateTime(year, 3, 21)).ToList();
            Assert.Equal(expected, Column("SELECT HoliDayDate FROM tblHoliDays ORDER BY HoliDayDate").Cast<DateTime>());
            // Every holiday saved carries the one type picked in cmbHolidayType.
            Assert.Equal(1, Count("SELECT COUNT(DISTINCT HoliDayTypeCode) FROM tblHoliDays"));
            // The main form's calendar combo is reloaded with the new calendar after the save.
            Assert.Equal(new[] { "Company" }, Field<ComboBox>(form, "cmbCalendar").Items.Cast<DataRowView>().Select(r => r["CalendarName"]));
        }

        [Fact]
        public void SecondCalendarIsRefusedByTheEdition()
        {
            // An existing calendar is enough for the Add button to be refused.
            db.Execute("INSERT INTO tblCalendar (CalendarName) VALUES ('Base')");
            UCCalenderControl calendar = OpenCalendarScreen<UCCalenderControl>(0);
            using (MessageBoxAnswer answer = new MessageBoxAnswer("OK"))
            {
                Click(calendar, "tlsbtnAdd");
                Assert.Single(answer.Texts);
                Assert.StartsWith("Calendar Definition: ", answer.Texts[0]);
            }
            // After the refusal the name box stays disabled and no second row is written.
            Assert.False(Field<TextBox>(calendar, "txtCalenderName").Enabled);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM tblCalendar"));
        }

        [Fact]
        public void CalendarEditRenamesItAndMarksDaysOfTheYearShownOnly()
        {
            int year = DateTime.Now.Year;
            int type = NewHolidayType();
            // 21 March is a holiday every year, and next year's row is read after this year's
            db.Execute("INSERT INTO tblCalendar (CalendarName) VALUES ('Base'); INSERT INTO tblHoliDays VALUES (SCOPE_IDENTITY(), @p0, @p1), (SCOPE_IDENTITY(), @p2, @p1), (SCOPE_IDENTITY(), @p3, @p1)",
                new DateTime(year, 1, 5), type, new DateTime(year, 3, 21), new DateTime(year + 1, 3, 21));
            UCCalenderControl calendar = OpenCalendarScreen<UCCalenderControl>(0);
            UCHolidaysViewer viewer = Field<UCHolidaysViewer>(calendar, "ucHolidaysViewer");
            // The viewer's grid has one row per month and one column per day, so Rows[0].Cells[5]
            // is 5 January; its Tag holds the type code.
            Assert.Equal(type, viewer.gridHoliday.Rows[0].Cells[5].Tag);
            Assert.Equal(type, viewer.gridHoliday.Rows[2].Cells[21].Tag);
            // Next moves the viewer to the next year, where 5 January is unmarked, so the cell's
            // Tag is null.
            typeof(UCHolidaysViewer).GetMethod("btnNext_Click", Private).Invoke(viewer, new object[] { null, EventArgs.Empty });
            Assert.Null(viewer.gridHoliday.Rows[0].Cells[5].Tag);
            Click(calendar, "tlsbtnEdit");
            Field<TextBox>(calendar, "txtCalenderName").Text = "Company";
            Field<ComboBox>(calendar, "cmbHolidayType").SelectedIndex = 0;
            // With next year shown, this click marks 10 February of next year. The expected list
            // keeps this year's rows and adds that day beside next year's 21 March.
            ClickDay(viewer, 2, 10);
            Click(calendar, "tlsbtnSave");

            Assert.Equal("Company", Scalar("SELECT CalendarName FROM tblCalendar"));
            Assert.Equal(new object[] { new DateTime(year, 1, 5), new DateTime(year, 3, 21), new DateTime(year + 1, 2, 10), new DateTime(year + 1, 3, 21) },
                Column("SELECT HoliDayDate FROM tblHoliDays ORDER BY HoliDayDate"));
        }

        [Fact]
        public void CalendarDeleteTakesItsHolidaysAndIsRefusedWhileAWorkGroupUsesIt()
        {
            int type = NewHolidayType();
            // "Base" is used by the work group "Night shift"; "Spare" is unused and has one
            // holiday.
            db.Execute("INSERT INTO tblCalendar (CalendarName) VALUES ('Base'); " +
                "INSERT INTO tblWorkingGroup (WorkGroupName, WorkGroupStartDate, WorkGroupPeriod, CalendarCode) VALUES ('Night shift', '2024-01-01', 7, SCOPE_IDENTITY()); " +
                "INSERT INTO tblCalendar (CalendarName) VALUES ('Spare'); INSERT INTO tblHoliDays VALUES (SCOPE_IDENTITY(), '2024-03-20', @p0)", type);
            UCCalenderControl calendar = OpenCalendarScreen<UCCalenderControl>(0);
            // Grid row 1 is taken to be "Spare", the second calendar inserted.
            Field<Janus.Windows.GridEX.GridEX>(calendar, "grdexMain").Row = 1;
            Click(calendar, "tlsbtnDelete");
            Click(calendar, "tlsbtnSave");
            Assert.Equal(new object[] { "Base" }, Column("SELECT CalendarName FROM tblCalendar"));
            // Deleting "Spare" also removed its holiday.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM tblHoliDays"));

            using (MessageBoxAnswer answer = new MessageBoxAnswer("OK"))
            {
                // With only "Base" left, Delete is refused with a message naming the work group,
                // and Save stays disabled.
                Click(calendar, "tlsbtnDelete");
                Assert.Single(answer.Texts);
                Assert.Contains("Night shift", answer.Texts[0]);
            }
            Assert.False(Field<ToolStripButton>(calendar, "tlsbtnSave").Enabled);
            Assert.Equal(new object[] { "Base" }, Column("SELECT CalendarName FROM tblCalendar"));
        }

        /// <summary>Opens Function setup → Calendar from the menu, shows the tab of the control asked for and waits for its load.</summary>
        T OpenCalendarScreen<T>(int tab) where T : Control
        {
            // The menu handler opens the screen, and the tab is then chosen so that control is the
            // one shown.
            typeof(frmMain).GetMethod("mnuCalendar_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            Field<TabControl>(form, "tabCalendarPages").SelectedIndex = tab;
            // The calendar control lives in the field "ucCalendar"; any other T is read from
            // "ucHolidayType".
            T control = Field<T>(form, typeof(T) == typeof(UCCalenderControl) ? "ucCalendar" : "ucHolidayType");
            WaitWhileBusy(control);
            return control;
        }

        void WaitWhileBusy(Control control)
        {
            // The wait gives up after 60 seconds, and the assert below then fails instead of the
            // test hanging.
            DateTime end = DateTime.Now.AddSeconds(60);
            while ("busy".Equals(control.Tag) && DateTime.Now < end)
            {
                // Posted callbacks run before DoEvents, so the work that clears the busy Tag gets
                // to the UI thread.
                uiThread.RunPosted();
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.NotEqual("busy", control.Tag);
        }

        /// <summary>A click on a toolbar button or button of the control.</summary>
        void Click(Control control, string name)
        {
            object item = control.GetType().GetField(name, Private).GetValue(control);
            // Toolbar buttons are ToolStripItems; anything else is cast to Button, so another
            // control type throws here.
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick(); else ((Button)item).PerformClick();
            WaitWhileBusy(control);
        }

        /// <summary>A click on the viewer's cell of the day (month row, day column).</summary>
        static void ClickDay(UCHolidaysViewer viewer, int month, int day)
        {
            // OnCellClick is protected, so it is invoked through reflection. The event's arguments
            // are (column, row): the day, then the month minus one.
            typeof(DataGridView).GetMethod("OnCellClick", Private).Invoke(viewer.gridHoliday, new object[] { new DataGridViewCellEventArgs(day, month - 1) });
        }

        static T Field<T>(object owner, string name)
        {
            // GetField looks on the runtime type only, and private fields declared on a base class
            // are not found.
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        int NewHolidayType()
        {
            db.Execute("INSERT INTO tblHolidayType (HoliDayName, HoliDayColor) VALUES ('Official', '255.255.0.0')");
            // Single holds because the constructor emptied tblHolidayType, so this is its only
            // row.
            return Convert.ToInt32(Scalar("SELECT HoliDayTypeCode FROM tblHolidayType"));
        }

        object Scalar(string query)
        {
            // Single throws unless the query returns exactly one row.
            return Column(query).Single();
        }

        int Count(string query)
        {
            return Convert.ToInt32(Scalar(query));
        }

        object[] Row(string query)
        {
            return db.Query(query).Rows.Cast<DataRow>().Single().ItemArray;
        }

        List<object> Column(string query)
        {
            return db.Query(query).Rows.Cast<DataRow>().Select(r => r[0]).ToList();
        }

        /// <summary>
        /// The program's one UI thread, as the test's thread: what a background worker posts back to it
        /// runs there while the test waits (under Mono every WindowsFormsSynchronizationContext posts to
        /// the thread that made the first one, which need not be this test's: none is installed meanwhile).
        /// </summary>
        sealed class UiThread : SynchronizationContext
        {
            /// <summary>
            /// Post is called from worker threads, so the queue must take concurrent adds.
            /// </summary>
            readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            /// <summary>
            /// Post only queues the callback, which then waits for RunPosted; Send is not
            /// overridden and runs at once on the calling thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                posted.Enqueue(delegate { d(state); });
            }

            public void RunPosted()
            {
                Action action;
                // Callbacks posted while the queue is being drained also run before this returns.
                while (posted.TryDequeue(out action))
                    action();
            }
        }

        /// <summary>Presses the named button of the first dialog that opens (the colour dialog).</summary>
        sealed class DialogAnswer : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks through the message loop, which keeps running while a modal
            /// dialog is open.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public DialogAnswer(string button)
            {
                timer.Tick += delegate
                {
                    // The modal forms are copied to a list first, because pressing a button can
                    // close a form and change Application.OpenForms.
                    foreach (Form open in Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList())
                    {
                        Button press = AllControls(open).OfType<Button>().FirstOrDefault(b => b.Text == button);
                        // The timer keeps ticking until disposal, so any modal dialog that has a
                        // button with this text gets it pressed.
                        if (press != null) press.PerformClick();
                    }
                };
                timer.Start();
            }

            static IEnumerable<Control> AllControls(Control parent)
            {
                // The search goes depth-first through all nested controls, since a dialog's
                // buttons can sit inside panels.
                foreach (Control child in parent.Controls)
                {
                    yield return child;
                    foreach (Control grandChild in AllControls(child))
                        yield return grandChild;
                }
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
