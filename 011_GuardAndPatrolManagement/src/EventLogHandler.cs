using System;
using System.Diagnostics;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// Writes the program's errors to the Windows event log ("Application"), one event source per
    /// form and method ("GuardAndPatrolManagement.frmMain.SaveE").
    /// </summary>
    public static class EventLogHandler
    {
        private const string LogName = "Application";

        public static void WriteLog(string message, EventLogEntryType type, string source)
        {
            try
            {
                if (!EventLog.SourceExists(source))
                    EventLog.CreateEventSource(source, LogName);
                EventLog.WriteEntry(source, message ?? string.Empty, type);
            }
            catch (Exception ex)
            {
                // No right to create the source, or no event log at all (Mono): the entry goes to
                // the trace listeners instead, and the caller carries on.
                Trace.WriteLine(source + ": " + message + " (" + ex.Message + ")", type.ToString());
            }
        }
    }
}
