using System;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// We wanted to have a base interface for all views.
    /// </summary>
    [System.Runtime.InteropServices.Guid("69828838-8BAB-4BA7-8ED6-8D0EF17CA495")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.ComVisible(true)]
    public interface IView : IDisposable
    {
        IDocument Document { get; }
        /// <summary>
        /// The view redraws itself without changing the document.
        /// </summary>
        void QInvalidate();
        /// <summary>
        /// Reason records why the model update was requested.
        /// </summary>
        void UpdateModel(String reason);
    }
}
