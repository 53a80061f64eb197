/*
 * English is 0 and therefore the default value; Korean is 1.
 */
namespace CpTesterPlatform.CpCommon.Utilities
{
    public enum SupportedCultures
    {
        English, Korean
    }
}
