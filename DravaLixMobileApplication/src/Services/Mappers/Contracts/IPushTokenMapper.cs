/*
 * Maps a gateway push token response to the app's PushToken object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IPushTokenMapper
    {
        PushToken Convert(PushTokenResponse source);
    }
}
