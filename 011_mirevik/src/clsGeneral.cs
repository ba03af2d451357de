using System;
using System.Diagnostics;

namespace mirevik
{
    /// <summary>
    /// The program's event-log helper (a control's Dispose calls it): an error is written to the
    /// trace listeners and to the Windows application event log under the source the caller names.
    /// </summary>
    public static class clsGeneral
    {
        public enum enumEventLogType { Disposing }

        public static void logWindowsEvent(string source, Exception ex, enumEventLogType type, string paramDescriptions)
        {
            string message = type + " failed: " + ex.Message + Environment.NewLine + paramDescriptions + Environment.NewLine + ex.StackTrace;
            Trace.TraceError(message);
            // Writing needs the source to be registered; where it is not, the trace above is the record.
            try { EventLog.WriteEntry(source, message, EventLogEntryType.Error); } catch (Exception) { }
        }
    }
}
