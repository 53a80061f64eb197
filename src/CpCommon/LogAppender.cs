/*
 * Adds three extra log fields: clock, notification and reason. LogAppender copies them from the
 * log4net context properties into each event. LogRecordCp wraps an event, exposes the fields as
 * display-named properties and puts them before its text form. The shared static names serve both
 * as context keys and as event property keys.
 */
using CpTesterPlatform.CpCommon.Utilities;

namespace CpCommon
{
    /// <summary>
    /// rolling file appender that adds clock, notification and reason properties
    /// </summary>
    public class LogAppender
        : log4net.Appender.RollingFileAppender
    {
        protected override void Append(log4net.Core.LoggingEvent loggingEvent)
        {
            base.Append(loggingEvent);

            // Notification and reason come from the per-thread context, while the clock comes from
            // the global context shared by all threads.
            loggingEvent.Properties[LogRecordCp.LogFieldNotification] = log4net.ThreadContext.Properties[LogRecordCp.LogFieldNotification];
            loggingEvent.Properties[LogRecordCp.LogFieldClock] = log4net.GlobalContext.Properties[LogRecordCp.LogFieldClock];
            loggingEvent.Properties[LogRecordCp.LogFieldReason] = log4net.ThreadContext.Properties[LogRecordCp.LogFieldReason];
        }
    }

    public class LogRecordCp
        : LogRecord
    {
        /// <summary>
        /// LogAppender and the getters below must use these same key strings.
        /// </summary>
        public static string LogFieldClock = "Clock";
        public static string LogFieldNotification = "Notification";
        public static string LogFieldReason = "Reason";

        [System.ComponentModel.DisplayName("Clock")]
        public long Clock
        {
            get
            {
                object theValue = LogEntry.Properties[LogFieldClock];
                // An absent clock reads as 0. A stored value of any type other than long throws
                // InvalidCastException when unboxed.
                return (theValue != null) ? (long)theValue : 0;
            }
        }

        [System.ComponentModel.DisplayName("Notification")]
        public string Notification
        {
            get
            {
                // Null when absent; a non-string value throws on the cast.
                return (string)LogEntry.Properties[LogFieldNotification];
            }
        }

        [System.ComponentModel.DisplayName("Reason")]
        public string Reason
        {
            get
            {
                return (string)LogEntry.Properties[LogFieldReason];
            }
        }

        public LogRecordCp(log4net.Core.LoggingEvent log) : base(log)
        {

        }

        /// <summary>
        /// Clock, notification and reason, each followed by a tab, then the base text. With none
        /// set this gives "0\t\t\t" plus the base text.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder theStringBuilder = new System.Text.StringBuilder();

            theStringBuilder.Append(Clock);
            theStringBuilder.Append("\t");
            theStringBuilder.Append(Notification);
            theStringBuilder.Append("\t");
            theStringBuilder.Append(Reason);
            theStringBuilder.Append("\t");

            theStringBuilder.Append(base.ToString());

            return theStringBuilder.ToString();
        }
    }
}
