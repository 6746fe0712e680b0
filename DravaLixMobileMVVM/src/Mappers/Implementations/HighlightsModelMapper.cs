/*
 * Converts highlights into SimplePostModel list items and back. The forward path copies the shared
 * fields, carries the post type across by enum name, and resolves image addresses: for Detail
 * actions it inserts a size suffix before the file extension, and otherwise it keeps the raw image
 * address. The reverse path rebuilds a Highlight with only the author's name and an absolute image
 * address. Two private Convert helpers turn strings into Uri values and return null when parsing
 * throws.
 */
using System;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class HighlightsModelMapper : IHighlightsModelMapper
    {
        /// <summary>
        /// Same as the two-argument overload with the post not bookmarked.
        /// </summary>
        public SimplePostModel Convert(Highlight source) {
            return Convert(source, false);
        }

        public SimplePostModel Convert(Highlight source, bool isBookmarked)
        {
            if (source == null) {
                return null;
            }

            var destination = new SimplePostModel() {
                Id                          = source.Id,
                Title                       = source.Title,
                AuthorName                  = source.Author?.Name,
                TimeSincePublication        = source.GetTimeSincePublication(),
                PublicationDate             = source.PublicationDate,
                IsBookmarked                = isBookmarked,
                IsPremium                   = source.IsPremium,
                Action                      = source.Action
            };

            // Type is copied by name, so it only takes effect when the source's type name also
            // exists in PostType; otherwise destination.Type keeps its default.
            if (Enum.TryParse(source.Type.ToString(), out PostType postType)) {
                destination.Type = postType;
            }

            // Only Detail highlights get size-suffixed image URLs. Other actions keep the raw
            // image URL and no author image.
            if (source.Action == ActionType.Detail) {
                destination.AuthorImageUrl = Convert(source.Author?.ImageUrl, "_XtraSmall");
                destination.ImageUrl       = Convert(source.ImageUrl, "_Small");
            }
            else {
                destination.ImageUrl = source.ImageUrl.ToUri();
            }

            // Url stays null when the source has none or when it cannot be parsed as a Uri.
            if (!string.IsNullOrEmpty(source.Url)) {
                destination.Url = Convert(source.Url);
            }

            return destination;
        }

        /// <summary>
        /// Rebuilds a Highlight from a displayed post; the author image, premium flag and Url are
        /// not carried back.
        /// </summary>
        public Highlight Convert(SimplePostModel source)
        {
            if (source == null) {
                return null;
            }

            var destination = new Highlight() {
                Id                      = source.Id,
                Title                   = source.Title,
                Author                  = new Author() {
                    Name                = source.AuthorName
                },
                PublicationDate         = source.PublicationDate,
                ImageUrl                = source.ImageUrl?.ToString(),
                Action                  = source.Action
            };

            if (Enum.TryParse(source.Type.ToString(), out PostType postType)) {
                destination.Type = postType;
            }

            // For an absolute address the ToString text is replaced by AbsoluteUri, the escaped
            // form; a relative address keeps its ToString text.
            if (source.ImageUrl != null && source.ImageUrl.IsAbsoluteUri) {
                destination.ImageUrl = source.ImageUrl.AbsoluteUri;
            }

            return destination;
        }

        /// <summary>
        /// Turns any parse failure, including a null or relative address, into null, so a bad
        /// address yields no Url instead of an exception.
        /// </summary>
        private Uri Convert(string url)
        {
            try {
                return new Uri(url);
            }
            catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Builds the sized variant of an image address by putting the suffix just before the
        /// extension. Example: 'photo.jpg' with '_Small' splits on '.', takes 'jpg' as the
        /// extension and becomes 'photo_Small.jpg'. An address that already contains the suffix is
        /// used as it is, and blank input or a result that cannot be parsed gives null.
        /// </summary>
        private Uri Convert(string imageUrl, string imageSize)
        {
            if (string.IsNullOrWhiteSpace(imageUrl)) {
                return null;
            }

            try {

                string imageUrlComplete = null;
                if (!imageUrl.Contains(imageSize)) {
                    var array = imageUrl.Split('.');
                    var extension = array.Last(); //NOTE: picks the last value of an array
                    // Replace rewrites every occurrence of the dot plus the extension; an address
                    // with no dot takes the whole string as its extension, finds no match and is
                    // returned unchanged.
                    imageUrlComplete = imageUrl.Replace($".{extension}", $"{imageSize}.{extension}");
                }
                else {
                    imageUrlComplete = imageUrl;
                }

                return imageUrlComplete != null ? new Uri(imageUrlComplete) : null;

            }
            catch (Exception) {
                return null;
            }
        }
    }
}
