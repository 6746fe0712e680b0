/*
 * Maps a gateway signal message response to the app's SignalMessage object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface ISignalMessageMapper
    {
        SignalMessage Convert(SignalMessageResponse source);
    }
}
