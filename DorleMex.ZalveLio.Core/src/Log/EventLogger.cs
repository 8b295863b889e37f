using System.Diagnostics;

namespace DorleMex.ZalveLio.Core.Log
{
    /// <summary>
    /// Writes the services' entries to the Application event log under the given source, which
    /// is created on first use.
    /// </summary>
    public static class EventLogger
    {
        public static void AddInformation(string source, string message)
        {
            Add(source, message, EventLogEntryType.Information);
        }

        public static void AddError(string source, string message)
        {
            Add(source, message, EventLogEntryType.Error);
        }

        private static void Add(string source, string message, EventLogEntryType type)
        {
            if (!EventLog.SourceExists(source))
            {
                EventLog.CreateEventSource(source, "Application");
            }
            EventLog.WriteEntry(source, message, type);
        }
    }
}
