/*
 * Loaded is 0 and therefore the default value; Closing is 1.
 */
namespace CpTesterPlatform.CpCommon.Utilities
{
    public enum DocumentChangeType
    {
        Loaded,
        Closing,
    }
}
