using System;

namespace CpTesterPlatform.CpCommon.Utilities
{
    /// <summary>
    /// Names the application an event concerns.
    /// </summary>
    public class ApplicationEventArgs : EventArgs
    {
        public ICpApplication Application { get; set; }

        public ApplicationEventArgs(ICpApplication application)
        {
            Application = application;
        }
    }
}
