namespace System.Net.Http;

/// <summary>
///     Represents a <see cref="HttpResponseMessage" /> extension methods.
/// </summary>
public static class HttpResponseMessageExtensions
{
    /// <summary>
    ///     This method verify if the <see cref="HttpResponseMessage" />'s result its as a success or if the <see cref="HttpStatusCode" /> exist in the ignoredCodes.
    /// </summary>
    /// <param name="source">The <see cref="HttpResponseMessage" /> source instance.</param>
    /// <param name="ignoreCodes">The ignore codes.</param>
    /// <returns>True if conditions are passed or false if the <see cref="HttpResponseMessage" /> is null.</returns>
    /// <exception cref="HttpRequestException">The response was not successful and its status code is not ignored.</exception>
    public static bool EnsureSuccessResponse(this HttpResponseMessage source, params HttpStatusCode[] ignoreCodes)
    {
        // A null response returns false instead of throwing, so false means no response, never a
        // failed status.
        if (source is null) return false;

        // A status listed in ignoreCodes counts as success; with no codes passed, only 2xx
        // responses pass. The exception message is just the status name.
        if (!source.IsSuccessStatusCode && !ignoreCodes.Contains(source.StatusCode)) throw new HttpRequestException(source.StatusCode.ToString());

        return true;
    }
}
