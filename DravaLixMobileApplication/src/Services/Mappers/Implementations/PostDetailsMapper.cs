/*
 * Assembles a full post view from the gateway's post details response. Plain fields such as HTML,
 * title and summary are copied. Author, company, each tag and the recording are passed to four
 * injected mappers, and the recording becomes the Video property. The constructor rejects any null
 * mapper, so Convert calls them without checks.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;
    using System;
    using System.Linq;

    public class PostDetailsMapper : IPostDetailsMapper
    {
        private readonly IPostAuthorMapper iPostAuthorMapper;
        private readonly IPostCompanyMapper iPostCompanyMapper;
        private readonly IPostTagMapper iPostTagMapper;
        private readonly IRecordingResponseMapper iRecordingResponseMapper;

        public PostDetailsMapper(IPostAuthorMapper iPostAuthorMapper, IPostCompanyMapper iPostCompanyMapper, IPostTagMapper iPostTagMapper, IRecordingResponseMapper iRecordingResponseMapper)
        {
            this.iPostAuthorMapper = iPostAuthorMapper ?? throw new ArgumentNullException(nameof(iPostAuthorMapper));
            this.iPostCompanyMapper = iPostCompanyMapper ?? throw new ArgumentNullException(nameof(iPostCompanyMapper));
            this.iPostTagMapper = iPostTagMapper ?? throw new ArgumentNullException(nameof(iPostTagMapper));
            this.iRecordingResponseMapper = iRecordingResponseMapper ?? throw new ArgumentNullException(nameof(iRecordingResponseMapper));
        }

        public PostDetails Convert(PostDetailsResponse source)
        {
            if (source == null)
            {
                return null;
            }

            // Tags stays null when the response has none. Otherwise it is a deferred projection,
            // so the tag mapper runs each time the result is enumerated, not here.
            return new PostDetails()
            {
                Id = source.Id,
                Author = iPostAuthorMapper.Convert(source.Author),
                Company = iPostCompanyMapper.Convert(source.Company),
                Tags = source.Tags?.Select(x => iPostTagMapper.Convert(x)),
                HTML = source.HTML,
                Image = source.Image,
                PublicationDate = source.PublicationDate,
                Summary = source.Summary,
                Title = source.Title,
                Url = source.Url,
                Video = iRecordingResponseMapper.Convert(source.Recording),
            };
        }
    }
}
