using System.Windows.Forms;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// For Top Level Help context.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ITopLevelHelpProvider : IHelpProvider
    {
        /// <summary>
        /// Path to the help file used as the top-level help context.
        /// </summary>
        string HelpFilePath { get; }
    }
}
