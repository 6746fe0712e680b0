/*
 * Copies a gateway subscription response field by field into a subscription model, adding two
 * display strings from price, months and currency; a null response maps to null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class PremiumSubscriptionResponseMapper : IPremiumSubscriptionResponseMapper
    {
        public PremiumSubscription Convert(PremiumSubscriptionResponse? source)
        {
            if(source == null)
            {
                return null;
            }

            return new()
            {
                Id = source.Id,
                StoreId = source.StoreId,
                Currency = source.Currency,
                IsChecked = source.IsChecked,
                Months = source.Months,
                Name = source.Name,
                Price = source.Price,
                Saved = source.Saved,
                MonthlyPrice = $"{System.Math.Round(source.Price/source.Months, 2)} {source.Currency}",
                DisplayPrice = $"{source.Price:0} {source.Currency}"
            };
        }
    }
}
