/*
 * Holds the editorial form of a signal message's content, with optional links to a related post,
 * signal or calendar item.
 */
using System.Collections.Generic;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    /// <summary>
    /// Without JsonPropertyName attributes, default serializer settings match these properties by
    /// their exact C# names. Nested objects that are absent from the JSON stay null.
    /// </summary>
    public class SignalEditorialMessageResponse:ISignalMessageContentResponse
    {
        public string Title { get; set; }
        public string ImageUrl { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public string Link { get; set; }
        public string MediaLink { get; set; }
        public AuthorResponse Author { get; set; }
        public MarketTypeResponse Market { get; set; }
        public List<TagResponse> Tags { get; set; }
        public PostRelatedResponse RelatedPostContent { get; set; }
        public SignalRelatedResponse RelatedSignalContent { get; set; }
        public CalendarRelatedResponse RelatedCalendarContent { get; set; }
    }
}
