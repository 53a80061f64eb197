/*
 * Tests UtilTextMessageEdits.UtilTextMsgToConsole, which passes each message at or below
 * PrintLogLevel to both the UEventOutput hook and log4net. It also tests
 * UtilParmHndl.IsEmptyParameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CpTesterPlatform.CpCommon;
using log4net.Appender;
using log4net.Core;
using Xunit;

namespace CpCommon.Tests
{
    public class MessageTests
    {
        [Fact]
        public void MessagesAtOrBelowThePrintLevelReachTheHookAndLog4net()
        {
            var hooked = new List<(string, ConsoleColor, CpDefineEnumDebugPrintLogLevel)>();
            var memory = new MemoryAppender();
            // Attaches a memory appender to the repository the message class logs to; the finally
            // block takes it off again.
            log4net.Config.BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(UtilTextMessageEdits).Assembly), memory);
            UtilTextMessageEdits.UEventOutput = (message, color, level) => hooked.Add((message, color, level));
            UtilTextMessageEdits.PrintLogLevel = CpDefineEnumDebugPrintLogLevel.DEBUG;
            try
            {
                UtilTextMessageEdits.UtilTextMsgToConsole("fatal", ConsoleColor.Red, CpDefineEnumDebugPrintLogLevel.FATAL);
                // With no colour or level given, the defaults are White and DEBUG.
                UtilTextMessageEdits.UtilTextMsgToConsole("debug");
                // INFO is dropped at print level DEBUG, so in this ordering FATAL sits at or below
                // DEBUG and INFO above it.
                UtilTextMessageEdits.UtilTextMsgToConsole("info", ConsoleColor.Green, CpDefineEnumDebugPrintLogLevel.INFO);
                UtilTextMessageEdits.PrintLogLevel = CpDefineEnumDebugPrintLogLevel.LAST;
                UtilTextMessageEdits.UtilTextMsgToConsole("last", ConsoleColor.Green, CpDefineEnumDebugPrintLogLevel.LAST);

                Assert.Equal(new[] { ("fatal", ConsoleColor.Red, CpDefineEnumDebugPrintLogLevel.FATAL), ("debug", ConsoleColor.White, CpDefineEnumDebugPrintLogLevel.DEBUG), ("last", ConsoleColor.Green, CpDefineEnumDebugPrintLogLevel.LAST) }, hooked);
                // FATAL maps to log4net's Error level, and LAST maps to Info.
                Assert.Equal(new[] { ("fatal", Level.Error), ("debug", Level.Debug), ("last", Level.Info) },
                    memory.GetEvents().Select(e => (e.RenderedMessage, e.Level)));
            }
            finally
            {
                UtilTextMessageEdits.UEventOutput = null;
                UtilTextMessageEdits.PrintLogLevel = CpDefineEnumDebugPrintLogLevel.DEBUG;
                ApplicationFormTests.RemoveFromLog4net(memory);
            }
        }

        [Fact]
        public void EmptyParameterIsEmptyTextOrADash()
        {
            // Only the empty string and a single dash count as empty; null does not.
            Assert.True(UtilParmHndl.IsEmptyParameter(""));
            Assert.True(UtilParmHndl.IsEmptyParameter("-"));
            Assert.False(UtilParmHndl.IsEmptyParameter(null));
            Assert.False(UtilParmHndl.IsEmptyParameter("--"));
        }
    }
}
