/*
 * Two COM-visible dual interfaces with fixed Guids, which keep their COM identity stable across
 * builds. IApplication exposes the application name, a registry location and settable status-bar
 * text. IApplicationWithDocuments extends it with the active document and view, plus creating,
 * opening, closing and saving documents, where close and save report success as a bool.
 */
using System;
using System.Windows.Forms;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// Basic Application.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D6268C82-0609-40C9-B416-91409A07AD46")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.ComVisible(true)]
    public interface IApplication
    {
        string ApplicationName { get; }
        string RegistryLocation { get; }
        String StatusBarText { get; set; }
    }

    /// <summary>
    /// Application interface for applications which have documents.
    /// </summary>
    [System.Runtime.InteropServices.Guid("34C88331-A922-4338-920B-93A9585D4E00")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.ComVisible(true)]
    public interface IApplicationWithDocuments : IApplication
    {
        IDocument ActiveDocument { get; }
        IView ActiveView { get; }
        IDocument NewDocument(string documentType);
        IDocument OpenDocument(string filename);
        bool CloseDocument(IDocument document);
        bool Save();
        bool SaveAs(string filePath);
    }
}
