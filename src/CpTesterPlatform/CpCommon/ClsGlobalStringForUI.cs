/*
 * Declares an internal class that has only an empty constructor.
 */
namespace CpTesterPlatform.CpCommon
{
    class ClsGlobalStringForUI
    {
        public ClsGlobalStringForUI()
        {
        }
    }
}
