/*
 * Reports whether a test-step parameter is absent: an empty string and the single dash placeholder
 * both count as empty, while null does not.
 */
namespace CpTesterPlatform.CpCommon
{
    public static class UtilParmHndl
    {
        public static bool IsEmptyParameter(string strInput)
        {
            if (strInput == string.Empty || strInput == ClsGlobalStringForTStep.CP_TS_PARM_EMPTY)
                return true;
            else
                return false;
        }
    }
}
