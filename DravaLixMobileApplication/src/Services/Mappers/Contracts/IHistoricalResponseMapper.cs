/*
 * Maps a gateway historical response to the app's History object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IHistoricalResponseMapper
    {
        History Convert(HistoricalResponse source);
    }
}
