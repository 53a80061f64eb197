using CpTesterPlatform.CpCommon.Utilities;
using log4net.Core;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// Objects implementing this interface are able to log (usually because they use FileLogging and
    /// LogEntryManager).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ILoggable
    {
        /// <summary>
        /// Each entry goes to the LogEntryManager and, when LogWindow is set, to that window.
        /// </summary>
        LogEntryManager LogEntryManager { get; }
        ILogWindow LogWindow { get; set; }
        void AddLogEntry(LoggingEvent logEntry);
    }
}
