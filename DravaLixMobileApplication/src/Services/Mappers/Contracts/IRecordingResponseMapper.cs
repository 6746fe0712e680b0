/*
 * Maps a gateway recording response to the app's Video object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IRecordingResponseMapper
    {
        Video Convert(RecordingResponse source);
    }
}
