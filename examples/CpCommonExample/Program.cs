/*
 * A demo program whose main form has a button that publishes MyEvent on the application subject
 * and a list box that acts as its log window. The form's load handler initializes the application,
 * sets the log window and caption, then logs each command-line argument. HandleStationEvent writes
 * the received event's type name into the caption.
 */
using System;
using System.Windows.Forms;
using CpTesterPlatform.CpCommon;
using CpTesterPlatform.CpCommon.Interfaces;
using CpTesterPlatform.CpCommon.Utilities;
using CpTesterPlatform.CpCommon.Utilities.ExtensionMethods;
using log4net.Core;

namespace CpCommonExample
{
    /// <summary>
    /// Lists each log entry it is handed.
    /// </summary>
    class LogListBox : ListBox, ILogWindow
    {
        public void Display(int size)
        {
        }

        public void AppendLog(LoggingEvent logEntry, int size)
        {
            // Do runs the add on the list box's own thread and waits for it, because entries may
            // be appended from other threads.
            this.Do(() => Items.Add($"{size}: {logEntry.Level} {logEntry.RenderedMessage}"));
        }
    }

    class MainForm : CpCommon.CpDxRibbonFormAppCommon
    {
        public MainForm(string[] args)
        {
            var logWindow = new LogListBox { Dock = DockStyle.Fill };
            var publish = new Button { Text = "Publish MyEvent", Dock = DockStyle.Top };
            publish.Click += (s, e) => CptApplication.TheApplication.ApplicationSubject.OnNext(new MyEvent());
            Controls.Add(logWindow);
            Controls.Add(publish);
            Load += (s, e) =>
            {
                OnLoadInitialize();
                LogWindow = logWindow;
                Text = ApplicationName;
                foreach (var arg in args)
                    Log4NetWrapper.Logger.Info(arg);
            };
        }

        public override void HandleStationEvent(IObservableEvent evt)
        {
            Text = $"{ApplicationName}: {evt.GetType().Name} received";
        }
    }

    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new MainForm(args));
        }
    }
}
