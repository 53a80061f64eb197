/*
 * Tests that CpFunctionEventHandler raises each receive event from its matching Do method, passing
 * the arguments on unchanged. It also checks that the Do methods do nothing when no handler is
 * attached.
 */
using System.Collections.Generic;
using CpTesterPlatform.CpCommon;
using NationalInstruments;
using Xunit;

namespace CpCommon.Tests
{
    public class FunctionEventHandlerTests
    {
        [Fact]
        public void ReceivedDataReachesSubscribers()
        {
            var handler = new CpFunctionEventHandler();
            var received = new List<object>();
            var waveforms = new[] { new AnalogWaveform<double>() };
            handler.OnGpibReceive += (id, message) => received.Add(id + ":" + message);
            handler.OnDAQReceive += data => received.Add(data);
            handler.OnPLCReceive += data => received.Add("plc " + data);
            handler.OnTcpIpReceive += data => received.Add("tcp " + data);

            handler.DoReceive("GPIB0", "*IDN?");
            handler.DoDAQReceive(waveforms);
            handler.DoPLCReceive("D100");
            handler.DoTcpIpReceive("READY");

            // The DAQ handler gets the same array instance, and events arrive in the order the Do
            // calls were made.
            Assert.Equal(new object[] { "GPIB0:*IDN?", waveforms, "plc D100", "tcp READY" }, received);
        }

        [Fact]
        public void NothingHappensWithoutASubscriber()
        {
            var handler = new CpFunctionEventHandler();
            handler.DoReceive("GPIB0", "*IDN?");
            // Passes null waveforms; the test only requires that no call throws.
            handler.DoDAQReceive(null);
            handler.DoPLCReceive("D100");
            handler.DoTcpIpReceive("READY");
        }
    }
}
