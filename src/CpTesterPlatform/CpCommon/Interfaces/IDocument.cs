/*
 * Root document contract that joins naming, a note, sanity checking and disposal with a file path,
 * a settable Guid string, a dirty flag and save operations, exposed to COM under a fixed Guid.
 */
using System;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// Root Interface for all documents.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B16FBE94-A498-44E0-8060-170D61D22E97")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.ComVisible(true)]
    public interface IDocument : INamed, IDescribable, ISanityCheckable, IDisposable
    {
        string FilePath { get; }
        string GuidString { get; set; }
        string ProgramNote { get; set; }
        bool Dirty { get; set; }
        bool Save();
        bool SaveAs(string filePath);
    }
}
