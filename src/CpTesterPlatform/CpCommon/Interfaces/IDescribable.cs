using System;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// Base Interface for objects which can be described by a String (also for DataInterfaces).
    /// </summary>
    [System.Runtime.InteropServices.Guid("4090748C-2912-4BD2-8E70-6900E20F594F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.ComVisible(true)]
    public interface IDescribable
    {
        /// <summary>
        /// Free-text description, shared through IDocument by all documents.
        /// </summary>
        string Note { get; set; }
    }

}
