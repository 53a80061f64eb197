/*
 * Provides the application object that ties the hosting form to logging and to the application
 * event stream. The constructor publishes the instance as the static TheApplication, records the
 * outer form, emits a Loaded event and then subscribes, so later events go to the form's
 * HandleStationEvent. Status text, help and background actions are delegated to the outer form
 * cast to ICpApplication. Log entries are stored and shown only while both the manager and
 * LogWindow exist. Closing emits a Closing event and disposes the application unless the close was
 * cancelled.
 */
using log4net.Core;
using System;
using System.Windows.Forms;
using CpCommon;
using CpTesterPlatform.CpCommon.Interfaces;
using CpTesterPlatform.CpCommon.Utilities;
using CpTesterPlatform.CpCommon.Utilities.ExtensionMethods;
using System.Drawing;
using static CpCommon.Common.Resources.Icons;
using log4net;

namespace CpTesterPlatform.CpCommon
{
    /// <summary>
    /// This class represents the Cp Application which manages all events, commands,
    /// the main log window and global settings.
    /// </summary>
    public class CptApplication : CommonApplication, ICpApplication
    {
        public static CptApplication TheApplication { get; private set; }

        public Form TheApplicationForm => CommonApplication.TheOuterApplicationForm;

        /// <summary>
        /// Maximum number of visible log entries.
        /// </summary>
        [System.ComponentModel.Description("Maximum number of visible rows in log window.")]
        public int MaxNumLogEntries
        {
            get { return _maxNumLogEntries; }
            // Values below 1 are clamped, so 0 or -5 becomes 1.
            set { _maxNumLogEntries = System.Math.Max(1, value); }
        }


        public void RunBackgroundAction(string actionName, Action action, bool withProgressUI)
        {
            // Throws if the outer form does not implement ICpApplication, because
            // TheOuterApplication is then null.
            TheOuterApplication.RunBackgroundAction(actionName, action, withProgressUI);
        }

        /// <summary>
        /// The as-cast yields null when the form does not implement ICpApplication, and every
        /// member that delegates through it then throws.
        /// </summary>
        static public ICpApplication TheOuterApplication => CommonApplication.TheOuterApplicationForm as ICpApplication;
        public override string    StatusBarText
        {
            get { return TheOuterApplication.StatusBarText; }
            set { TheOuterApplication.StatusBarText = value; }
        }
        public override Icon DefaultIcon => AppIcon;

        /// <summary>
        /// Returns the current Help Provider of the outer application.
        /// </summary>
        public override HelpProvider ContextHelp => TheOuterApplication.ContextHelp;

        /// <summary>
        /// Read once by the constructor to size LogEntryManager; later changes to MaxNumLogEntries
        /// are not passed to the existing manager.
        /// </summary>
        private int _maxNumLogEntries = 1000;
        public override string RegistryLocation { get; protected set; } = @"Software\Brabevik\CpTester";

        private static ILog logger => Log4NetWrapper.Logger;

        public ILogWindow LogWindow { get; set; }
        /// <summary>
        /// Manages the log entries of the current session.
        /// </summary>
        public LogEntryManager LogEntryManager { get; private set; }

        public static bool ApplicationClosed { get; set; }


        public void AddLogEntry(LoggingEvent logEntry)
        {
            // store event
            if (LogEntryManager != null && LogWindow != null)
            {
                LogEntryManager.AddLogEntry(logEntry);

                // The count is read after the add, so the window receives the new total.
                LogWindow.AppendLog(logEntry, LogEntryManager.Count);
            }
        }

        public CptApplication(ICpApplication outerApplication) : base(logger)
        {
            // Assigned first, so a second instance replaces the static reference.
            TheApplication = this;
            CommonApplication.TheOuterApplicationForm = outerApplication as Form;

            logger.Info($"Creating CpApplication");
            // Whether OnApplicationEvent sees this Loaded event depends on ApplicationSubject's
            // replay behaviour, because the subscription is added only afterwards.
            ApplicationSubject.OnNext(new ObservableApplicationEvent(ApplicationEventType.Loaded));

            AddSubscription(ApplicationSubject.Subscribe(evt => OnApplicationEvent(evt)));
            // Created last, so AddLogEntry calls made during construction find no manager and are
            // ignored.
            LogEntryManager = new LogEntryManager(MaxNumLogEntries);
        }
        #region >>> IDisposable implementation >>>
        // Flag: Has Dispose already been called?
        private bool _disposed = false;

        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls log only once, while the base Dispose still
            // runs on every call.
            if (!_disposed)
            {
                if (disposing)
                {
                    logger.Info($"Disposing CpApplication");
                }

                _disposed = true;
            }
            // Call base class implementation.
            base.Dispose(disposing);
        }
        #endregion <<< IDisposable implementation  <<<


        #region >>> IEcfApplication implementation >>>
        // see also IDockable implementation!!


        public void OnApplicationClosing(object sender, FormClosingEventArgs e)
        {
            ApplicationSubject.OnNext(new ObservableApplicationEvent(ApplicationEventType.Closing));
            // If the close has already been cancelled, the application stays alive and is not
            // disposed.
            if (e.Cancel)
                return;
            Dispose();
        }

        #endregion <<< IEcfApplication implementation <<<

        #region >>> IDockable implementation >>>
        public void SaveDockLayout(string xml)
        {
            throw new NotImplementedException();
        }

        public void LoadDockLayout(string xml)
        {
            throw new NotImplementedException();
        }

        public void RemoveNamedDockContent(string dockName)
        {
            throw new NotImplementedException();
        }
        #endregion <<< IDockable implementation <<<
        private void OnApplicationEvent(IObservableEvent evt)
        {
            // The explicit cast throws InvalidCastException when the outer form is not a
            // CpDxRibbonFormAppCommon.
            TheOuterApplicationForm.Do(() => { ((CpDxRibbonFormAppCommon)TheOuterApplicationForm).HandleStationEvent(evt); });
        }

        private void OnEventTaskFinished(IObservableEvent evt)
        {
            TheOuterApplicationForm.Do(() =>
            {
                System.Console.WriteLine("Called");
            });
        }
    }
}
