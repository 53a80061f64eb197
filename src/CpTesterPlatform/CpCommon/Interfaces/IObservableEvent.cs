namespace CpTesterPlatform.CpCommon.Interfaces
{
    /// <summary>
    /// Marks an event that is published on the application's subject.
    /// </summary>
    public interface IObservableEvent
    {
    }
}
