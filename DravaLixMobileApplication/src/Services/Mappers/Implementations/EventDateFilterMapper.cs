/*
 * Converts the client's calendar filter into the gateway request, passing countries, view, date
 * range and culture through and turning each selected volatility into text.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Requests;
    using System.Collections.Generic;
    using System.Linq;

    public class EventDateFilterMapper : IEventDateFilterMapper
    {
        public EventDateFilterRequest Convert(EventDateFilter source)
        {
            if (source == null)
            {
                return null;
            }

            return new EventDateFilterRequest()
            {
                Countries = source.Countries,
                Volatilities = this.MapVolatilities(source.Volatilities),
                View = source.View,
                StartDateUtc = source.StartDateUtc,
                EndDateUtc = source.EndDateUtc,
                CultureName = source.CultureName
            };
        }

        /// <summary>
        /// Null and empty input both give an empty list, so the request never carries null
        /// volatilities. Otherwise each value is turned into text with ToString, lazily, when the
        /// request is enumerated.
        /// </summary>
        private IEnumerable<string> MapVolatilities(IEnumerable<Volatility> volatilities)
        {
            return !volatilities.IsNullOrEmpty() ? volatilities.Select(c => c.ToString()) : new List<string>();
        }
    }
}
