/*
 * Returns the channel name string for following an event id.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IFirebaseMessagingHelper
    {
        string GetChannelEventFollow(Guid eventId);
    }
}
