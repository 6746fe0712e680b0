/*
 * Holds a full post: title, summary, HTML body, publication date, URL, author, company, optional
 * recording, image map and tags. Author, company and tag use small id-and-name types.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class PostDetailsResponse
{
    public Guid Id { get; set; }
    public string Title { get; set; }
    public string? Summary { get; set; }
    public string HTML { get; set; }
    public DateTime PublicationDate { get; set; }
    public string Url { get; set; }
    public PostAuthorResponse Author { get; set; }

    public PostCompanyResponse Company { get; set; }

    /// <summary>
    /// Recording is nullable, so a post without video leaves it null.
    /// </summary>
    public RecordingResponse? Recording { get; set; }

    /// <summary>
    /// Image is a nullable string-to-string dictionary, and this type fixes none of its keys.
    /// </summary>
    public IDictionary<string, string>? Image { get; set; }
    public IEnumerable<PostTagResponse> Tags { get; set; }
}

public class PostAuthorResponse
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}

public class PostCompanyResponse
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}

public class PostTagResponse
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}
