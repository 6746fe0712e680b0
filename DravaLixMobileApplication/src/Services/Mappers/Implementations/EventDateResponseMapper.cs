/*
 * Maps one calendar event occurrence from the gateway into the app's EventDate, copying values,
 * flags and units and shifting its date to local time.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;

    public class EventDateResponseMapper : IEventDateResponseMapper
    {
        public EventDate Convert(EventDateResponse source)
        {
            // Unlike most mappers here, null input gives an empty EventDate instead of null, so
            // callers always get an object.
            if (source == null)
            {
                return new EventDate();
            }

            // DateUtc is converted with ToLocalTime, so despite its name the result holds the
            // device's local time; every other field is copied unchanged.
            return new EventDate()
            {
                Id = source.Id,
                EventId = source.EventId,
                Name = source.Name,
                CountryCode = source.CountryCode,
                DateUtc = source.DateUtc.ToLocalTime(),
                IsPreliminary = source.IsPreliminary,
                PeriodType = source.PeriodType,
                RatioDeviation = source.RatioDeviation,
                Volatility = source.Volatility,
                Actual = source.Actual,
                Consensus = source.Consensus,
                Previous = source.Previous,
                Revised = source.Revised,
                IsTentative = source.IsTentative,
                IsAllDay = source.IsAllDay,
                IsBetterThanExpected = source.IsBetterThanExpected,
                CurrencyCode = source.CurrencyCode,
                IsReport = source.IsReport,
                IsSpeech = source.IsSpeech,
                Potency = source.Potency,
                Unit = source.Unit
            };
        }
    }
}
