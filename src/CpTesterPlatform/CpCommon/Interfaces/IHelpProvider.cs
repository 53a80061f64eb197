using System.Windows.Forms;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// For Controls which provide a help context.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IHelpProvider
    {
        /// <summary>
        /// Help context shared by controls implementing this interface.
        /// </summary>
        System.Windows.Forms.HelpProvider ContextHelp { get; }
    }
}
