/*
 * Carries calendar filter choices: a set of Volatility values and the selected country items.
 * Nothing here checks either sequence for null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Models.DTOs
{
    public class CalendarFilterDto
    {
        public IEnumerable<Volatility> Volatilities { get; set; }

        public IEnumerable<CountryFilteredModel> SelectedCountries { get; set; }
    }
}
