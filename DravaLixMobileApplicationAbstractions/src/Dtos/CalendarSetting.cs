/*
 * Stores the calendar's chosen volatility levels and country codes.
 */
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class CalendarSetting
    {
        public IEnumerable<Volatility> Volatilities { get; set; }

        public IEnumerable<string> Countries { get; set; }
    }
}
