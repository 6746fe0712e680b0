/*
 * Constant ad unit name strings that callers can share instead of repeating literals.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Constants
{
    public static class AdUnitTypes
    {
        public const string Rates = "rates";
        public const string Sponsored = "sponsored";
    }
}
