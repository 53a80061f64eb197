using System;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// For Dockable views. Currently those are only the IViews.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IDockable
    {
        /// <summary>
        /// The layout is exchanged as an XML string.
        /// </summary>
        void SaveDockLayout(String xml);
        void LoadDockLayout(String xml);
        void RemoveNamedDockContent(String dockName);
    }
}
