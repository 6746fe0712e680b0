/*
 * Describes a highlighted item with its title, short content, image, URL, author, publication date
 * and feed.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class HighlightResponse
{
    public Guid Id { get; set; }
    public string Title { get; set; }
    public string ContentShort { get; set; }
    public string? ImageUrl { get; set; }
    public string Url { get; set; }
    public AuthorResponse Author { get; set; }
    public DateTime PublicationDate { get; set; }
    /// <summary>
    /// ContentType is an int here, but PostRelatedResponse holds it as a string.
    /// </summary>
    public int ContentType { get; set; }
    public Guid FeedId { get; set; }
}
