/*
 * Maps a gateway signal editorial message response to the editorial content of a signal message.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IEditorialMessageMapper
    {
        SignalMessageEditorialContent Convert(SignalEditorialMessageResponse source);
    }
}
