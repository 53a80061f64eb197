/*
 * An observable event that also carries its related document through DocumentHint.
 */
namespace CpTesterPlatform.CpCommon.Interfaces
{
    public interface IObservableDocumentEvent : IObservableEvent
    {
        IDocument DocumentHint { get; }
    }
}
