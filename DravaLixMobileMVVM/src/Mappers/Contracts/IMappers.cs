/*
 * Contracts for turning application DTOs into MVVM models and, for some pairs, back again. Each
 * interface gathers Convert overloads told apart by parameter types; extra arguments carry state
 * the caller supplies, such as bookmark or subscription flags. Some outputs are inputs of another
 * mapper, so conversions can chain.
 */
using System.Collections.Generic;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Models.DTOs;

namespace DravaLix.Mobile.MVVM.Mappers.Contracts
{
    public interface INewsModelMapper
    {
        SimplePostModel Convert(PostListItem source);
        SimplePostModel Convert(PostListItem source, bool isBookmarked);
        SimplePostModel Convert(PostDetails source, string authorImageUrl, string contentType);
        /// <summary>
        /// The reverse direction, from the view model back to a PostListItem.
        /// </summary>
        PostListItem Convert(SimplePostModel source);
    }

    public interface IHighlightsModelMapper
    {
        SimplePostModel Convert(Highlight source);
        SimplePostModel Convert(Highlight source, bool isBookmarked);
        Highlight Convert(SimplePostModel source);
    }

    public interface ITagModelMapper
    {
        TagFilteredModel Convert(Tag source, IEnumerable<NewsTag> tags);
    }

    public interface ITopicFilteredMapper
    {
        /// <summary>
        /// isSelected defaults to null, so callers may leave the selection unset.
        /// </summary>
        TopicFilteredModel Convert(Topic source, bool? isSelected = null);
    }

    public interface IInsightsFilterMapper
    {
        InsightsFilter Convert(InsightsFilterDto source);
    }

    public interface IEventDateModelMapper
    {
        EventDateModel Convert(EventDate source, bool userSubscribed);
        /// <summary>
        /// Builds the model from a related-calendar DTO alone, with no subscription argument.
        /// </summary>
        EventDateModel Convert(CalendarRelated source);
    }

    /// <summary>
    /// Injected into the live chart; the candle period list is built by the picker itself.
    /// </summary>
    public interface ICandlePeriodTypeMapper
    {
    }

    public interface ITradeMapper
    {
        SignalModel Convert(Trade source);
        /// <summary>
        /// Its result is the input of ISignalMessageTradeContentMapper, which makes the TradeModel.
        /// </summary>
        SignalMessageTradeContent Convert(SignalRelated source);
    }

    public interface ISignalMessageTradeContentMapper
    {
        TradeModel Convert(SignalMessageTradeContent source);
    }

    public interface IAssetFilterMapper
    {
        AssetFilteredModel Convert(Asset source, IEnumerable<string> selectedAssetIds);
    }

    public interface ITickModelMapper
    {
        Asset Convert(TickModel source);
        /// <summary>
        /// Not symmetric: one TickModel becomes an Asset, but Assets come back as a sequence of
        /// TickModels.
        /// </summary>
        IEnumerable<TickModel> Convert(IEnumerable<Asset> source);
    }

    public interface ITickMessageMapper
    {
        TickMessageModel Convert(TickMessage source);
        /// <summary>
        /// A two-step path: TickMessage to TickMessageModel, then that model to a CandlestickModel,
        /// the type the chart series appends.
        /// </summary>
        CandlestickModel Convert(TickMessageModel source);
    }

    public interface ICandlestickMapper
    {
        CandlestickModel Convert(Candlestick source);
    }

    public interface ICampaignSubscriptionMapper
    {
        /// <summary>
        /// The localized form needs the visualization type and code as well; the reverse overload
        /// takes only the localized object.
        /// </summary>
        CampaignSubscriptionLocalized Convert(CampaignSubscription source, VisualizationType visualizationType, string visualizationCode);
        CampaignSubscription Convert(CampaignSubscriptionLocalized source);
    }

    public interface INotificationTopicMapper
    {
        NotificationTopicModel Convert(NotificationTopic source);
    }

    public interface ICountryFilterMapper
    {
        CountryFilteredModel Convert(string countryCode, IEnumerable<string> selectedCountries);
    }

    public interface ICalendarFilterMapper
    {
        CalendarSetting Convert(CalendarFilterDto source);
    }

    public interface IImageResourcesMapper
    {
        string Convert(string imageName, Resources.Enums.ImageType imageType);
    }
}
