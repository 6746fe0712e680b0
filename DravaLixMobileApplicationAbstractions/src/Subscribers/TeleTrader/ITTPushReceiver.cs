/*
 * Identifies a push receiver by the Guid of its view model.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Subscribers.TeleTrader
{
    public interface ITTPushReceiver
    {
        Guid ViewModelId { get; }
    }
}
