namespace DravaLix.Sdk.Gateway.Services.Responses
{
    /// <summary>
    /// One broker of the broker list; the URLs arrive as strings and may be empty.
    /// </summary>
    public class BrokerResponse
    {
        public string Name { get; set; }
        public string LiveAccountUrl { get; set; }
        public string ImageUrl { get; set; }
    }
}
