/*
 * Reads one card's swipes over a date range through CEngineQueries and one personnel code's leave
 * ceilings through the table adapter, then prints both to the console. When both reads come back
 * empty, it inserts two sample swipes and one ceiling row on the same connection string and reads
 * both again. The exit code is 1 when the swipes cannot be read and 0 otherwise.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using DatabaseManager;
using InOutControl.Base.DataLayer;
using InOutControl.Base.DataLayer.DSBasePersonelsInformationsTableAdapters;
using InOutControl.Base.DataLayer.Properties;

namespace InOutControlDataLayerExample
{
    /// <summary>
    /// Reads one person's swipes in a range of days and their leave ceilings through the 009 data layer.
    /// Arguments: connection string, card, personnel code, first day, last day (yyyy-MM-dd).
    /// A person with no swipes and no ceilings gets a few sample rows first.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Arguments are positional: each missing trailing one takes the default shown, so
            // giving the card also requires giving the connection string.
            string cs = args.Length > 0 ? args[0] : CostumSettings.ConnectionString;
            string card = args.Length > 1 ? args[1] : "1001";
            int personnelCode = args.Length > 2 ? int.Parse(args[2]) : 1;
            // ParseExact with the invariant culture accepts only the form "2024-03-01"; any other
            // form throws FormatException.
            DateTime from = args.Length > 3 ? DateTime.ParseExact(args[3], "yyyy-MM-dd", CultureInfo.InvariantCulture) : new DateTime(2024, 3, 1);
            DateTime to = args.Length > 4 ? DateTime.ParseExact(args[4], "yyyy-MM-dd", CultureInfo.InvariantCulture) : new DateTime(2024, 3, 31);

            // The adapters read the part's own setting; the engine queries take the string they are given.
            CostumSettings.ConnectionString = cs;
            var queries = new CEngineQueries(cs);
            var ceilingAdapter = new tblPersonnelLeavesTableAdapter();
            DataSet swipes = null;
            // swipes stays null until this call fills it through ref, so a false result must end
            // the run before Tables is read.
            if (!queries.GetPersonsInOutDataInRange(ref swipes, card, from, to))
            {
                Console.Error.WriteLine("The swipes could not be read from " + cs);
                return 1;
            }
            DSBasePersonelsInformations.tblPersonnelLeavesDataTable ceilings = ceilingAdapter.GetDataByPersonnelCode(personnelCode);
            // Sample rows are added only when both results are empty, so a person with either
            // swipes or ceilings is printed as found.
            if (swipes.Tables[0].Rows.Count == 0 && ceilings.Rows.Count == 0)
            {
                // Times are minutes since midnight, as the printout divides them: 475 prints 07:55
                // and 990 prints 16:30, both on the first day.
                foreach (int minute in new[] { 475, 990 })
                    SqlHelper.ExecuteNonQuery(cs, CommandType.Text, "INSERT INTO tblInOut (InOutCard, InOutDate, InOutTime) VALUES (@Card, @Date, @Time)",
                        new SqlParameter("@Card", card), new SqlParameter("@Date", from), new SqlParameter("@Time", minute));
                ceilingAdapter.Insert(personnelCode, 1, 2, 26, false, 0, true, true, false, 0, 1, 9);
                queries.GetPersonsInOutDataInRange(ref swipes, card, from, to);
                ceilings = ceilingAdapter.GetDataByPersonnelCode(personnelCode);
            }

            Console.WriteLine("Swipes of card {0} from {1:yyyy-MM-dd} to {2:yyyy-MM-dd}:", card, from, to);
            foreach (DataRow swipe in swipes.Tables[0].Rows)
            {
                // Unboxing with a short cast needs the column to come back as a 16-bit value;
                // another numeric type throws InvalidCastException.
                short minute = (short)swipe["InOutTime"];
                Console.WriteLine("  {0:yyyy-MM-dd} {1:00}:{2:00}  type {3}  device {4}", swipe["InOutDate"], minute / 60, minute % 60, swipe["InOutType"], swipe["DeviceNumber"]);
            }
            Console.WriteLine("Leave ceilings of personnel {0}:", personnelCode);
            foreach (DataRow ceiling in ceilings.Rows)
                Console.WriteLine("  leave {0}: {1} a month, {2} a year, {3} used", ceiling["LeaveCode"], ceiling["MonthlyUseCeil"], ceiling["YearlyUseCeil"], ceiling["Used"]);
            return 0;
        }
    }
}
