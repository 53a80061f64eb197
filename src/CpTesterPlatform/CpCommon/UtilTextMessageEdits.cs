/*
 * Routes a text message to the console in a chosen color, to an optional UEventOutput handler and
 * to the log4net logger, filtered by the global PrintLogLevel threshold.
 */
using System;
using log4net;
using CpTesterPlatform.CpCommon.Utilities;

namespace CpTesterPlatform.CpCommon
{
    public static class UtilTextMessageEdits
    {       
        public static CpDefineEnumDebugPrintLogLevel PrintLogLevel { get; set; } = CpDefineEnumDebugPrintLogLevel.DEBUG;

        /// <summary>
        /// Public field; assign a handler to mirror every printed message, with its color and
        /// level, to another output.
        /// </summary>
        public static UEventHandlerOutput UEventOutput = null;

        private static ILog logger => Log4NetWrapper.Logger;
        /// <summary>
        /// 콘솔로 텍스트 메시지 출력
        /// </summary>
        /// <param name="strMessage"> 콘솔로 출력하는 텍스트 메시지 </param>
        /// <param name="csColor">    콘솔 메시지 문자 색상 (기본값: White) </param>
        /// <param name="logLevel">   출력 로그 레벨 </param>
        public static void UtilTextMsgToConsole(string strMessage, ConsoleColor csColor = ConsoleColor.White, CpDefineEnumDebugPrintLogLevel logLevel = CpDefineEnumDebugPrintLogLevel.DEBUG)
        {
            try
            {
                // Compares enum values: a message passes when its level's value is at or below
                // PrintLogLevel's, so a higher threshold value lets more levels through.
                if (logLevel <= PrintLogLevel)
                {

                    Console.ForegroundColor = csColor;
                    Console.WriteLine(strMessage);
                    // The color is reset after each line, so later console output keeps the
                    // default color.
                    Console.ResetColor();

                    UEventOutput?.Invoke(strMessage, csColor, logLevel);

                    // FATAL maps to log4net Error, DEBUG maps to Debug, and every other level maps
                    // to Info.
                    switch (logLevel)
                    {
                        case CpDefineEnumDebugPrintLogLevel.FATAL:
                            logger.Error(strMessage);
                            break;
                        case CpDefineEnumDebugPrintLogLevel.DEBUG:
                            logger.Debug(strMessage);
                            break;
                        default:
                            logger.Info(strMessage);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are printed and swallowed, so this method does not throw to its caller.
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
