/*
 * Checks the attendance data layer against a database built from its SQL script. Each test seeds
 * rows through a parameterised INSERT helper, then reads them back through CEngineQueries, the
 * typed table adapters or an in-memory typed dataset. Tests that use adapters set the shared
 * static connection setting first, since the adapters take no connection string. Seeded rows refer
 * to one another by identity codes counted from 1, so the order of inserts matters. Queries that
 * fill a DataSet passed by ref put their result in Tables[0], replacing the previous call's data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DatabaseManager;
using InOutControl.Base.DataLayer;
using InOutControl.Base.DataLayer.DSBasePersonelsInformationsTableAdapters;
using InOutControl.Base.DataLayer.DSCyleriaPersonnelDataTableAdapters;
using InOutControl.Base.DataLayer.Properties;
using Xunit;

namespace Tests.InOutControlDataLayer
{
    /// <summary>
    /// The data layer of the attendance engine (009) against the SQL Server stand-in: each test puts
    /// its rows in a fresh dbInOutControlManagement and reads them back through the part's own code.
    /// </summary>
    [Collection("CostumSettings.ConnectionString")]
    public class InOutControlDataLayerTests
    {
        private const string Db = "dbInOutControlManagement";

        /// <summary>
        /// Every database test starts its own database from the same script and disposes it at the
        /// end of its using block.
        /// </summary>
        private static SqlServerStandIn Start()
        {
            return SqlServerStandIn.Start("009_InOutControlBaseDataLayer/Database/dbInOutControlManagement.sql");
        }

        /// <summary>INSERT INTO table (names) VALUES (@names), from name/value pairs.</summary>
        private static void Insert(string cs, string table, params object[] pairs)
        {
            // Even positions hold column names and odd positions hold values; integer division
            // ignores a trailing unpaired item.
            var names = Enumerable.Range(0, pairs.Length / 2).Select(i => (string)pairs[2 * i]).ToArray();
            // Each parameter is named after its column, so a column name cannot appear twice in
            // one call.
            var parms = Enumerable.Range(0, names.Length).Select(i => new SqlParameter("@" + names[i], pairs[2 * i + 1])).ToArray();
            // Table and column names go into the SQL text as they are; only the values are
            // parameters.
            SqlHelper.ExecuteNonQuery(cs, CommandType.Text, "INSERT INTO " + table + " (" + string.Join(", ", names) +
                ") VALUES (@" + string.Join(", @", names) + ")", parms);
        }

        private static int Count(string cs, string table, int personnelCode)
        {
            // Counts the rows of one person in a table that has a PersonnelCode column.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(cs, CommandType.Text, "SELECT COUNT(*) FROM " + table +
                " WHERE PersonnelCode = @PersonnelCode", new SqlParameter("@PersonnelCode", personnelCode)));
        }

        /// <summary>
        /// People get identity codes 1, 2, 3 in the order they are added. Every person joins work
        /// group 1 and differs only by card, name and the deleted flag.
        /// </summary>
        private static void AddPerson(string cs, string card, string name, bool deleted)
        {
            Insert(cs, "tblPersonalData", "InOutCard", card, "Name", name, "Family", "Rad", "WorkGroupCode", 1,
                "WorkingPlaceCode", 1, "EmploymentTypeCode", 1, "EmploymentDate", new DateTime(2020, 1, 1),
                "EndOfEmployment", new DateTime(2030, 1, 1), "DeleteFlag", deleted);
        }

        /// <summary>
        /// Every test date falls in one fixed month, so only the day varies.
        /// </summary>
        private static DateTime D(int day) { return new DateTime(2024, 3, day); }

        [Fact]
        public void MasterDataQueriesReadPersonnelWorkGroupsWorkingPeriodsShiftsAndHolidays()
        {
            using (var sql = Start())
            {
                string cs = sql.ConnectionString(Db);
                // Every seeded table starts at identity 1, which is why the inserts that follow
                // hard-code code 1 for calendar, group, period and shift.
                Insert(cs, "tblCalendar", "CalendarName", "Main");
                Insert(cs, "tblHoliDays", "CalendarCode", 1, "HoliDayDate", D(20), "HoliDayTypeCode", 1);
                Insert(cs, "tblWorkingPeriodType", "WorkingPeriodTypeName", "Day");
                Insert(cs, "tblWorkGroups", "WorkGroupName", "Office", "WorkGroupStartDate", D(1), "WorkGroupPeriod", 7, "CalendarCode", 1, "ShiftTypeCode", 1);
                Insert(cs, "tblWorkGroupCalculationParameters", "WorkGroupCode", 1, "COEFOfNightWork", 1.4);
                Insert(cs, "tblWorkingPeriod", "WorkingPeriodName", "Morning");
                Insert(cs, "tblWorkingPeriodCalculationParameters", "WorkingPeriodCode", 1, "MaximumLackOfWork", 30);
                Insert(cs, "tblCardingRange", "WorkingPeriodCode", 1, "CardingRangeStartTime", 420, "CardingRangeDuration", 660);
                Insert(cs, "tblShifts", "WorkingPeriodCode", 1, "ShiftName", "S1", "ShiftStartTime", 480, "ShiftEndTime", 960);
                Insert(cs, "tblWorkGroupWorkingPeriodJunktion", "WorkGroupCode", 1, "DayNumber", 1, "WorkingPeriodCode", 1);
                AddPerson(cs, "1001", "Ali", false);
                // This second person is marked deleted, and the personnel query leaves them out.
                AddPerson(cs, "1002", "Reza", true);
                Insert(cs, "tblPersonalCalculationParameters", "PersonalCode", 1, "NightWorkPermission", true);
                // Only the key is given, so the other parameters take their column defaults.
                Insert(cs, "tblPersonalCalculationParameters", "PersonalCode", 2);
                Insert(cs, "tblWorkGroupChange", "WorkGroupCode", 1, "PersonnelCode", 1, "GroupChangeStartDate", D(1), "GroupChangeEndDate", D(31));
                Insert(cs, "tblPersonnelWorkingPeriodChange", "PersonalCode", 1, "ChangeDate", D(2), "WorkingPeriodCode", 1, "WorkingPeriodLenght", 1, "WorkingPeriodDayNumber", 1);
                Insert(cs, "tblInOutCardChange", "PersonalCode", 1, "InOutCard", "0999", "InOutStartDate", D(1), "InOutEndDate", D(9), "ChangeByUserCode", 1, "ChangeDate", D(1));
                var queries = new CEngineQueries(cs);
                DataSet ds = null;

                Assert.True(queries.GetPersonalEssentialData(ref ds));
                // Single proves the deleted person is excluded; NightWorkPermission comes from the
                // joined parameter row.
                DataRow person = ds.Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Ali", person["Name"]);
                Assert.Equal(true, person["NightWorkPermission"]);
                Assert.True(queries.GetEssentialWorkGroupData(ref ds));
                DataRow group = ds.Tables[0].Rows.Cast<DataRow>().Single();
                // One row combines the group with its calendar, period type and night-work
                // coefficient, each from its own table.
                Assert.Equal(new object[] { "Office", "Main", "Day", 1.4 }, new[] { group["WorkGroupName"], group["CalendarName"], group["WorkingPeriodTypeName"], group["COEFOfNightWork"] });
                Assert.True(queries.GetWorkGroupChangeData(ref ds));
                Assert.Equal(1, ds.Tables[0].Rows[0]["PersonnelCode"]);
                Assert.True(queries.GetWorkGroupWorkingPeriodJuction(ref ds));
                // DayNumber comes back as a byte and the minute columns below as short, so the
                // expected values are cast to match.
                Assert.Equal((byte)1, ds.Tables[0].Rows[0]["DayNumber"]);
                Assert.True(queries.GetWorkingPeriodEssentialData(ref ds));
                // The period row carries its carding range start and its maximum lack of work,
                // each from a separate table.
                Assert.Equal(new object[] { "Morning", (short)420, (short)30 }, new[] { ds.Tables[0].Rows[0]["WorkingPeriodName"], ds.Tables[0].Rows[0]["CardingRangeStartTime"], ds.Tables[0].Rows[0]["MaximumLackOfWork"] });
                Assert.True(queries.GetWorkingPeriodChangeData(ref ds));
                Assert.Equal(D(2), ds.Tables[0].Rows[0]["ChangeDate"]);
                Assert.True(queries.GeInOutCardChange(ref ds));
                // The card is trimmed before comparing, so padding of a fixed-width column does
                // not matter.
                Assert.Equal("0999", ((string)ds.Tables[0].Rows[0]["InOutCard"]).Trim());
                Assert.True(queries.GetCardingRangeData(ref ds));
                Assert.Equal((short)660, ds.Tables[0].Rows[0]["CardingRangeDuration"]);
                Assert.True(queries.GetWorkingPeriodShiftJunktion(ref ds));
                // ShiftCode 1 is the one shift, linked through its WorkingPeriodCode.
                Assert.Equal(1, ds.Tables[0].Rows[0]["ShiftCode"]);
                Assert.True(queries.GetShiftData(ref ds));
                Assert.Equal(new object[] { "S1", (short)480, (short)960 }, new[] { ds.Tables[0].Rows[0]["ShiftName"], ds.Tables[0].Rows[0]["ShiftStartTime"], ds.Tables[0].Rows[0]["ShiftEndTime"] });
                // The holiday is matched on its exact day: day 20 finds it, and day 21 finds
                // nothing.
                Assert.True(queries.GetHolidayData(ref ds, 1, D(20)));
                Assert.Equal(1, ds.Tables[0].Rows.Count);
                Assert.True(queries.GetHolidayData(ref ds, 1, D(21)));
                Assert.Equal(0, ds.Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void SwipeQueriesReadOneCardInADayRangeAndInAMinuteWindow()
        {
            using (var sql = Start())
            {
                string cs = sql.ConnectionString(Db);
                // Each tuple is a card, a day and a minute of the day. Card 1001 has swipes on
                // days 1 to 3, and card 1002 has one on day 1.
                foreach (var swipe in new[] { Tuple.Create("1001", 1, 480), Tuple.Create("1001", 1, 1000), Tuple.Create("1001", 2, 470), Tuple.Create("1001", 3, 500), Tuple.Create("1002", 1, 490) })
                    Insert(cs, "tblInOut", "InOutCard", swipe.Item1, "InOutDate", D(swipe.Item2), "InOutTime", swipe.Item3, "DeviceNumber", 7);
                var queries = new CEngineQueries(cs);
                DataSet ds = null;

                // Trace: the range covers days 1 and 2 inclusive for card 1001 only, so 480 and
                // 1000 come from day 1 and 470 from day 2. The day-3 swipe and the other card are
                // left out.
                Assert.True(queries.GetPersonsInOutDataInRange(ref ds, "1001", D(1), D(2)));
                Assert.Equal(new short[] { 480, 1000, 470 }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => (short)r["InOutTime"]));

                // From minute 600 of the first day to minute 480 of the second: the night between them.
                var engine = new DSBaseCalculationEngine();
                // Trace: minute 480 on day 1 is before the 600 start and drops out; 1000 on day 1
                // and 470 on day 2 stay inside.
                Assert.True(queries.GetInOutDataInSpecifiedRange(engine, "1001", D(1).AddHours(10), D(2).AddHours(23), 600, 480));
                // Two rows come back, one for each day, in date order.
                Assert.Equal(new[] { D(1), D(2) }, engine.tblBaseEngineSelectInOutInRange.Rows.Cast<DSBaseCalculationEngine.tblBaseEngineSelectInOutInRangeRow>().Select(r => r.InOutDate));
                Assert.Equal(7, ((DSBaseCalculationEngine.tblBaseEngineSelectInOutInRangeRow)engine.tblBaseEngineSelectInOutInRange.Rows[0]).DeviceNumber);

                // The same minute window through the DataSet overload gives the same two swipes.
                Assert.True(queries.GetPersonsInOutData(ref ds, "1001", D(1), D(2), 600, 480));
                Assert.Equal(new short[] { 1000, 470 }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => (short)r["InOutTime"]));
            }
        }

        [Fact]
        public void LeaveQueriesReadDailyAndHourlyLeavesOnADayInARangeAndSinceTheYearStart()
        {
            using (var sql = Start())
            {
                string cs = sql.ConnectionString(Db);
                // Person 1 has a leave from day 5 to 7 with code 2 and one on day 20 with code 3;
                // person 2's leave is only there to be excluded.
                Insert(cs, "tblDailyLeave", "PersonalCode", 1, "LeaveStartDate", D(5), "LeaveEndDate", D(7), "LeaveType", 1, "LeaveCode", 2, "ExportDate", D(4));
                Insert(cs, "tblDailyLeave", "PersonalCode", 1, "LeaveStartDate", D(20), "LeaveEndDate", D(20), "LeaveType", 1, "LeaveCode", 3, "ExportDate", D(4));
                Insert(cs, "tblDailyLeave", "PersonalCode", 2, "LeaveStartDate", D(6), "LeaveEndDate", D(6), "LeaveType", 1, "LeaveCode", 2, "ExportDate", D(4));
                Insert(cs, "tblHourlyLeave", "PersonalCode", 1, "LeaveDate", D(6), "FromTime", 600, "ToTime", 660, "LeaveType", 2, "LeaveCode", 4, "ExportDate", D(4));
                Insert(cs, "tblHourlyLeave", "PersonalCode", 1, "LeaveDate", D(12), "FromTime", 540, "ToTime", 600, "LeaveType", 2, "LeaveCode", 4, "ExportDate", D(4));
                var queries = new CEngineQueries(cs);
                DataSet ds = null;

                // Day 6 falls inside the 5 to 7 leave, so that leave is found even though neither
                // of its ends is day 6.
                Assert.True(queries.GetPersonnelDailyLeaveInDate(ref ds, 1, D(6)));
                Assert.Equal(2, ds.Tables[0].Rows.Cast<DataRow>().Single()["LeaveCode"]);
                // Days 1 to 10 hold only the 5 to 7 leave; the day-20 leave and person 2's leave
                // fall out.
                Assert.True(queries.GetPersonnelDailyLeaveInDateRanges(ref ds, 1, D(1), D(10)));
                Assert.Equal(1, ds.Tables[0].Rows.Count);
                // The time of day on the argument does not stop the day-6 hourly leave from
                // matching.
                Assert.True(queries.GetPersonnelHourlyLeaveInDate(ref ds, 1, D(6).AddHours(9.5)));
                Assert.Equal((short)600, ds.Tables[0].Rows.Cast<DataRow>().Single()["FromTime"]);
                Assert.True(queries.GetPersonnelHourlyLeaveInDateRanges(ref ds, 1, D(1), D(31)));
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                // Exactly one code-3 row and one code-4 row come back; the code-2 leave is not
                // among them.
                Assert.True(queries.GetPersonnelExportedPermissions(ref ds, 1, D(10)));
                Assert.Equal(new[] { 3, 4 }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["LeaveCode"]).OrderBy(c => c));
            }
        }

        [Fact]
        public void DeleteQueriesRemoveOnlyThePersonsResultsInThePeriod()
        {
            using (var sql = Start())
            {
                string cs = sql.ConnectionString(Db);
                // Each tuple is a person and a day. Person 1 has days 1, 5 and 10, and person 2
                // has day 2, in all three result tables.
                foreach (var row in new[] { Tuple.Create(1, 1), Tuple.Create(1, 5), Tuple.Create(1, 10), Tuple.Create(2, 2) })
                {
                    Insert(cs, "tblCalculationResult", "PersonnelCode", row.Item1, "CalculationDate", D(row.Item2), "CalculatedItemCode", 1);
                    Insert(cs, "tblCalculatedLeaves", "PersonnelCode", row.Item1, "CalculationDate", D(row.Item2), "LeaveCode", 2, "LeaveAmount", 60);
                    Insert(cs, "tblCalculatedDuties", "PersonnelCode", row.Item1, "CalculationDate", D(row.Item2), "DutyCode", 3, "DutyAmount", 60);
                }
                var queries = new CEngineQueries(cs);

                // Each delete is for person 1 over days 1 to 5, with both ends included.
                Assert.True(queries.DeleteCalculatedItems(1, D(1), D(5)));
                Assert.True(queries.DeleteCalculatedLeaves(1, D(1), D(5)));
                Assert.True(queries.DeleteCalculatedDuties(1, D(1), D(5)));
                // Person 1 keeps only the day-10 row, which shows the day-5 row was removed.
                // Person 2's row inside the same days is untouched.
                foreach (string table in new[] { "tblCalculationResult", "tblCalculatedLeaves", "tblCalculatedDuties" })
                    Assert.Equal(new[] { 1, 1 }, new[] { Count(cs, table, 1), Count(cs, table, 2) });
            }
        }

        [Fact]
        public void LeaveCeilingAdapterInsertsReadsUpdatesAndDeletesAPersonsCeilings()
        {
            using (var sql = Start())
            {
                // The adapter takes its connection from this static setting, which is why the test
                // class shares a collection with the business-layer tests.
                CostumSettings.ConnectionString = sql.ConnectionString(Db);
                var adapter = new tblPersonnelLeavesTableAdapter();
                // Two ceilings go in for person 1, with leave codes 2 and 3, and one goes in for
                // person 2.
                adapter.Insert(1, 2, 3, 30, false, 0, true, true, false, 5, 1, 10);
                adapter.Insert(1, 3, 2, 20, true, 0, false, false, true, 0, 0, 0);
                adapter.Insert(2, 2, 3, 30, false, 0, true, true, false, 5, 1, 10);

                DSBasePersonelsInformations.tblPersonnelLeavesDataTable ceilings = adapter.GetDataByPersonnelCode(1);
                Assert.Equal(new[] { 2, 3 }, ceilings.Rows.Cast<DataRow>().Select(r => (int)r["LeaveCode"]).OrderBy(c => c));
                // The code-2 row is picked by filter, since the order of the returned rows is not
                // checked.
                DataRow ceiling = ceilings.Select("LeaveCode = 2")[0];
                Assert.Equal(5, ceiling["TransmittedYearCeil"]);
                ceiling["Used"] = 4;
                // Update writes back only the changed row, so one row is affected.
                Assert.Equal(1, adapter.Update(ceilings));
                // Delete is given the same values the code-3 row was inserted with, and it matches
                // exactly that one row.
                Assert.Equal(1, adapter.Delete(1, 3, 2, 20, true, 0, false, false, true, 0, 0, 0));

                var ds = new DSBasePersonelsInformations();
                adapter.FillByPersonnelCode(ds.tblPersonnelLeaves, 1);
                // Refilling shows that only the code-2 row is left, with the updated Used value
                // saved.
                Assert.Equal(4, ds.tblPersonnelLeaves.Rows.Cast<DataRow>().Single()["Used"]);
            }
        }

        [Fact]
        public void PersonalDataAdapterListsActivePersonnelFeedersAndParentsOfStudents()
        {
            using (var sql = Start())
            {
                string cs = sql.ConnectionString(Db);
                CostumSettings.ConnectionString = cs;
                AddPerson(cs, "1001", "Ali", false);
                AddPerson(cs, "1002", "Sara", false);
                AddPerson(cs, "1003", "Reza", true);
                // Feeders are persons 2 and 3, but person 3 is deleted; person 1 has a student
                // entry.
                Insert(cs, "tblCyleriaBabyFeederList", "PersonnelCode", 2);
                Insert(cs, "tblCyleriaBabyFeederList", "PersonnelCode", 3);
                Insert(cs, "tblRenbetorStudentsData", "PersonnelCode", 1);
                var adapter = new tblPersonalDataTableAdapter();
                var ds = new DSCyleriaPersonnelData();

                // Fill lists only the two persons not marked deleted.
                adapter.Fill(ds.tblPersonalData);
                Assert.Equal(new[] { "Ali", "Sara" }, ds.tblPersonalData.Rows.Cast<DataRow>().Select(r => (string)r["Name"]).OrderBy(n => n));
                // Each fill replaces the table's rows, so the single-row asserts hold after an
                // earlier fill. Only the non-deleted feeder remains.
                adapter.FillByFeeders(ds.tblPersonalData);
                Assert.Equal("Sara", ds.tblPersonalData.Rows.Cast<DataRow>().Single()["Name"]);
                // The person with a student entry is the only one listed.
                adapter.FillWithChilds(ds.tblPersonalData);
                Assert.Equal("Ali", ds.tblPersonalData.Rows.Cast<DataRow>().Single()["Name"]);
            }
        }

        [Fact]
        public void WorkingPeriodDataSetFindsAPeriodByKeyWithTheSpanOfItsShifts()
        {
            // No database is used here; the dataset and its relation between periods and shifts
            // work in memory.
            var ds = new DSBaseWorkingPeriodShift();
            DSBaseWorkingPeriodShift.tblBaseWorkingPeriodRow morning = ds.tblBaseWorkingPeriod.AddtblBaseWorkingPeriodRow("Morning", null, "12:30", "12:00", 2, null, null, "00:15", null, 0, 1, false);
            ds.tblBaseWorkingPeriod.AddtblBaseWorkingPeriodRow("Night", null, null, null, 1, null, null, null, null, 0, 1, false);
            // The code is assigned by the dataset when the row is added and is read back to link
            // the shifts.
            int code = (int)morning["WorkingPeriodCode"];
            // The first column is left null and filled by the dataset; the second ties each shift
            // to the Morning period.
            ds.tblBaseShifts.Rows.Add(null, code, "S1", null, "08:00", "12:00");
            ds.tblBaseShifts.Rows.Add(null, code, "S2", null, "13:00", "16:00");

            DSBaseWorkingPeriodShift.tblBaseWorkingPeriodRow found = ds.tblBaseWorkingPeriod.FindByWorkingPeriodCode(code);
            Assert.Same(morning, found);
            // These values come from the child shifts, S1's start and S2's end, not from the
            // strings passed to the Add call.
            Assert.Equal(new[] { "08:00", "16:00" }, new[] { found.ShiftStartTime, found.ShiftEndTime });
            // The Night period has no shifts, so this count is exactly the two shifts added to
            // Morning.
            Assert.Equal(2, found.GettblBaseShiftsRows().Length);
        }
    }
}
