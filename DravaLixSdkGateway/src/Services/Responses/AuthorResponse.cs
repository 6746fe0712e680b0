namespace DravaLix.Sdk.Gateway.Services.Responses
{
    /// <summary>
    /// Author of a highlight or an editorial signal message.
    /// </summary>
    public class AuthorResponse
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string ImageUrl { get; set; }
    }
}
