using System.Drawing;

namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// For Objects which provide their own controll icon.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IIconHolder
    {
        /// <summary>
        /// The icon an object provides for its own control.
        /// </summary>
        Icon DefaultIcon { get; }
    }
}
