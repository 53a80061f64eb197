using System;
using System.Windows.Forms;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// Interface for Applications which use WindowsForms.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IFormApplication : IApplication
    {
        /// <summary>
        /// The main Form, usable as the owner for dialogs and for UI-thread invocation.
        /// </summary>
        Form TheApplicationForm { get; }
        /// <summary>
        /// Background execution of arbitrary actions. 
        /// </summary>
        /// <param name="actionName"></param>
        /// <param name="action"></param>
        /// <param name="withProgressUI"></param>
        void RunBackgroundAction(string actionName, Action action, bool withProgressUI);
    }
}
