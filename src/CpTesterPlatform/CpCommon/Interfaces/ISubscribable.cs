/*
 * Accepts IDisposable subscriptions and is itself disposable.
 */
using System;
namespace CpTesterPlatform.CpCommon.Interfaces
{
    public interface ISubscribable : IDisposable
    {
        void AddSubscription(IDisposable subscription);
    }
}
