/*
 * Exercises three helpers through their public calls: a builder that turns column conditions into
 * SQL WHERE text, a logger that writes to an event log kept as files in a temporary folder, and a
 * logger factory that splits messages into text files by level. Tests that touch files or
 * environment settings undo them in a finally block, so later tests start from a clean state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Helper;
using NSpring.Logging;
using Xunit;

namespace Tests.Helper
{
    public class HelperTests
    {
        [Fact]
        public void SearchConditionJoinsItsColumnConditionsIntoWhereText()
        {
            DateTime from = new DateTime(2024, 3, 5);
            // With Equal, a list value becomes an IN list; with NotEqual, a string value becomes
            // NOT IN over an N'' literal, as the expected text below shows.
            ColumnCondition code = new ColumnCondition { ColumnName = "Code", ColumnValueType = typeof(int), Operator = EnumConditionOperator.Equal, ConditionValue1 = new List<int> { 1, 2 } };
            ColumnCondition name = new ColumnCondition { ColumnName = "Name", ColumnValueType = typeof(string), Operator = EnumConditionOperator.NotEqual, ConditionValue1 = "O'Neil" };
            ColumnCondition date = new ColumnCondition { ColumnName = "Date", ColumnValueType = typeof(DateTime), Operator = EnumConditionOperator.GreaterThanOrEqual, ConditionValue1 = from };
            ColumnCondition amount = new ColumnCondition { ColumnName = "Amount", ColumnValueType = typeof(int), Operator = EnumConditionOperator.LessThan, ConditionValue1 = 10 };
            // A DontCare condition is accepted, but it leaves nothing in the generated text.
            ColumnCondition any = new ColumnCondition { ColumnName = "Any", ColumnValueType = typeof(string), Operator = EnumConditionOperator.DontCare, ConditionValue1 = "x" };
            CSearchCondition search = new CSearchCondition();
            // The first condition's combination operator (Or here) is never written out; each
            // later condition is prefixed by its own operator, so the text starts with no AND or
            // OR.
            Assert.True(search.AddColumnCondition(code, EnumCombinationOperator.Or));
            Assert.True(search.AddColumnCondition(name, EnumCombinationOperator.AndNot));
            Assert.True(search.AddColumnCondition(date, EnumCombinationOperator.And));
            Assert.True(search.AddColumnCondition(amount, EnumCombinationOperator.OrNot));
            Assert.True(search.AddColumnCondition(any, EnumCombinationOperator.And));
            // Adding the same ColumnCondition instance a second time returns false, whatever
            // operator comes with it.
            Assert.False(search.AddColumnCondition(code, EnumCombinationOperator.And));

            // The date literal uses ToShortDateString, so the expected text follows the current
            // culture's short date format.
            string dateText = "Date >= N'" + from.ToShortDateString() + "'";
            // Trace: AndNot gives AND plus NOT( ), OrNot gives OR plus NOT( ), and And gives only
            // AND. The apostrophe inside the string value is doubled within N'...'. Each part sits
            // in parentheses with the spacing shown.
            Assert.Equal("( Code in ( 1,2 ) )  AND (NOT( Name Not In ( N'O''Neil' ) ))  AND ( " + dateText + " )  OR (NOT( Amount < 10 )) ",
                search.GetSearchConditionString);

            // Removal succeeds once, and a second removal of the same condition returns false. The
            // date condition keeps its own AND prefix after the condition before it is gone.
            Assert.True(search.RemoveColumnCondition(name));
            Assert.False(search.RemoveColumnCondition(name));
            Assert.Equal("( Code in ( 1,2 ) )  AND ( " + dateText + " )  OR (NOT( Amount < 10 )) ", search.GetSearchConditionString);
        }

        /// <summary>On Mono's event log in a folder: a reserved name is refused with its " Log" too; a log written is deleted with its source.</summary>
        [Fact]
        public void WindowsEventLoggerRefusesReservedNamesAndDeletesItsLog()
        {
            // A random folder name keeps separate runs from sharing event-log files.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Set to local: plus a folder, this variable makes Mono's System.Diagnostics.EventLog
            // keep logs and sources as files under that folder, so no system event log is needed.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                Assert.Throws<ApplicationException>(() => new NSpring.Logging.Loggers.WindowsEventLogger("Application Log").Open());
                NSpring.Logging.Loggers.WindowsEventLogger logger = new NSpring.Logging.Loggers.WindowsEventLogger("Guard Log");
                logger.Log(Level.Warning, "test", "door open");
                logger.Close();
                // The entry is read back through a separate EventLog instance, so it must have
                // reached the files in the folder, not just the logger.
                Assert.Equal("door open", new System.Diagnostics.EventLog("Guard Log").Entries[0].Message);

                // DeleteEventLog takes the source name without the " Log" suffix. The next two
                // asserts show that both the log and the source are gone.
                Assert.True(NSpring.Logging.Loggers.WindowsEventLogger.DeleteEventLog("Guard"));
                Assert.False(System.Diagnostics.EventLog.Exists("Guard Log"));
                Assert.False(System.Diagnostics.EventLog.SourceExists("Guard"));
            }
            finally
            {
                // Clearing the variable and the folder in finally means a failed assert cannot
                // leave other tests on the file-backed log.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void LoggerFromCLoggerCreatorWritesEngineAndDebugFiles()
        {
            // The folder is never created here; the reads below succeed only because the logger
            // creates it.
            string folder = Path.Combine(Path.GetTempPath(), "helper-log-" + Guid.NewGuid().ToString("N"));
            string fileName = Path.Combine(folder, "Calculation");
            try
            {
                // The path works as a prefix: each output file adds its own suffix and .txt to it.
                Logger logger = new CLoggerCreator(fileName).CreateLogger();
                logger.Log(CLoggerCreator.ClaculationEngineLevel, "Engine", "total 42");
                logger.Log(Level.Debug, "Parser", "step 1");
                logger.Close();

                // The engine file holds only the message, padded with single spaces and without
                // its category. Each entry ends in \n.
                Assert.Equal(" total 42 \n", File.ReadAllText(fileName + "_Engine.txt"));
                // The debug file receives entries at both levels, each as category then message,
                // in the order they were logged.
                Assert.Equal("Engine total 42 \nParser step 1 \n", File.ReadAllText(fileName + "_Debug.txt"));
            }
            finally
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
