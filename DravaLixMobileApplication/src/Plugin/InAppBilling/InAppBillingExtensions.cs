/*
 * Extension methods that turn store product data into display values. Amounts reported in micros
 * (millionths of a currency unit) are divided by 1,000,000. The currency text is taken from the
 * store's localized price string. A formatted price string is built with a culture chosen to match
 * the product's currency code.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Plugin.InAppBilling
{
    public static class InAppBillingExtensions
    {
        public static decimal GetPrice(this InAppBillingProduct product)
        {
            // Example: a MicrosPrice of 4990000 gives 4.99.
            decimal price = product.MicrosPrice / 1000000M;

            return price;
        }

        public static decimal GetIntroductoryPrice(this InAppBillingProductAndroidExtras product)
        {
            // Uses only the first subscription offer and that offer's first pricing phase, and
            // converts that phase's micros amount.
            var firstSubscriptionOffer = product.SubscriptionOfferDetails.FirstOrDefault();

            var price = firstSubscriptionOffer?.PricingPhases.FirstOrDefault()?.PriceAmountMicros;

            return price == null ? GetIntroductoryPrice(product) : price.Value / 1000000M;
        }

        public static decimal GetDiscountPrice(this InAppBillingProductDiscount product)
        {
            decimal price = product.Price / 1000000M;

            return price;
        }

        public static string GetCurrency(this InAppBillingProduct product)
        {
            // Keeps every character of the localized price that is not a digit, '.' or ',', then
            // trims: "€ 4,99" becomes "€" and "4.99 USD" becomes "USD".
            var currency = string.Concat(product.LocalizedPrice.Where(x => !IsPrice(x))).Trim();

            return currency;
        }

        public static string GetPrice(this InAppBillingProduct product, decimal price, int? months = null)
        {
            // With months given, the price is spread per month: 59.99 over 12 gives 4.99916...,
            // which rounds to 5.00 below. A months value of 0 throws DivideByZeroException.
            decimal result = months != null ? price / months.Value : price;

            result = Math.Round(result, 2);

            var cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);

            RegionInfo currentRegion = RegionInfo.CurrentRegion;

            CultureInfo culture;

            // The user's own region is preferred when it uses the product's currency. Otherwise
            // any region using that currency is taken, preferring one whose language matches the
            // current culture's language.
            if (currentRegion.ISOCurrencySymbol == product.CurrencyCode)
            {
                culture = cultures.FirstOrDefault(x => new RegionInfo(x.LCID).GeoId == currentRegion.GeoId);
            }
            else
            {
                var cs = cultures.Where(x => new RegionInfo(x.LCID).ISOCurrencySymbol == product.CurrencyCode).ToList();

                culture = cs.FirstOrDefault(x => x.TwoLetterISOLanguageName == CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

                if (culture == null)
                {
                    culture = cs.FirstOrDefault();
                }
            }

            string value;

            if (culture != null)
            {
                value = result.ToString("C2", culture);
            }
            else
            {
                // When no specific culture uses the currency code, the number is formatted with
                // the current culture's currency pattern and the store's currency text is appended
                // after it.
                var currency = product.GetCurrency();

                value = string.Format("{0:C2} {1}", result, currency);
            }

            return value;
        }

        private static bool IsPrice(char x) => char.IsDigit(x) || x == '.' || x == ',';
    }
}
