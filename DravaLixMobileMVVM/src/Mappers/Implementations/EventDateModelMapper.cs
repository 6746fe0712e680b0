/*
 * Turns economic-calendar event records into the EventDateModel shown by the app, from two source
 * shapes: EventDate, which also takes the user's notification subscription, and CalendarRelated.
 * Both overloads return null for null input and copy fields one to one, renaming Name to
 * EventName, Unit to Symbol and Potency to PotencySymbol. Each result gets a Url built by
 * appending the record's Id to a fixed event-page base address.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class EventDateModelMapper : IEventDateModelMapper
    {
        /// <summary>
        /// Base of the event page address; the record Id is appended with no separator, so the
        /// value must keep its trailing slash for the Id to form its own path segment.
        /// </summary>
        private const string eventUrlConst = "https://www.dravalix.com/economic-calendar/event/";

        /// <summary>
        /// Copies an EventDate and sets the caller's subscription flag on it; unlike the
        /// CalendarRelated overload it also fills RatioDeviation and IsBetterThanExpected.
        /// </summary>
        public EventDateModel Convert(EventDate source, bool userSubscribed)
        {
            if (source == null) {
                return null;
            }

            return new EventDateModel() {
                Id                          = source.Id,
                DateUtc                     = source.DateUtc,
                EventName                   = source.Name,
                EventId                     = source.EventId,
                Actual                      = source.Actual,
                Consensus                   = source.Consensus,
                Previous                    = source.Previous,
                RatioDeviation              = source.RatioDeviation,
                CountryCode                 = source.CountryCode,
                Symbol                      = source.Unit,
                PotencySymbol               = source.Potency,
                Volatility                  = source.Volatility,
                IsBetterThanExpected        = source.IsBetterThanExpected,
                IsSubscribedToNotification  = userSubscribed,
                Url                         = $"{eventUrlConst}{source.Id}"
            };
        }

        /// <summary>
        /// Maps a related calendar entry; RatioDeviation, IsBetterThanExpected and
        /// IsSubscribedToNotification are not set here, so they keep the model's defaults.
        /// </summary>
        public EventDateModel Convert(CalendarRelated source)
        {
            if (source == null) {
                return null;
            }

            return new EventDateModel() {
                Id                          = source.Id,
                DateUtc                     = source.DateUtc,
                EventName                   = source.Name,
                EventId                     = source.EventId,
                Actual                      = source.Actual,
                Consensus                   = source.Consensus,
                Previous                    = source.Previous,
                CountryCode                 = source.CountryCode,
                Symbol                      = source.Unit,
                PotencySymbol               = source.Potency,
                Volatility                  = source.Volatility,
                Url                         = $"{eventUrlConst}{source.Id}"
            };
        }
    }
}
