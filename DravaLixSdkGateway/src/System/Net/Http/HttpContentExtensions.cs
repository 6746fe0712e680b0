namespace System.Net.Http;

/// <summary>
///     Represents a <see cref="HttpContent" /> extension methods.
/// </summary>
public static class HttpContentExtensions
{
    /// <summary>
    ///     Gets the body of the content as text, for the request logs. The request contents built by
    ///     the clients (JSON and form bodies) are buffered, so reading them here leaves them sendable.
    /// </summary>
    /// <param name="content">The <see cref="HttpContent" /> source instance.</param>
    /// <returns>The body text, or an empty string for no content.</returns>
    public static string ToJson(this HttpContent? content)
    {
        if (content is null) return string.Empty;

        return content.ReadAsStringAsync().GetAwaiter().GetResult();
    }
}
