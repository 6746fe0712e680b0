using System.Collections.Generic;
using System.Linq;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class CountryFilterMapper : ICountryFilterMapper
    {
        /// <summary>
        /// Id and Code both take the country code; the country starts ticked when it is selected.
        /// </summary>
        public CountryFilteredModel Convert(string countryCode, IEnumerable<string> selectedCountries)
        {
            if (countryCode == null) {
                return null;
            }

            var destination = new CountryFilteredModel() {
                Id                  = countryCode,
                Code                = countryCode,
                IsSelected          = selectedCountries?.Contains(countryCode) ?? false
            };

            return destination;
        }
    }
}
