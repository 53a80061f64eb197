/*
 * Exposes the embedded application icon and images as static properties, so other code can fetch
 * them without going through the generated resource class directly. Each getter forwards to the
 * matching property of CpCommon.Properties.Resources.
 */
using CpCommon.Properties;
using System.Drawing;

namespace CpCommon.Common.Resources
{
    /// <summary>
    /// Class to make available application images
    /// </summary>
    public class Icons
    {
        /// <summary>
        /// Only icon exposed here; the toolbar and table pictures are grouped in Images below.
        /// </summary>
        public static System.Drawing.Icon AppIcon { get => CpCommon.Properties.Resources.AppIcon; }
    };
    /// <summary>
    /// Image resources for buttons and tables, each forwarded one-to-one to the Resources property
    /// of the same name.
    /// </summary>
    public class Images
    {
        public static System.Drawing.Image Clear { get => CpCommon.Properties.Resources.Clear; }
        public static System.Drawing.Image Copy { get => CpCommon.Properties.Resources.Copy; }
        public static System.Drawing.Image NewWindow { get => CpCommon.Properties.Resources.NewWindow; }
        public static System.Drawing.Image Log { get => CpCommon.Properties.Resources.Log; }
        public static System.Drawing.Image Filter { get => CpCommon.Properties.Resources.Filter; }
        public static System.Drawing.Image UserGroup { get => CpCommon.Properties.Resources.UserGroup; }

        public static System.Drawing.Image TableRow { get => CpCommon.Properties.Resources.TableRow; }
        public static System.Drawing.Image TableCell { get => CpCommon.Properties.Resources.TableCell; }
    };
}
