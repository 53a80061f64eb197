/*
 * Holds shared file names, the application name and the date-time format as public static fields,
 * so they are read at runtime and can be reassigned by any code.
 */
namespace CpTesterPlatform.CpCommon
{
    /// <summary>
    /// CpTester에서 사용하는 전역 문자열 변수를 모아놓은 class.
    /// </summary>
    public class ClsGlobalStringForGeneral
    {
        public static string FILE_PARSER_DLL_NAME = "PsKGaudi.dll";

        public static string FILE_SYSTEM_CONFIGUE_NAME  = "CPTesterSystemConfigue.xml";
        public static string FILE_STATION_CONFIGUE_NAME = "CPTesterStationConfigue.xml";
        public static string FILE_HARDWARE_CONFIGUE_NAME = "CPTesterHardwareConfigue.xml";
        public static string FILE_CP_CONFIGUE_NAME = "CPTesterConfiguration.xml";

        public static string APP_NAME = "CP-Tester";

        public static string FORMAT_DATE_TIME = "yyyy-MM-dd-HH:mm:ss";
    }
}
