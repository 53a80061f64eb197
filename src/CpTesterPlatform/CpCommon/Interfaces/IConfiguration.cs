using System;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// Interface for all configuration tree items (e.g. root items) which can be saved and loaded.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8501C86A-61E7-4F92-B90A-1779CCF6AAF3")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.ComVisible(true)]
    public interface IConfiguration : ICloneable
    {
        /// <summary>
        /// QSave and QLoad take a file name and persist the whole configuration tree to and from
        /// that file.
        /// </summary>
        void QSave(string fileName);
        void QLoad(string fileName);
        
    }
}
