/*
 * Maps a recording response to a Video. A null source gives null, and a missing duration in
 * seconds becomes 0.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class RecordingResponseMapper : IRecordingResponseMapper
    {
        public Video Convert(RecordingResponse source)
        {
            return source == null ? default : new Video
            {
                VideoUrl = source.VideoUrl,
                Duration = source.VideoDurationSeconds.GetValueOrDefault(),
            };
        }
    }
}
