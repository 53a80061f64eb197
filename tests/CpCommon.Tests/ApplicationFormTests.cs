/*
 * Tests that a form derived from CpDxRibbonFormAppCommon, initialized in its load handler, wires
 * up the shared application. Events published on the subject reach HandleStationEvent on the UI
 * thread, and closing publishes a Closing event and ends the subscription. Application members
 * forward to the form, and log lines reach the log window. Each test gets a freshly shown form;
 * Dispose takes it off log4net's root logger before disposing it, since the form is itself an
 * appender. Tests run one at a time because they share CptApplication.TheApplication and the
 * log4net repository.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CpTesterPlatform.CpCommon;
using CpTesterPlatform.CpCommon.Interfaces;
using CpTesterPlatform.CpCommon.Utilities;
using log4net.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CpCommon.Tests
{
    /// <summary>
    /// A program's main form, as a program writes it: OnLoadInitialize in its load handler.
    /// </summary>
    class StationForm : CpDxRibbonFormAppCommon
    {
        public readonly List<IObservableEvent> Received = new List<IObservableEvent>();
        /// <summary>
        /// Managed thread id of the last HandleStationEvent call, so a test can check which thread
        /// events arrive on.
        /// </summary>
        public int ReceivedOnThread;

        public StationForm()
        {
            Load += (s, e) => OnLoadInitialize();
        }

        public override void HandleStationEvent(IObservableEvent evt)
        {
            Received.Add(evt);
            ReceivedOnThread = Thread.CurrentThread.ManagedThreadId;
        }
    }

    class ListLogWindow : ILogWindow
    {
        /// <summary>
        /// Records each entry's message and the size passed with it, which the tests expect to
        /// equal the number of entries kept.
        /// </summary>
        public readonly List<(string Message, int Size)> Appended = new List<(string, int)>();

        public void Display(int size)
        {
        }

        public void AppendLog(LoggingEvent logEntry, int size)
        {
            Appended.Add((logEntry.RenderedMessage, size));
        }
    }

    public class ApplicationFormTests : IDisposable
    {
        readonly StationForm _form = new StationForm();

        public ApplicationFormTests()
        {
            _form.Show();
        }

        public void Dispose()
        {
            RemoveFromLog4net(_form);
            _form.Dispose();
        }

        /// <summary>
        /// Takes an appender off the root logger without closing it, so later tests do not see it.
        /// </summary>
        internal static void RemoveFromLog4net(log4net.Appender.IAppender appender)
        {
            var repository = (log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository(typeof(CpDxRibbonFormAppCommon).Assembly);
            repository.Root.RemoveAppender(appender);
        }

        /// <summary>
        /// Pumps the message loop every 10 ms until done holds or 10 seconds pass, then fails if it
        /// still does not. Work marshalled to the UI thread only runs while messages are pumped.
        /// </summary>
        static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        [Fact]
        public void EventPublishedOnTheSubjectReachesTheFormOnItsThread()
        {
            Assert.Empty(_form.Received);
            Assert.False(string.IsNullOrEmpty(_form.ApplicationName));

            // Published from a pool thread so the test can check that delivery is moved onto the
            // UI thread.
            Task.Run(() => CptApplication.TheApplication.ApplicationSubject.OnNext(new MyEvent()));

            PumpUntil(() => _form.Received.Count == 1);
            Assert.IsType<MyEvent>(_form.Received[0]);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, _form.ReceivedOnThread);
        }

        [Fact]
        public void ClosingPublishesClosingAndEndsTheSubscription()
        {
            var application = CptApplication.TheApplication;
            _form.Close();

            // Close alone must deliver the Closing event before returning; the later OnNext shows
            // the subscription has ended.
            var closing = Assert.IsType<ObservableApplicationEvent>(Assert.Single(_form.Received));
            Assert.Equal(ApplicationEventType.Closing, closing.EventType);
            application.ApplicationSubject.OnNext(new MyEvent());
            Assert.Single(_form.Received);
        }

        [Fact]
        public void CancelledClosingKeepsTheApplication()
        {
            var form = new StationForm();
            // Cancelling the close keeps the subscription, so the form sees both Closing and the
            // later MyEvent.
            form.FormClosing += (s, e) => e.Cancel = true;
            form.Show();
            form.Close();
            CptApplication.TheApplication.ApplicationSubject.OnNext(new MyEvent());

            Assert.Equal(2, form.Received.Count);
            Assert.IsType<MyEvent>(form.Received[1]);
            RemoveFromLog4net(form);
        }

        [Fact]
        public void ApplicationMembersReachTheForm()
        {
            CptApplication.TheApplication.StatusBarText = "Testing";
            Assert.Equal("Testing", _form.StatusBarText);
            Assert.Equal(Common.Resources.Icons.AppIcon.Size, CptApplication.TheApplication.DefaultIcon.Size);

            int actionThread = 0;
            CptApplication.TheApplication.RunBackgroundAction("work", () => actionThread = Thread.CurrentThread.ManagedThreadId, false);
            PumpUntil(() => actionThread != 0);
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, actionThread);
        }

        [Fact]
        public void LoggedLinesReachTheLogWindowOnceOneIsSet()
        {
            Log4NetWrapper.Logger.Info("before the window");
            // A line logged before any log window is set is not kept by the entry manager.
            Assert.Equal(0, _form.LogEntryManager.Count);

            var window = new ListLogWindow();
            _form.LogWindow = window;
            Log4NetWrapper.Logger.Info("first");

            Assert.Equal(("first", 1), window.Appended.Single());
        }

        [Fact]
        public void LogEntriesStopAtMaxNumLogEntries()
        {
            var window = new ListLogWindow();
            _form.LogWindow = window;
            var max = CptApplication.TheApplication.MaxNumLogEntries;
            for (int i = 0; i <= max; i++)
                Log4NetWrapper.Logger.Info(i);

            Assert.Equal(max, _form.LogEntryManager.Count);
            Assert.Equal((max.ToString(), max), window.Appended.Last());
        }
    }
}
