/*
 * Copies the article limit and premium feeds from a gateway paywall response into a new paywall
 * model, passing a null response through as null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class PayWallResponseMapper : IPayWallResponseMapper
    {
        public PayWall Convert(PayWallResponse? source)
        {
            // A null response yields null rather than an empty paywall, so callers must check the
            // result.
            if(source == null)
            {
                return null;
            }

            return new()
            {
                NumberLimitArticles = source.NumberLimitArticles,
                PremiumFeeds = source.PremiumFeeds
            };
        }
    }
}
