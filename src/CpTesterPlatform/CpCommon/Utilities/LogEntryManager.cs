using System.Collections.Generic;
using log4net.Core;

namespace CpTesterPlatform.CpCommon.Utilities
{
    /// <summary>
    /// Keeps the newest log entries, at most the given number; the oldest is dropped first.
    /// </summary>
    public class LogEntryManager
    {
        private readonly int _maxNumLogEntries;
        private readonly Queue<LoggingEvent> _logEntries = new Queue<LoggingEvent>();

        public LogEntryManager(int maxNumLogEntries)
        {
            _maxNumLogEntries = maxNumLogEntries;
        }

        public int Count => _logEntries.Count;

        public void AddLogEntry(LoggingEvent logEntry)
        {
            _logEntries.Enqueue(logEntry);
            while (_logEntries.Count > _maxNumLogEntries)
                _logEntries.Dequeue();
        }
    }
}
