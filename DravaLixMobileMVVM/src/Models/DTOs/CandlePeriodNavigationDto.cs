/*
 * Carries a list of candle period names and an integer for the current period.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Models.DTOs
{
    public class CandlePeriodNavigationDto
    {
        public IEnumerable<string> CandlePeriodTypes { get; private set; }
        public int CurrentCandlePeriod { get; private set; }

        public CandlePeriodNavigationDto(IEnumerable<string> candlePeriodTypes, int currentCandlePeriod)
        {
            CandlePeriodTypes = candlePeriodTypes;
            CurrentCandlePeriod = currentCandlePeriod;
        }

        /// <summary>
        /// Takes the same two arguments in reverse order and assigns the same properties, so either
        /// constructor gives an equal object.
        /// </summary>
        public CandlePeriodNavigationDto(int currentCandlePeriod, IEnumerable<string> candlePeriodTypes)
        {
            CurrentCandlePeriod = currentCandlePeriod;
            CandlePeriodTypes = candlePeriodTypes;
        }
    }
}
