namespace CpTesterPlatform.CpCommon.Utilities
{
    /// <summary>
    /// One log entry as a record of the log window.
    /// </summary>
    public class LogRecord
    {
        public log4net.Core.LoggingEvent LogEntry { get; }

        public LogRecord(log4net.Core.LoggingEvent log)
        {
            LogEntry = log;
        }

        /// <summary>
        /// The entry's rendered message.
        /// </summary>
        public override string ToString()
        {
            return LogEntry.RenderedMessage;
        }
    }
}
