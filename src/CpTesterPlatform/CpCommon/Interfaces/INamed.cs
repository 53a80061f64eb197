/*
 * Gettable and settable Name, exposed to COM clients through a dual interface with a fixed Guid.
 */
using System;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    [System.Runtime.InteropServices.Guid("04C5219F-5E58-4094-B05C-A6D66D33B5D4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.ComVisible(true)]
    public interface INamed
    {
        string Name { get; set; }
    }
}
