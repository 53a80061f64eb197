using CpTesterPlatform.CpCommon.Interfaces;

namespace CpTesterPlatform.CpCommon.Utilities
{
    /// <summary>
    /// Published when the application reaches a point in its lifetime.
    /// </summary>
    public class ObservableApplicationEvent : IObservableEvent
    {
        public ApplicationEventType EventType { get; }

        public ObservableApplicationEvent(ApplicationEventType eventType)
        {
            EventType = eventType;
        }
    }
}
