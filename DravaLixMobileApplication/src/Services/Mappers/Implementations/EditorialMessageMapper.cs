/*
 * Builds the app's editorial signal message from the gateway response. Convert copies the plain
 * fields and parses the category text. It hands each tag to the injected tag mapper and calls
 * private helpers for the author and for the three optional related items: signal, calendar event
 * and post. RelatedContent then picks a single content type from the related items that are
 * present. Each helper returns null for null input, so missing parts stay null in the result.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;
    using System;
    using System.Linq;

    public class EditorialMessageMapper : IEditorialMessageMapper
    {
        /// <summary>
        /// Tag mapper called once per tag in Convert; the constructor rejects null, so Convert uses
        /// it without a check.
        /// </summary>
        private readonly ITagMapper iTagMapper;

        public EditorialMessageMapper(ITagMapper iTagMapper)
        {
            this.iTagMapper = iTagMapper ?? throw new ArgumentNullException(nameof(iTagMapper));
        }

        public SignalMessageEditorialContent Convert(SignalEditorialMessageResponse source)
        {
            if (source == null)
            {
                return null;
            }

            // Category is matched to an enum name ignoring case, and Enum.TryParse also accepts
            // numeric text; null or unmatched text falls back to Announcements. Tags stays null
            // when the response has no tag list, otherwise it becomes a materialized list. Market
            // is filled twice from one value: Market gets the enum member's name, which is null
            // for an undefined value, and MarketType casts the underlying number, so both enums
            // must share numbering.
            return new SignalMessageEditorialContent()
            {
                Title = source.Title,
                Description = source.Description,
                Category = Enum.TryParse(source.Category, ignoreCase: true, out EditorialCategoryType result) ? result : EditorialCategoryType.Announcements,
                ImageUrl = source.ImageUrl,
                Link = source.Link,
                MediaLink = source.MediaLink,
                Author = this.AuthorConvert(source.Author),
                Tags = source.Tags?.Select(x => iTagMapper.Convert(x)).ToList(),
                Market = Enum.GetName(source.Market.GetType(), source.Market),
                MarketType = (MarketType)source.Market,
                RelatedCalendarEvent = this.RelatedCalendarConvert(source.RelatedCalendarContent),
                RelatedPost = this.RelatedPostConvert(source.RelatedPostContent),
                RelatedSignal = this.RelatedSignalConvert(source.RelatedSignalContent),
                RelatedContentType = this.RelatedContent(source),
            };
        }

        /// <summary>
        /// Copies the related signal and derives ActionType from CloseUtc rather than copying it.
        /// </summary>
        private SignalRelated RelatedSignalConvert(SignalRelatedResponse relatedSignal)
        {
            if (relatedSignal == null)
            {
                return null;
            }

            return new SignalRelated
            {
                PositionMaintenanceId = relatedSignal.PositionMaintenanceId,
                Asset = relatedSignal.Asset,
                SideType = relatedSignal.SideType,
                OpenUtc = relatedSignal.OpenUtc,
                CloseUtc = relatedSignal.CloseUtc,
                EntryPrice = relatedSignal.EntryPrice,
                StrategyFancyName = relatedSignal.StrategyFancyName,
                StrategyId = relatedSignal.StrategyId,
                StopLoss = relatedSignal.StopLoss,
                TakeProfit = relatedSignal.TakeProfit,
                Pips = relatedSignal.Pips,
                StrategyFancyType = relatedSignal.StrategyFancyType,
                ProfitPercent = relatedSignal.ProfitPercent,
                ActionType = GetActionType(relatedSignal.CloseUtc),
            };
        }

        /// <summary>
        /// A signal counts as Closed as soon as it has any close time. For example, CloseUtc = null
        /// gives Opened, and any value gives Closed.
        /// </summary>
        private TradeActionType GetActionType(DateTime? closeUtc)
        {
            TradeActionType result = TradeActionType.Opened;
            if (closeUtc != null)
            {
                result = TradeActionType.Closed;
            }

            return result;
        }

        /// <summary>
        /// ContentType is upper-cased, so "analysis" becomes "ANALYSIS"; the other fields are
        /// copied as they are.
        /// </summary>
        private PostRelated RelatedPostConvert(PostRelatedResponse relatedPost)
        {
            if (relatedPost == null)
            {
                return null;
            }

            return new PostRelated
            {
                PostId = relatedPost.PostId,
                PostUrl = relatedPost.PostUrl,
                Title = relatedPost.Title,
                ContentType = relatedPost.ContentType.ToUpper(),
                PublicationDateUtc = relatedPost.PublicationDateUtc,
                Summary = relatedPost.Summary,
                AuthorName = relatedPost.AuthorName,
                AuthorImageUrl = relatedPost.AuthorImageUrl,
                IsPremium = relatedPost.IsPremium,
                ImageUrl = relatedPost.ImageUrl
            };
        }

        /// <summary>
        /// HasData is worked out from the event's flags and values instead of being copied.
        /// </summary>
        private CalendarRelated RelatedCalendarConvert(CalendarRelatedResponse relatedCalendarEvent)
        {
            if (relatedCalendarEvent == null)
            {
                return null;
            }

            return new CalendarRelated
            {
                Id = relatedCalendarEvent.Id,
                EventId = relatedCalendarEvent.EventId,
                Name = relatedCalendarEvent.Name,
                Description = relatedCalendarEvent.Description,
                UrlSource = relatedCalendarEvent.UrlSource,
                Source = relatedCalendarEvent.Source,
                Previous = relatedCalendarEvent.Previous,
                Consensus = relatedCalendarEvent.Consensus,
                DateUtc = relatedCalendarEvent.DateUtc,
                IsSpeech = relatedCalendarEvent.IsSpeech,
                IsReport = relatedCalendarEvent.IsReport,
                IsAllDay = relatedCalendarEvent.IsAllDay,
                Volatility = relatedCalendarEvent.Volatility,
                Unit = relatedCalendarEvent.Unit,
                Potency = relatedCalendarEvent.Potency,
                HasData = this.HasData(relatedCalendarEvent),
                Actual = relatedCalendarEvent.Actual,
                CountryCode = relatedCalendarEvent.CountryCode
            };
        }

        /// <summary>
        /// A null author stays null, which keeps Author optional in the message.
        /// </summary>
        private AuthorMessage AuthorConvert(AuthorResponse author)
        {
            if (author == null)
            {
                return null;
            }

            return new AuthorMessage()
            {
                Id = author.Id,
                Company = author.Company,
                ImageUrl = author.ImageUrl,
                Name = author.Name,
            };
        }

        /// <summary>
        /// True only for a regular release: not a speech, report or all-day event, and at least one
        /// of Actual, Consensus or Previous set. For example, all three flags false with only
        /// Consensus set gives true, while the same event with IsSpeech true gives false. The
        /// argument is read without a null check, so it must be non-null, as it is after
        /// RelatedCalendarConvert's check.
        /// </summary>
        private bool HasData(CalendarRelatedResponse relatedCalendarEvent)
        {
            bool result = false;
            if (!relatedCalendarEvent.IsSpeech && !relatedCalendarEvent.IsReport && !relatedCalendarEvent.IsAllDay)
            {
                if (relatedCalendarEvent.Actual != null || relatedCalendarEvent.Consensus != null || relatedCalendarEvent.Previous != null )
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// The checks run in order and each later match overwrites the earlier one, so Post beats
        /// Calendar, which beats Signal. For example, a signal plus a post gives Post, and no
        /// related item at all gives None.
        /// </summary>
        private RelatedContentType RelatedContent(SignalEditorialMessageResponse source)
        {
            RelatedContentType result = RelatedContentType.None;
            if (source.RelatedSignalContent != null)
            {
                result = RelatedContentType.Signal;
            }

            if (source.RelatedCalendarContent != null)
            {
                result = RelatedContentType.Calendar;
            }

            if (source.RelatedPostContent != null)
            {
                result = RelatedContentType.Post;
            }

            return result;
        }
    }
}
