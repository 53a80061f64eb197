/*
 * Base ribbon form for CpCommon applications. It records itself as the main frame when
 * constructed. Once a derived form calls OnLoadInitialize, it creates the CptApplication helper,
 * hooks that helper to FormClosing, and registers itself as a log4net appender, so logging events
 * reach DoAppend and go on to CptApplication.TheApplication. LogEntryManager and LogWindow
 * delegate to the helper, so they need OnLoadInitialize to have run first. Several interface
 * members simply return null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using CpCommon.Common.Resources;
using CpTesterPlatform.CpCommon.Interfaces;
using CpTesterPlatform.CpCommon.Utilities;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

namespace CpCommon
{
    /// <summary>
    /// CpCommon support application container, implemented as a Form
    /// </summary>
    public partial class CpDxRibbonFormAppCommon
        : DevExpress.XtraBars.Ribbon.RibbonForm,
        CpTesterPlatform.CpCommon.ICpApplication,
        CpTesterPlatform.CpCommon.Interfaces.IFormApplication,
        log4net.Appender.IAppender
    {
        /// <summary>
        /// Every derived form logs through the one logger held by Log4NetWrapper.
        /// </summary>
        protected static log4net.ILog logger
        {
            get { return Log4NetWrapper.Logger; }
        }

        /// <summary>
        /// Holds the most recently constructed instance; constructing a second form replaces the
        /// first.
        /// </summary>
        public static CpDxRibbonFormAppCommon TheMainFrame
        {
            get;
            private set;
        }

        protected CpDxRibbonFormAppCommon():base()
        {
            TheMainFrame = this;
        }

        /// <summary>
        /// Null until OnLoadInitialize creates it.
        /// </summary>
        private CpTesterPlatform.CpCommon.CptApplication CpApplicationImpl
        {
            get;
            set;
        }

        /// <summary>
        /// After OnLoadInitialize this is the entry assembly's name; derived forms may set it
        /// themselves through the protected setter.
        /// </summary>
        public virtual string ApplicationName
        {
            get;
            protected set;
        }
        /// <summary>
        /// Null here; derived forms can override to supply a value.
        /// </summary>
        public virtual string RegistryLocation
        {
            get
            {
                return null;
            }
        }

        public string StatusBarText
        {
            get;
            set;
        }

        public System.Windows.Forms.Form TheApplicationForm
        {
            get
            {
                return null;
            }
        }

        //////////////////////////////////////////////////////////////////////////
        // - ILoggable implementation
        //////////////////////////////////////////////////////////////////////////
        public CpTesterPlatform.CpCommon.Utilities.LogEntryManager LogEntryManager
        {
            get
            {
                // Throws NullReferenceException if read before OnLoadInitialize has created the
                // helper.
                return CpApplicationImpl.LogEntryManager;
            }
        }

        /// <summary>
        /// The getter yields null while no helper exists, but the setter needs OnLoadInitialize to
        /// have run.
        /// </summary>
        public CpTesterPlatform.CpCommon.Interfaces.ILogWindow LogWindow { get => CpApplicationImpl?.LogWindow; set => CpApplicationImpl.LogWindow = value; }
    
        //////////////////////////////////////////////////////////////////////////
        // - IIconHolder implementation
        //////////////////////////////////////////////////////////////////////////
        public System.Drawing.Icon DefaultIcon
        {
            get
            {
                return null;
            }
        }

        //////////////////////////////////////////////////////////////////////////
        // - IHelpProvider implementation
        //////////////////////////////////////////////////////////////////////////
        public System.Windows.Forms.HelpProvider ContextHelp
        {
            get
            {
                return null;
            }
        }

        public string HelpFilePath
        {
            get
            {
                return null;
            }
        }
        //////////////////////////////////////////////////////////////////////////
        // - IAppender implementation
        //////////////////////////////////////////////////////////////////////////
        public void DoAppend(log4net.Core.LoggingEvent loggingEvent)
        {
            // Goes through the static TheApplication, not this form's own CpApplicationImpl.
            CpTesterPlatform.CpCommon.CptApplication.TheApplication.AddLogEntry(loggingEvent);
        }
        /// <summary>
        /// When log4net closes the appender, the form itself closes, which raises FormClosing and
        /// so the helper's OnApplicationClosing handler.
        /// </summary>
        void log4net.Appender.IAppender.Close()
        {
            Close();
        }
        /// <summary>
        /// The appender name is the form's Control.Name, so renaming one renames the other.
        /// </summary>
        string log4net.Appender.IAppender.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        /// <summary>
        /// Empty by default; derived forms override it to react to station events.
        /// </summary>
        public virtual void HandleStationEvent(CpTesterPlatform.CpCommon.Interfaces.IObservableEvent evt)
        {

        }
        /// <summary>
        /// Order matters: the helper must exist before it is hooked to FormClosing and before
        /// BasicConfigurator starts sending events to DoAppend.
        /// </summary>
        protected void OnLoadInitialize()
        {
            CpApplicationImpl = new CpTesterPlatform.CpCommon.CptApplication(this);
            FormClosing += CpApplicationImpl.OnApplicationClosing;
            // Attaches this form as an appender on the log4net root logger.
            log4net.Config.BasicConfigurator.Configure(this);

            // Example: an executable built as Foo.exe gives "Foo".
            ApplicationName = System.Reflection.Assembly.GetEntryAssembly().GetName().Name;
        }
    }
}
