/*
 * Gives the program one shared log4net logger, named after this wrapper type.
 */
using log4net;

namespace CpTesterPlatform.CpCommon.Utilities
{
    /// <summary>
    /// The application's logger.
    /// </summary>
    public static class Log4NetWrapper
    {
        /// <summary>
        /// Set once by the static initializer, so every read returns the same logger.
        /// </summary>
        public static ILog Logger { get; } = LogManager.GetLogger(typeof(Log4NetWrapper));
    }
}
