/*
 * Times are minutes since midnight, held as short; Time turns one into hh:mm and Print writes one
 * labelled line of ranges. Main first does the time arithmetic in memory, which needs no database.
 * Then it makes sure the work group exists before it asks CDataOperationManager whether that group
 * can be deleted. The program exits with 2 when no connection string is given and with 0
 * otherwise.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DatabaseManager;
using InOutControl.Base.BusinessLayer;

namespace InOutControlBusinessLayerExample
{
    /// <summary>
    /// Runs the 008 business layer on one day: the shift less its meal time against the day's swipes
    /// (CTimeRange), then asks whether a work group may be deleted (CDataOperationManager).
    /// Arguments: connection string of dbInOutControlManagement, work group code (1 without it).
    /// A database without that work group gets it, with one person in it, first.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Integer division splits the minutes, e.g. 705 gives 705/60 = 11 and 705%60 = 45, so
        /// "11:45"; values of 1440 or more are not wrapped (1500 gives "25:00").
        /// </summary>
        private static string Time(short minute) { return string.Format("{0:00}:{1:00}", minute / 60, minute % 60); }

        private static void Print(string title, ArrayList ranges)
        {
            Console.Write("  {0,-22}", title);
            foreach (CTimeRange range in ranges)
                Console.Write(" {0}-{1}", Time(range.Start), Time(range.End));
            Console.WriteLine();
        }

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: InOutControlBusinessLayerExample.exe <connection string> [work group code]");
                return 2;
            }
            string cs = args[0];
            // int.Parse throws when the second argument is not a number.
            int workGroupCode = args.Length > 1 ? int.Parse(args[1]) : 1;

            // The shift 08:00-16:00 less the meal 12:00-12:30, against the swipes of the day in pairs.
            CTimeRange shift = new CTimeRange(480, 960, EnumTimeRangeType.Shift);
            // The shift is 480-960 (08:00-16:00) and the meal is 720-750 (12:00-12:30). The pieces
            // of the shift that the meal leaves are what the swipes are compared against.
            ArrayList shiftParts = shift.GetSubtractedRangesFrom(new CTimeRange(720, 750, EnumTimeRangeType.MealTime));
            ArrayList swipes = new ArrayList();
            // 465-705 is 07:45-11:45 and 740-1010 is 12:20-16:50. The swipes begin before the
            // shift and end after it, so the data holds time outside the shift at both ends.
            swipes.Add(new CTimeRange(465, 705, EnumTimeRangeType.NormalInOut));
            swipes.Add(new CTimeRange(740, 1010, EnumTimeRangeType.NormalInOut));
            // The three result lists are created empty here and are passed by ref to receive the
            // comparison.
            ArrayList presence = new ArrayList(), absence = new ArrayList(), outOfShift = new ArrayList();
            CTimeRange.CompareMultipleSortedRangesOfTwoKind(shiftParts, swipes, ref presence, ref absence, ref outOfShift);
            Console.WriteLine("Shift 08:00-16:00 less the meal 12:00-12:30; swipes 07:45-11:45, 12:20-16:50:");
            Print("shift less meal", shiftParts);
            Print("present in shift", presence);
            Print("absent from shift", absence);
            Print("present out of shift", outOfShift);

            // COUNT(*) comes back boxed, and Convert.ToInt32 turns it into a number to test
            // against zero.
            if (Convert.ToInt32(SqlHelper.ExecuteScalar(cs, CommandType.Text, "SELECT COUNT(*) FROM tblWorkGroups WHERE WorkGroupCode = @Code",
                new SqlParameter("@Code", workGroupCode))) == 0)
            {
                // SCOPE_IDENTITY returns a decimal, which becomes the new code. It replaces the
                // code that was asked for, so the check below runs on the group just made.
                workGroupCode = Convert.ToInt32(SqlHelper.ExecuteScalar(cs, CommandType.Text,
                    "INSERT INTO tblWorkGroups (WorkGroupName, WorkGroupStartDate, WorkGroupPeriod, CalendarCode) VALUES (@Name, @Start, 7, 1); SELECT SCOPE_IDENTITY()",
                    new SqlParameter("@Name", "Office"), new SqlParameter("@Start", new DateTime(2024, 3, 1))));
                // The one person is tied to the new group, so the group is not empty when the
                // delete check runs.
                SqlHelper.ExecuteNonQuery(cs, CommandType.Text, "INSERT INTO tblPersonalData (InOutCard, Name, Family, WorkGroupCode, WorkingPlaceCode, " +
                    "EmploymentTypeCode, EmploymentDate, EndOfEmployment) VALUES (@Card, @Name, @Family, @Group, 1, 1, @From, @To)",
                    new SqlParameter("@Card", "1001"), new SqlParameter("@Name", "Sara"), new SqlParameter("@Family", "Rad"),
                    new SqlParameter("@Group", workGroupCode), new SqlParameter("@From", new DateTime(2020, 1, 1)), new SqlParameter("@To", new DateTime(2030, 1, 1)));
            }
            CheckResult result = new CDataOperationManager(cs).CanDoCommand(EnumDataOperationCommand.DeleteWorkGroup, workGroupCode);
            // The check's enAbility and objData are printed as they come back; the words around
            // objData come only from the format text.
            Console.WriteLine("Delete work group {0}: {1} ({2} personnel use it)", workGroupCode, result.enAbility, result.objData);
            return 0;
        }
    }
}
