/*
 * Uppercase volatility names that the event date query string sends for Low, Med and High.
 */
namespace DravaLix.Sdk.Gateway.Constants
{
    public static class Volatility
    {
        public const string LOW = "LOW";
        public const string MEDIUM = "MEDIUM";
        public const string HIGH = "HIGH";
    }
}
