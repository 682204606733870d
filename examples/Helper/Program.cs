/*
 * Builds a WHERE text from three column conditions, prints it, and then logs the same text. The
 * log files take their names from one prefix, so the same prefix gives both paths at the end. Each
 * condition is added together with the operator that combines it with the others.
 */
using System;
using System.IO;
using Helper;
using NSpring.Logging;

namespace HelperExample
{
    /// <summary>
    /// Builds a search over patrol records with CSearchCondition and logs it through the files of
    /// CLoggerCreator (&lt;name&gt;_Engine.txt and &lt;name&gt;_Debug.txt in the folder given, or the
    /// current one).
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            CSearchCondition search = new CSearchCondition();
            search.AddColumnCondition(new ColumnCondition { ColumnName = "DeviceCode", ColumnValueType = typeof(string), Operator = EnumConditionOperator.Equal, ConditionValue1 = new[] { "1234", "5678" } }, EnumCombinationOperator.And);
            // DateTime.Today has no time part, so the bound is midnight seven days before today.
            search.AddColumnCondition(new ColumnCondition { ColumnName = "Date", ColumnValueType = typeof(DateTime), Operator = EnumConditionOperator.GreaterThanOrEqual, ConditionValue1 = DateTime.Today.AddDays(-7) }, EnumCombinationOperator.And);
            search.AddColumnCondition(new ColumnCondition { ColumnName = "AutoId", ColumnValueType = typeof(int), Operator = EnumConditionOperator.NotEqual, ConditionValue1 = 0 }, EnumCombinationOperator.Or);
            string where = search.GetSearchConditionString;
            Console.WriteLine("WHERE " + where);

            // With no argument the folder is ".", so the files land in the current folder under
            // the prefix HelperExample.
            string fileName = Path.Combine(args.Length > 0 ? args[0] : ".", "HelperExample");
            Logger logger = new CLoggerCreator(fileName).CreateLogger();
            logger.Log(CLoggerCreator.ClaculationEngineLevel, "Search", "WHERE " + where);
            logger.Log(Level.Debug, "Search", "3 column conditions");
            // The logger is closed before the paths are printed.
            logger.Close();
            // GetFullPath resolves the relative prefix against the current folder, so the printed
            // paths are absolute.
            Console.WriteLine("Log written to " + Path.GetFullPath(fileName + "_Engine.txt") + " and " + Path.GetFullPath(fileName + "_Debug.txt"));
        }
    }
}
