/*
 * Market kinds numbered from 1, so the default 0 matches no member.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public enum MarketTypeResponse
    {
        Forex = 1,
        Cryptos = 2,
        Stocks = 3,
        Commodities = 4
    }
}
