/*
 * Lowercase contentType values that the signal message converter matches exactly.
 */
namespace DravaLix.Sdk.Gateway.Constants
{
    public static class SignalMessageContentTypeConst
    {
        public const string Trade = "trade";
        public const string Editorial = "editorial";
    }
}
