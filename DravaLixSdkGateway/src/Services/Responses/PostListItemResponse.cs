/*
 * Describes one post in a list. The internal PostListResponse wraps these items under the JSON key
 * "hits".
 */
#region Using Directives

using System.Text.Json.Serialization;

#endregion

namespace DravaLix.Sdk.Gateway.Services.Responses;

public class PostListItemResponse
{
    public Guid BusinessId { get; set; }
    public string Title { get; set; }
    public string Summary { get; set; }
    public string Category { get; set; }
    public List<string> Tags { get; set; }
    /// <summary>
    /// PublicationTime is a raw long, not a DateTime; this type does not fix its unit.
    /// </summary>
    public long PublicationTime { get; set; }
    public string ImageUrl { get; set; }
    public string FullUrl { get; set; }
    public string AuthorName { get; set; }
    public string CompanyName { get; set; }
    public string AuthorUrl { get; set; }
    public string AuthorImageUrl { get; set; }
    public string CompanyUrl { get; set; }
    public Guid FeedId { get; set; }
}

/// <summary>
/// Being internal, PostListResponse can be used only inside this assembly, so public callers see
/// only the item type.
/// </summary>
internal class PostListResponse
{
    [JsonPropertyName("hits")]
    public List<PostListItemResponse> Hits { get; set; }
}
