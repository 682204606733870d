/*
 * Checks the attendance business layer in two ways. In memory, it covers time-range comparison and
 * subtraction over minute values, month start and end dates per culture, and disabling controls
 * from an access-level table. Against a database built from the data layer's script, it covers the
 * work-group delete check and the per-person shift-type report row. Database tests seed rows with
 * parameterised SQL through small helpers, then call the layer's own code. Every range is written
 * as start-end by Text, so each result is compared as a single string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DatabaseManager;
using General;
using InOutControl.Base.BusinessLayer;
using InOutControl.Base.DataLayer.Properties;
using Janus.Windows.ButtonBar;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Xunit;

namespace Tests.InOutControlBusinessLayer
{
    /// <summary>
    /// The business layer of the attendance engine (008): its time-range algebra, month ranges and access rights in
    /// memory, the work-group check and the shift-type report row against the SQL Server stand-in. It shares 009's
    /// connection-string setting with the data layer's tests, so the two do not run at once.
    /// </summary>
    [Collection("CostumSettings.ConnectionString")]
    public class InOutControlBusinessLayerTests
    {
        private const string Db = "dbInOutControlManagement";

        /// <summary>
        /// Each database test calls this once and disposes the result in its using block.
        /// </summary>
        private static SqlServerStandIn Start()
        {
            return SqlServerStandIn.Start("009_InOutControlBaseDataLayer/Database/dbInOutControlManagement.sql");
        }

        /// <summary>
        /// Formats ranges as "start-end" pairs joined by spaces. A null list gives an empty string,
        /// so a missing output compares like an empty one.
        /// </summary>
        private static string Text(IEnumerable ranges)
        {
            var parts = new List<string>();
            if (ranges != null)
                foreach (CTimeRange range in ranges)
                    parts.Add(range.Start + "-" + range.End);
            return string.Join(" ", parts);
        }

        private static void Execute(string cs, string sql, params object[] values)
        {
            var parms = new SqlParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
                parms[i] = new SqlParameter("@p" + i, values[i]);
            SqlHelper.ExecuteNonQuery(cs, CommandType.Text, sql, parms);
        }

        [Fact]
        public void RangesThatOverlapTouchContainAndMissEachOther()
        {
            CTimeRange[] overlap, rest;
            var day = new CTimeRange(480, 720);

            // Trace: 600-840 overlaps the right part of 480-720, giving overlap 600-720. The rest
            // is one piece on each side: 480-600 of the day, and 720-840 of the other range beyond
            // the day's end.
            TimeRangeCompareResult result = day.CompareWithRange(new CTimeRange(600, 840), out overlap, out rest);
            Assert.Equal(new[] { EnumOverlap.InLeft, EnumOverlap.OutRight }, result.NoneOverlapPosition);
            Assert.Equal("600-720", Text(overlap));
            Assert.Equal("480-600 720-840", Text(rest));

            // 720-780 only touches the day's end at 720, which counts as no overlap at all; the
            // range lies wholly to the right.
            result = day.CompareWithRange(new CTimeRange(720, 780), out overlap, out rest);
            Assert.Equal(0, result.OverlapCount);
            Assert.Equal(new[] { EnumOverlap.OutRight }, result.NoneOverlapPosition);

            // A range inside the day is reported as InMiddle. The rest is the two pieces of the
            // day left on either side.
            result = day.CompareWithRange(new CTimeRange(540, 600), out overlap, out rest);
            Assert.Equal(new[] { EnumOverlap.InMiddle }, result.OverlapPosition);
            Assert.Equal("540-600", Text(overlap));
            Assert.Equal("480-540 600-720", Text(rest));

            short length;
            // This overload returns only the overlap length: zero for 300-400, which lies wholly
            // to the left.
            result = day.CompareWithRange(new CTimeRange(300, 400), out length);
            Assert.Equal(new[] { EnumOverlap.OutLeft }, result.NoneOverlapPosition);
            Assert.Equal(0, length);
            // 420-900 covers all of 480-720, so the length is the full day, 720 - 480 = 240.
            day.CompareWithRange(new CTimeRange(420, 900), out length);
            Assert.Equal(240, length);
        }

        [Fact]
        public void ShiftAgainstTheDaysSwipesSplitsIntoPresenceAbsenceAndOutOfShift()
        {
            // Both lists are sorted and tagged with their type. The method compares them as two
            // kinds, not as one mixed list.
            var shift = new ArrayList { new CTimeRange(480, 720, EnumTimeRangeType.Shift), new CTimeRange(750, 960, EnumTimeRangeType.Shift) };
            // The first two swipes meet at 600 and stay separate pieces in the output; they are
            // not merged.
            var swipes = new ArrayList { new CTimeRange(465, 600, EnumTimeRangeType.NormalInOut), new CTimeRange(600, 705, EnumTimeRangeType.NormalInOut),
                new CTimeRange(990, 1050, EnumTimeRangeType.NormalInOut) };
            ArrayList both = new ArrayList(), onlyShift = new ArrayList(), onlySwipes = new ArrayList();

            // All three outputs are passed in empty and filled by the call.
            CTimeRange.CompareMultipleSortedRangesOfTwoKind(shift, swipes, ref both, ref onlyShift, ref onlySwipes);

            // Trace: swipes are clipped to the shift, so 465-600 gives 480-600 and 600-705 stays
            // whole. The shift then has 705-720 and 750-960 uncovered, while swipe parts before
            // 480 and after 960 go to onlySwipes.
            Assert.Equal("480-600 600-705", Text(both));
            Assert.Equal("705-720 750-960", Text(onlyShift));
            Assert.Equal("465-480 990-1050", Text(onlySwipes));
            // Each leftover piece keeps the type of the list it came from.
            Assert.Equal(EnumTimeRangeType.Shift, ((CTimeRange)onlyShift[1]).TimeRangeType);
            Assert.Equal(EnumTimeRangeType.NormalInOut, ((CTimeRange)onlySwipes[0]).TimeRangeType);
        }

        [Fact]
        public void SubtractionLeavesTwoPiecesOfTheRangesTypeAndSortsByLength()
        {
            var shift = new CTimeRange(480, 960, EnumTimeRangeType.Shift);

            // Cutting 720-750 out of 480-960 leaves two pieces. Both keep the Shift type of the
            // range being cut, not the MealTime type of the cut.
            ArrayList pieces = shift.GetSubtractedRangesFrom(new CTimeRange(720, 750, EnumTimeRangeType.MealTime));
            Assert.Equal("480-720 750-960", Text(pieces));
            foreach (CTimeRange piece in pieces)
                Assert.Equal(EnumTimeRangeType.Shift, piece.TimeRangeType);
            // A subtrahend that covers the whole range leaves an empty list.
            Assert.Empty(shift.GetSubtractedRangesFrom(new CTimeRange(400, 1000)));

            var ranges = new ArrayList { new CTimeRange(480, 720), new CTimeRange(750, 960), new CTimeRange(1000, 1020) };
            // The result depends on the list argument, not on shift. Trace: 700-800 trims 480-720
            // to 480-700 and 750-960 to 800-960, and leaves 1000-1020 untouched.
            ArrayList left = shift.SubtractMultipleRangesFromRange(ranges, new CTimeRange(700, 800));
            Assert.Equal("480-700 800-960 1000-1020", Text(left));
            // Sorting by length puts the shortest first: 20, then 160, then 220 minutes.
            left.Sort(CTimeRange.SortOnLegth());
            Assert.Equal("1000-1020 800-960 480-700", Text(left));
        }

        [Fact]
        public void MonthRangeInAPersianAndAnEnglishCulture()
        {
            DateTime start, end;
            var persian = new PersianCalendar();
            // The expected dates depend on the current Persian year, so they are computed from
            // DateTime.Now instead of fixed.
            int year = persian.GetYear(DateTime.Now);

            // The month number is read in the culture's own calendar: month 12 here is Persian,
            // and month 2 below is Gregorian.
            new CMonthRangesDates("fa-IR").CalculateGerorgianStartDateOfMonth(12, out start, out end);
            // In this culture the start carries a time of 12:00, which is the hour passed to
            // ToDateTime.
            Assert.Equal(persian.ToDateTime(year, 12, 1, 12, 0, 0, 0), start);
            Assert.Equal(12, persian.GetMonth(end));
            Assert.Equal(persian.GetDaysInMonth(year, 12), persian.GetDayOfMonth(end));

            new CMonthRangesDates("en-US").CalculateGerorgianStartDateOfMonth(2, out start, out end);
            Assert.Equal(new DateTime(DateTime.Now.Year, 2, 1), start);
            // Going back one day from the first of the next month gives February's true last day
            // in both leap and common years.
            Assert.Equal(new DateTime(DateTime.Now.Year, 3, 1).AddDays(-1), end);
        }

        [Fact]
        public void ControlsAreDisabledWhereAccessIsDenied()
        {
            var access = new DataSet();
            // The table name must equal CGeneral.AccessLevelTable, with one bool column per
            // IdentityItem name and a row keyed by IdentityName.
            DataTable table = access.Tables.Add(CGeneral.AccessLevelTable);
            table.Columns.Add("IdentityName", typeof(string));
            foreach (string item in new[] { "AddNew", "Modify", "Delete" })
                table.Columns.Add(item, typeof(bool));
            // For Calendar, AddNew and Delete are denied and Modify is allowed.
            table.Rows.Add("Calendar", false, true, false);
            var btnNew = new ToolStripButton();
            var btnEdit = new Button();
            var btnSave = new UIButton();
            var bar = new ButtonBar();
            var grid = new GridEX();
            // Each entry lists the controls for one right. A grid followed by an
            // EnumJanusGridAccess value names which grid permission to switch off.
            var logic = new List<KeyValuePair<CGeneral.IdentityItem, object[]>>
            {
                new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.AddNew, new object[] { btnNew, bar, grid, EnumJanusGridAccess.AllowAdd }),
                new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Modify, new object[] { btnEdit }),
                new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Delete, new object[] { btnSave, grid, EnumJanusGridAccess.AllowDelete }),
            };
            // Both permissions start as True, so the asserts below show the change made by the
            // call.
            grid.AllowAddNew = grid.AllowDelete = InheritableBoolean.True;

            // without the host's access-level data nothing is applied
            Assert.False(CommonData.cAccessLevel.ApplyAccessLevel(logic, "Calendar"));
            Assert.True(btnNew.Enabled);

            // With the data supplied, the call returns true and acts only on the denied rights.
            Assert.True(new CAccessLevel(access).ApplyAccessLevel(logic, "Calendar"));
            Assert.False(btnNew.Enabled);
            Assert.False(bar.Enabled);
            Assert.True(btnEdit.Enabled);
            Assert.False(btnSave.Enabled);
            Assert.Equal(InheritableBoolean.False, grid.AllowAddNew);
            Assert.Equal(InheritableBoolean.False, grid.AllowDelete);
            // The grid itself stays enabled; only its add and delete permissions are turned off.
            Assert.True(grid.Enabled);
            grid.Dispose();
            bar.Dispose();
        }

        [Fact]
        public void WorkGroupInUseIsRefused()
        {
            using (var sql = Start())
            {
                string cs = sql.ConnectionString(Db);
                // These inserts rely on identity codes starting at 1, since later rows refer to
                // work group 1 and calendar 1 by number.
                foreach (string name in new[] { "Office", "Night" })
                    Execute(cs, "INSERT INTO tblWorkGroups (WorkGroupName, WorkGroupStartDate, WorkGroupPeriod, CalendarCode) VALUES (@p0, @p1, 7, 1)",
                        name, new DateTime(2024, 3, 1));
                foreach (string card in new[] { "1001", "1002" })
                    Execute(cs, "INSERT INTO tblPersonalData (InOutCard, Name, Family, WorkGroupCode, WorkingPlaceCode, EmploymentTypeCode, " +
                        "EmploymentDate, EndOfEmployment) VALUES (@p0, 'Sara', 'Rad', 1, 1, 1, @p1, @p1)", card, new DateTime(2020, 1, 1));
                var manager = new CDataOperationManager(cs);

                // Both people were inserted in work group 1, and no one is in group 2.
                CheckResult inUse = manager.CanDoCommand(EnumDataOperationCommand.DeleteWorkGroup, 1);
                CheckResult free = manager.CanDoCommand(EnumDataOperationCommand.DeleteWorkGroup, 2);

                Assert.Equal(EnumAbility.No, inUse.enAbility);
                // objData is 2, matching the two personnel rows that refer to group 1.
                Assert.Equal(2, inUse.objData);
                Assert.Equal(EnumAbility.Yes, free.enAbility);
            }
        }

        [Fact]
        public void ShiftTypeRowTotalsThePersonsCalculatedItemsInTheRange()
        {
            using (var sql = Start())
            {
                string cs = sql.ConnectionString(Db);
                // Each entry is a day of the month, a calculated item code and its value. All rows
                // belong to personnel 7.
                object[][] items =
                {
                    new object[] { 1, 28, "Sara Rad" }, new object[] { 1, 21, "1001" }, new object[] { 1, 29, "P-7" },
                    new object[] { 1, 1, 420 }, new object[] { 1, 5, 60 }, new object[] { 1, 13, 30 }, new object[] { 1, 31, 10 },
                    new object[] { 1, 52, "Day" }, new object[] { 1, 40, 1 }, new object[] { 1, 17, 15 },
                    new object[] { 1, 55, 45 }, new object[] { 1, 54, 3 },
                    new object[] { 2, 1, 400 }, new object[] { 2, 5, 80 }, new object[] { 2, 19, "Absence" }, new object[] { 2, 52, "Night" },
                    new object[] { 2, 40, 2 }, new object[] { 2, 47, 20 }, new object[] { 2, 54, 1 }, new object[] { 2, 56, 25 },
                    new object[] { 9, 1, 999 },
                };
                foreach (object[] item in items)
                    Execute(cs, "INSERT INTO tblCalculationResult (PersonnelCode, CalculationDate, CalculatedItemCode, CalculatedValue) VALUES (7, @p0, @p1, @p2)",
                        new DateTime(2024, 3, (int)item[0]), item[1], item[2]);
                // FillShiftTypeTable takes no connection string, so it reads this static setting;
                // it has to be set first.
                CostumSettings.ConnectionString = cs;
                var shiftType = new CShiftType();
                shiftType.ReportDataSet.tblShiftTypeData.Rows.Add(1, "Day");
                // The second name is stored with a trailing space, yet the report row below shows
                // it without one.
                shiftType.ReportDataSet.tblShiftTypeData.Rows.Add(2, "Night ");
                // The fill reads the shift-type names from ReportDataDataSet, so it is pointed at
                // the same dataset.
                shiftType.ReportDataDataSet = shiftType.ReportDataSet;

                shiftType.FillShiftTypeTable(7, "2024-03-01", "2024-03-05");

                DataRow row = (DataRow)Assert.Single(shiftType.ReportDataSet.ShiftType.Rows);
                // Trace: Presence 820 is item 1 on day 1 plus day 2 (420 + 400), and LackOfWork
                // 140 is item 5 (60 + 80). Both values are summed into one row for the range.
                Assert.Equal(new object[] { 7, "Sara Rad", "1001", "P-7", 820, 140, 30, 10, 15, 20, 2, 45, 0, 25 },
                    new[] { "PersonnelCode", "Name", "CardNumber", "PersonnelNumber", "Presence", "LackOfWork", "OverTime", "Earning",
                        "NightWork", "WorkOnVacation", "Absence", "WorkOnFriday", "WorkOnThursday", "WorkOnOffday" }.Select(c => row[c]).ToArray());
                // Only two shift types exist, so the third name column stays DBNull.
                Assert.Equal(new object[] { "Day", 1, "Night", 2, DBNull.Value },
                    new[] { "ShiftType1Name", "ShiftType1Count", "ShiftType2Name", "ShiftType2Count", "ShiftType3Name" }.Select(c => row[c]).ToArray());
            }
        }
    }
}
