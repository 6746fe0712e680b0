/*
 * Builds a query string from an event date filter, using only Countries and Volatilities. The
 * first parameter gets "?" and later ones "&", and two empty lists give an empty string.
 */
using System;
using DravaLix.Sdk.Gateway.Constants;

namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public static class EventDateFilterRequestExtensions
    {
        public static string GetQueryString(this EventDateFilterRequest filter)
        {
            var result = string.Empty;
            var separator = string.Empty;

            foreach (var country in filter.Countries)
            {
                separator = string.IsNullOrWhiteSpace(result) ? "?" : "&";
                // Country values are added as they are, without escaping.
                result += $"{separator}countries={country}";
            }

            foreach (var volatility in filter.Volatilities)
            {
                separator = string.IsNullOrWhiteSpace(result) ? "?" : "&";

                var volatilityName = string.Empty;
                // Matching ignores case, so "low" and "LOW" both match, but "Medium" does not
                // match "Med".
                if (volatility.Equals("Low", StringComparison.InvariantCultureIgnoreCase))
                {
                    volatilityName = Volatility.LOW;
                }
                else if (volatility.Equals("Med", StringComparison.InvariantCultureIgnoreCase))
                {
                    volatilityName = Volatility.MEDIUM;
                }
                else if (volatility.Equals("High", StringComparison.InvariantCultureIgnoreCase))
                {
                    volatilityName = Volatility.HIGH;
                }
                else
                {
                    // An unknown value ends the loop: with no countries, ["High", "x", "Low"]
                    // gives "?volatilities=HIGH" and Low is dropped.
                    break;
                }

                result += $"{separator}volatilities={volatilityName}";
            }

            return result;
        }
    }
}
