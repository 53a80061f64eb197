/*
 * Relays data received from GPIB, DAQ, PLC and TCP/IP sources to subscribers. Each source has a
 * delegate type, an event and a Do method that raises the event. The Do methods do nothing when no
 * handler is attached, and otherwise run the handlers synchronously on the caller's thread.
 */
using NationalInstruments;

namespace CpTesterPlatform.CpCommon
{
    public class CpFunctionEventHandler
    {
        public delegate void evtGpibReceiveHandler(string strCommID, string strMsg);
        public event evtGpibReceiveHandler OnGpibReceive;
        public void DoReceive(string strCommID, string strMsg)
        {
            if (OnGpibReceive != null)
                OnGpibReceive(strCommID, strMsg);
        }

        public delegate void evtDAQReceiveHandler(AnalogWaveform<double>[] data);
        public event evtDAQReceiveHandler OnDAQReceive;
        /// <summary>
        /// The waveform array reference is passed as is, so handlers see the same array the caller
        /// holds.
        /// </summary>
        public void DoDAQReceive(AnalogWaveform<double>[] data)
        {
            if (OnDAQReceive != null)
                OnDAQReceive(data);
        }

        public delegate void evtPLCReceiveHandler(string data);
        public event evtPLCReceiveHandler OnPLCReceive;
        public void DoPLCReceive(string data)
        {
            if (OnPLCReceive != null)
                OnPLCReceive(data);
        }

        public delegate void evtTcpIpReceiveHandler(string strData);
        public event evtTcpIpReceiveHandler OnTcpIpReceive;
        public void DoTcpIpReceive(string strData)
        {
            if (OnTcpIpReceive != null)
                OnTcpIpReceive(strData);
        }
    }
}
