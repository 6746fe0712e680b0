/*
 * Maps calendar data from the gateway for history views. One overload builds an Event just as
 * EventResponseMapper does, and the other builds a History record for a single past release.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;

    public class HistoricalResponseMapper : IHistoricalResponseMapper
    {
        public Event Convert(EventResponse source)
        {
            // Null gives an empty Event, and a non-null response must carry a Category, which is
            // read without a check.
            if (source == null)
            {
                return new Event();
            }

            return new Event()
            {
                Id = source.Id,
                Name = source.Name,
                Description = source.Description,
                CountryCode = source.CountryCode,
                Potency = source.Potency,
                IsSpeech = source.IsSpeech,
                IsReport = source.IsReport,
                Rise = source.Rise,
                Unit = source.Unit,
                PeriodType = source.PeriodType,
                Category = new EventCategory()
                {
                    Id = source.Category.Id,
                    Name = source.Category.Name
                }
            };
        }

        public History Convert(HistoricalResponse source)
        {
            // Null gives an empty History rather than null.
            if (source == null)
            {
                return new History();
            }

            // DateUtc is shifted to local time with ToLocalTime while PeriodDateUtc is copied as
            // it is, so the two dates in the result are in different time bases.
            return new History()
            {
                Actual = source.Actual,
                Consensus = source.Consensus,
                DateUtc = source.DateUtc.ToLocalTime(),
                Id = source.Id,
                IsBetterThanExpected = source.IsBetterThanExpected,
                IsPreliminary = source.IsPreliminary,
                PeriodDateUtc = source.PeriodDateUtc,
                Previous = source.Previous,
                RatioDeviation = source.RatioDeviation,
                Revised = source.Revised
            };
        }
    }
}
