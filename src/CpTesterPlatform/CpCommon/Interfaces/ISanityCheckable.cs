/*
 * CheckSanity returns a string and takes a flag to stop at the first error; SanityCheckables lists
 * nested checkable items.
 */
using System;
using System.Collections.Generic;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ISanityCheckable
    {
        string CheckSanity(Boolean stopOnFirstError);
        IEnumerable<ISanityCheckable> SanityCheckables { get; }
    }
}
