/*
 * Decides when two calendar filter settings count as the same, by comparing their Volatilities and
 * their Countries in order. GetHashCode folds both sequences into one number, so equal settings
 * always give equal hashes.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System.Collections.Generic;
using System.Linq;

namespace DravaLix.Mobile.MVVM.Comparers
{
    public class CalendarFilterComparer : IEqualityComparer<CalendarSetting>
    {
        public bool Equals(CalendarSetting x, CalendarSetting y)
        {
            // The same instance, or two nulls, is equal without reading either sequence.
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;

            // SequenceEqual is order-sensitive, so countries ["US","DE"] and ["DE","US"] do not
            // match even though they hold the same codes.
            return x.Volatilities.SequenceEqual(y.Volatilities) && x.Countries.SequenceEqual(y.Countries);
        }

        public int GetHashCode(CalendarSetting obj)
        {
            // The hash starts at 17 and, for each item, multiplies by 31 and adds that item's
            // hash. An empty Volatilities gives 17.
            int volatilityHash = obj.Volatilities.Aggregate(17, (hash, item) => hash * 31 + EqualityComparer<Volatility>.Default.GetHashCode(item));
            // The country hash is scaled by 17 so it is weighted differently from the volatility
            // hash. With both sequences empty the result is 17 + 17 * 17 = 306.
            int countryHash = obj.Countries.Aggregate(17, (hash, item) => hash * 31 + EqualityComparer<string>.Default.GetHashCode(item)) * 17;

            return volatilityHash + countryHash;
        }
    }
}
