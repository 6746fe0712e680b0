/*
 * Trade action states numbered from 0, so Opened is the default.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public enum TradeActionTypeResponse
    {
        Opened,
        Closed,
        Updated
    }
}
