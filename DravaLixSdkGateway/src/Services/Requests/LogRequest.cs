/*
 * Base log payload of level, platform and message strings, which LogRestBase serializes and posts.
 */
namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class LogRequest
    {
        public string Level { get; set; }
        public string Platform { get; set; }
        public string Message { get; set; }
    }
}
