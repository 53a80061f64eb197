/*
 * Tests CpCommon.LogAppender, configured from XML in its own repository next to an appender that
 * keeps the last event. The file gets each message on its own line. LogRecordCp renders an event
 * as clock, notification, reason and message joined by tabs, taken from the context properties set
 * when it was logged.
 */
using System.IO;
using System.Xml;
using log4net;
using log4net.Core;
using Xunit;

namespace CpCommon.Tests
{
    /// <summary>
    /// Keeps the last event it is given, as the log window does.
    /// </summary>
    public class LastEventAppender : log4net.Appender.AppenderSkeleton
    {
        /// <summary>
        /// Static so the test can read the event after logging through the configured repository.
        /// </summary>
        public static LoggingEvent Last;

        protected override void Append(LoggingEvent loggingEvent)
        {
            Last = loggingEvent;
        }
    }

    public class LogAppenderTests
    {
        [Fact]
        public void LogFileIsWrittenAndRecordsCarryClockNotificationAndReason()
        {
            var file = Path.Combine(Path.GetTempPath(), "CpCommonLogAppenderTest.log");
            // Deleted first so the file holds only this run's lines.
            File.Delete(file);
            var config = new XmlDocument();
            config.LoadXml($@"<log4net>
  <appender name='File' type='CpCommon.LogAppender, CpCommon'>
    <file value='{file}' />
    <layout type='log4net.Layout.PatternLayout'><conversionPattern value='%message%newline' /></layout>
  </appender>
  <appender name='Last' type='CpCommon.Tests.LastEventAppender, CpCommon.Tests' />
  <logger name='Station' additivity='false'><appender-ref ref='File' /><appender-ref ref='Last' /></logger>
</log4net>");
            var repository = LogManager.CreateRepository("LogAppenderTests");
            log4net.Config.XmlConfigurator.Configure(repository, config.DocumentElement);
            var logger = LogManager.GetLogger("LogAppenderTests", "Station");

            GlobalContext.Properties["Clock"] = 42L;
            ThreadContext.Properties["Notification"] = "Started";
            ThreadContext.Properties["Reason"] = "Operator";
            logger.Info("step one");
            // Cleared after the first line so the second shows the defaults: clock 0 and empty
            // notification and reason.
            ThreadContext.Properties.Clear();
            GlobalContext.Properties.Remove("Clock");
            var record = new LogRecordCp(LastEventAppender.Last);
            logger.Info("step two");
            var bare = new LogRecordCp(LastEventAppender.Last);
            // Shutdown closes the appenders, so the file can be read afterwards.
            repository.Shutdown();

            Assert.Equal("42\tStarted\tOperator\tstep one", record.ToString());
            Assert.Equal("0\t\t\tstep two", bare.ToString());
            Assert.Equal(new[] { "step one", "step two" }, File.ReadAllLines(file));
        }
    }
}
