/*
 * Any use of Display raises an Obsolete warning at build time that points to AppendLog.
 */
using log4net.Core;
using System;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ILogWindow
    {
        [Obsolete("Use AppendLog")]
        void Display(int size);
        void AppendLog(LoggingEvent logEntry, int size);
    }
}
