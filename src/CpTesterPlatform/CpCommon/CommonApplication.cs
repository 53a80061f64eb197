using System;
using System.Drawing;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Windows.Forms;
using CpTesterPlatform.CpCommon.Interfaces;
using log4net;

namespace CpTesterPlatform.CpCommon
{
    /// <summary>
    /// Base of the application: holds the event subject and the subscriptions that end when the
    /// application is disposed.
    /// </summary>
    public abstract class CommonApplication : ISubscribable
    {
        /// <summary>
        /// The form that hosts the application.
        /// </summary>
        public static Form TheOuterApplicationForm { get; set; }

        /// <summary>
        /// Events published here reach every subscriber.
        /// </summary>
        public Subject<IObservableEvent> ApplicationSubject { get; } = new Subject<IObservableEvent>();

        public virtual string ApplicationName => (TheOuterApplicationForm as IApplication)?.ApplicationName;
        public abstract string StatusBarText { get; set; }
        public abstract Icon DefaultIcon { get; }
        public abstract HelpProvider ContextHelp { get; }
        public abstract string RegistryLocation { get; protected set; }

        protected ILog Logger { get; }

        private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

        protected CommonApplication(ILog logger)
        {
            Logger = logger;
        }

        public void AddSubscription(IDisposable subscription)
        {
            _subscriptions.Add(subscription);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                _subscriptions.Dispose();
        }
    }
}
