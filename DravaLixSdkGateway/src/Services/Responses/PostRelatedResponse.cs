/*
 * Describes a related post by id, URL, title, content type, UTC publication date, premium flag and
 * optional author and image.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class PostRelatedResponse
{
    public Guid PostId { get; set; }
    public string PostUrl { get; set; }
    public string Title { get; set; }
    public string ContentType { get; set; }
    public DateTime PublicationDateUtc { get; set; }
    public string? Summary { get; set; }
    public string? AuthorName { get; set; }
    public string? AuthorImageUrl { get; set; }
    public bool IsPremium { get; set; }
    public string? ImageUrl { get; set; }
}
