/*
 * Maps one post in a feed list from the gateway into the app's PostListItem. Most fields are
 * copied. The publication time goes through DateTimeExtensions.FromUnixTimeSeconds, and premium
 * status comes from the injected paywall service by feed id. A private overload of Convert
 * rewrites the author image address to point at the extra-small variant.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;
    using System;
    using System.Linq;

    public class PostListItemMapper : IPostListItemMapper
    {
        private readonly IPayWallService iPayWallServices;

        public PostListItemMapper(IPayWallService iPayWallServices)
        {
            this.iPayWallServices = iPayWallServices ?? throw new ArgumentNullException(nameof(iPayWallServices));
        }

        public PostListItem Convert(PostListItemResponse source)
        {
            if (source == null)
            {
                return null;
            }

            return new PostListItem()
            {
                AuthorName = source.AuthorName,
                AuthorUrl = source.AuthorUrl,
                AuthorImageUrl = Convert(source.AuthorImageUrl),
                BusinessId = source.BusinessId,
                Category = source.Category,
                CompanyName = source.CompanyName,
                CompanyUrl = source.CompanyUrl,
                FullUrl = source.FullUrl,
                ImageUrl = source.ImageUrl,
                Summary = source.Summary,
                Tags = source.Tags,
                Title = source.Title,
                PublicationTime = DateTimeExtensions.FromUnixTimeSeconds(source.PublicationTime),
                IsPremium = iPayWallServices.IsPremiumFeed(source.FeedId)
            };
        }

        /// <summary>
        /// Blank or null addresses give null. Otherwise, unless the text already contains
        /// "_XtraSmall", the part after the last dot is taken as the extension and "_XtraSmall" is
        /// put before it, so "a/photo.png" becomes "a/photo_XtraSmall.png". With no dot the
        /// extension is the whole text, nothing matches, and the address comes back unchanged.
        /// </summary>
        private string Convert(string authorImageUrl)
        {
            if (string.IsNullOrWhiteSpace(authorImageUrl))
            {
                return null;
            }

            string authorImageUrlConvert = authorImageUrl;
            if (!authorImageUrl.Contains("_XtraSmall"))
            {
                string extension = authorImageUrl.Split('.').Last();
                authorImageUrlConvert = authorImageUrl.Replace("." + extension, "_XtraSmall." + extension);
            }

            return authorImageUrlConvert;
        }
    }
}
