/*
 * Maps a calendar event definition from the gateway into the app's Event, copying its descriptive
 * fields and rebuilding the nested category from its id and name.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;
    using System;

    public class EventResponseMapper : IEventResponseMapper
    {
        public Event Convert(EventResponse source)
        {
            // Null input gives an empty Event, not null. For non-null input the response's
            // Category is read without a check, so the response must carry one.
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
    }
}
