namespace DravaLix.Sdk.Gateway.Options;

/// <summary>
/// Connection and authentication settings for the backend.
/// </summary>
public class GatewayOptions
{
    /// <summary>
    ///     Gets or sets the Microservice API URl.
    /// </summary>
    /// <value>
    ///     The Microservice URl API.
    /// </value>
    public string Server { get; set; }

    /// <summary>
    ///     Gets or sets the authentication scheme.
    /// </summary>
    /// <value>
    ///     The authentication scheme.
    /// </value>
    public string AuthScheme { get; set; }

    /// <summary>
    ///     Gets or sets the authentication key.
    /// </summary>
    /// <value>
    ///     The authentication key.
    /// </value>
    public string AuthKey { get; set; }

    /// <summary>
    ///     Gets the authentication header.
    /// </summary>
    /// <value>
    ///     The authentication header.
    /// </value>
    public string AuthHeader => $"{AuthScheme} {AuthKey}";
}
