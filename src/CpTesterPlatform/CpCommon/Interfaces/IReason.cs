/*
 * A read-only Reason string, exposed to COM clients through a dual interface with a fixed Guid.
 */
using System;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    [System.Runtime.InteropServices.Guid("23F6D92B-C060-4958-8CEE-298E79EB37DF")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.ComVisible(true)]
    public interface IReason
    {
        string Reason { get; }
    }
}
