/*
 * Maps subscription plans between three shapes by copying their properties one by one. A plan
 * becomes its localized form by adding a name looked up in the app's string resources. The
 * localized form maps back to a plan by dropping that name. A campaign offer becomes a plan by
 * turning its days into whole months and working out a per-month price string. Null input gives
 * null from every overload.
 */
using System;
using System.Resources;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Resources.Localization;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class SubscriptionMapper : ISubscriptionMapper
    {
        public PremiumSubscriptionLocalized Convert(PremiumSubscription source)
        {
            if (source is null) { return null; }

            // Strings are looked up for the current UI culture. GetString returns null when no
            // entry has the plan's Name as its key, which leaves LocalizedName null.
            ResourceManager resourceManager = new ResourceManager(typeof(AppResources));

            PremiumSubscriptionLocalized result = new PremiumSubscriptionLocalized()
            {
                Id = source.Id,
                Name = source.Name,
                LocalizedName = resourceManager.GetString(source.Name),
                Months = source.Months,
                Currency = source.Currency,
                DisplayPrice = source.DisplayPrice,
                Price = source.Price,
                MonthlyPrice = source.MonthlyPrice,
                Saved = source.Saved,
                StoreId = source.StoreId,
                IsChecked = source.IsChecked
            };

            return result;
        }

        public PremiumSubscription Convert(PremiumSubscriptionLocalized source)
        {
            if (source is null) { return null; }

            // LocalizedName is not carried over, so converting the plan back to the localized form
            // rebuilds it from Name.
            PremiumSubscription result = new PremiumSubscription()
            {
                Id = source.Id,
                Name = source.Name,
                Months = source.Months,
                Currency = source.Currency,
                DisplayPrice = source.DisplayPrice,
                Price = source.Price,
                MonthlyPrice = source.MonthlyPrice,
                Saved = source.Saved,
                StoreId = source.StoreId,
                IsChecked = source.IsChecked
            };

            return result;
        }

        /// <summary>
        /// A store offer as a plan: the Google store id (this is the Android app), whole months
        /// from the subscription days, and the monthly price from the total.
        /// </summary>
        public PremiumSubscription Convert(CampaignSubscription source)
        {
            if (source is null) { return null; }

            // Days are rounded to the nearest 30-day month using Math.Round's default
            // round-half-to-even. For example, 365 days gives 12.17 and becomes 12, 45 days gives
            // 1.5 and becomes 2, and 75 days gives 2.5 and becomes 2. Offers of 15 days or fewer
            // round to 0 and are raised to 1, which also keeps the division below from dividing by
            // zero.
            int months = Math.Max(1, (int)Math.Round(source.SubscriptionDays / 30.0));

            // MonthlyPrice is the total split evenly over the months and formatted to two decimals
            // in the current culture; for example, price 59.88 over 12 months gives "4.99".
            // Currency and IsChecked are not set from the offer.
            return new PremiumSubscription()
            {
                Id = source.Id,
                StoreId = source.GoogleStoreId,
                Name = source.Name,
                Price = source.Price,
                DisplayPrice = source.DisplayPrice,
                MonthlyPrice = (source.Price / months).ToString("0.00"),
                Months = months,
                Saved = source.SavedAmount
            };
        }
    }
}
