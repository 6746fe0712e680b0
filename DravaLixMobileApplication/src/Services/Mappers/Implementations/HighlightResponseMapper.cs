/*
 * Builds the Highlight cards the app shows, either from a gateway highlight or from an editorial
 * one. The gateway path copies the author and content fields and asks the injected paywall service
 * whether the item's feed is premium. It sets the post type when the content type text matches a
 * PostType name. The editorial path produces a landing card with a fresh id.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;
    using System;

    public class HighlightResponseMapper : IHighlightResponseMapper
    {
        private readonly IPayWallService iPayWallService;

        public HighlightResponseMapper(IPayWallService iPayWallService)
        {
            this.iPayWallService = iPayWallService ?? throw new ArgumentNullException(nameof(iPayWallService));
        }

        public Highlight Convert(HighlightResponse source)
        {
            // A highlight with no author is dropped as null, the same as a null response.
            if (source?.Author == null)
            {
                return null;
            }

            Highlight result = new Highlight()
            {
                Author = new Author()
                {
                    Name = source.Author.Name,
                    Id = source.Author.Id,
                    ImageUrl = source.Author.ImageUrl
                },
                ContentShort = source.ContentShort,
                PublicationDate = source.PublicationDate,
                ContentType = source.ContentType,
                ImageUrl = source.ImageUrl,
                Id = source.Id,
                Title = source.Title,
                Url = source.Url,
                IsPremium = iPayWallService.IsPremiumFeed(source.FeedId),
                FeedId = source.FeedId,
                Action = ActionType.Detail
            };

            // The name match is case-sensitive; when it fails, Type keeps its default value.
            if (Enum.TryParse(source.ContentType.ToString(), out PostType postType))
            {
                result.Type = postType;
            }

            return result;
        }

        /// <summary>
        /// A null or disabled editorial highlight gives null. Each call creates a new random Id, so
        /// converting the same item twice gives two different ids.
        /// </summary>
        public Highlight Convert(EditorialHighlight source, PostType postType)
        {
            if (source == null || !source.IsEnabled)
            {
                return null;
            }

            return new Highlight()
            {
                Id = Guid.NewGuid(),
                Title = source.Title,
                ImageUrl = source.ImageUrl,
                Action = ActionType.Landing,
                Type = postType
            };
        }
    }
}
