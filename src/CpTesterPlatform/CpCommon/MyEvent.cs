/*
 * Declares an IObservableEvent implementation that carries no data.
 */
using CpTesterPlatform.CpCommon.Interfaces;

namespace CpTesterPlatform.CpCommon
{
    public class MyEvent : IObservableEvent
    {
        public MyEvent()
        {

        }
    }
}
