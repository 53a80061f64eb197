/*
 * Tests the adapter configuration classes that parse semicolon-separated lines. It covers the
 * fields a line is split into, the block property each class reports, how a mux name yields its
 * kind and column, and that a short line is reported through the message hook instead of throwing.
 */
using System.Collections.Generic;
using CpTesterPlatform.CpCommon;
using Xunit;

namespace CpCommon.Tests
{
    public class AdapterTests
    {
        [Fact]
        public void AdapterLineIsSplitIntoItsFields()
        {
            var cnf = new CpAdtCnf("X1;BP07;PIN_A");

            Assert.Equal("X1", cnf.AdtMslUnit.RawString);
            Assert.Equal("BP07", cnf.AdtBpAddress.RawString);
            Assert.Equal("PIN_A", cnf.getPinName().RawString);
            Assert.Equal(ControBlockProperty.NONE, cnf.CtrBlockProperty);
            Assert.Null(new CpAdtCnfBase().getPinName());
            Assert.Equal(ControBlockProperty.FGN, new CpAdtFgnUnit("F1;BP01;PIN_F").CtrBlockProperty);
        }

        [Fact]
        public void MuxLineGivesItsKindAndColumn()
        {
            var mk = new CpAdtMuxUnit("MK012;BP01;PIN_M");
            var sk = new CpAdtMuxUnit("SK105;BP02;PIN_S");

            // MK012 gives kind MK and column 12, with the leading zero dropped; SK105 gives SK and
            // 105.
            Assert.Equal((CpDefineEnumAdtMuxType.MK, 12, ControBlockProperty.MUX), (mk.AdtMuxType, mk.MuxCol, mk.CtrBlockProperty));
            Assert.Equal((CpDefineEnumAdtMuxType.SK, 105), (sk.AdtMuxType, sk.MuxCol));
        }

        [Fact]
        public void LineWithTooFewFieldsIsLoggedNotThrown()
        {
            var messages = new List<string>();
            // Messages are captured through the hook; the finally block clears it so later tests
            // are unaffected.
            UtilTextMessageEdits.UEventOutput = (message, color, level) => messages.Add(message);
            try
            {
                var cnf = new CpAdtCnf("X1");

                Assert.Equal("X1", cnf.AdtMslUnit.RawString);
                // With a single field only the first is set, and the missing fields stay null.
                Assert.Null(cnf.AdtBpAddress);
                Assert.Null(cnf.getPinName());
                Assert.Contains("Failed to create an instance of the CpAdtCnf from the string X1", messages);
            }
            finally
            {
                UtilTextMessageEdits.UEventOutput = null;
            }
        }
    }
}
