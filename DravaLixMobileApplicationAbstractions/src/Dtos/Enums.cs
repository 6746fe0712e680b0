/*
 * Enumerations shared by the DTOs and service contracts for volatility, trend, overbought/oversold
 * state, posts, candle periods, subscriptions, trades, platforms and editorial categories. Members
 * without explicit values are numbered from zero in declaration order, so inserting or reordering
 * them changes any stored or transmitted number. Enums with explicit values start at 1 unless they
 * name a None = 0 member.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public enum Volatility
    {
        Low,
        Med,
        High,
        Shrinking,
        Expanding
    }

    public enum RateTrend
    {
        Bullish,
        StronglyBullish,
        Bearish,
        StronglyBearish,
        Sideways,
        Neutral
    }

    public enum RateObOs
    {
        Neutral,
        Overbought,
        Oversold
    }

    public enum PostType
    {
        /// <summary>
        /// The values are explicit and skip 3, 5 and 6. Casting those integers gives an unnamed
        /// value, and default(PostType) is 0, which is also unnamed.
        /// </summary>
        News = 1,
        Analysis = 2,
        Recordings = 4,
        Crypto = 7
    }

    public enum CandlePeriodType
    {
        /// <summary>
        /// Implicit values run from 0 for Intraday1 to 10 for Monthly, in the declared order.
        /// </summary>
        Intraday1,

        Intraday5,

        Intraday15,

        Intraday30,

        Intraday60,

        Intraday120,

        Intraday180,

        Intraday240,

        Daily,

        Weekly,

        Monthly
    }

    public enum CancellationStatusType
    {
        Success,
        UserActionRequired,
        Failed
    }

    public enum ContentType
    {
        News = 1,
        Analysis = 2
    }

    public enum GDPRStatusType
    {
        Unread,
        Rejected,
        Approved
    }

    public enum MarketType
    {
        /// <summary>
        /// default(MarketType) is 0, which no member names, so an unset MarketType field holds a
        /// value outside the named set.
        /// </summary>
        Forex       = 1,
        Cryptos     = 2,
        Stocks      = 3,
        Commodities = 4
    }

    public enum RateFilter
    {
        AllRates,
        BestPerformance,
        WorstPerformance,
        Favorites
    }

    public enum SocialType
    {
        Google,
        Apple
    }

    public enum StatCalculationType
    {
        WinRate,
        NetProfit
    }

    public enum RelatedContentType
    {
        /// <summary>
        /// None = 0 makes an unset field read as None, and TradeLimitType below does the same.
        /// </summary>
        None     = 0,
        Post     = 1,
        Signal   = 2,
        Calendar = 3
    }

    public enum StatFilter
    {
        Active,
        Deactivated,
        All
    }

    public enum TradeActionType
    {
        Opened,
        Closed,
        Updated
    }

    public enum TradeLimitType
    {
        None    = 0,
        Static  = 1,
        Dynamic = 2,
    }

    public enum TradeSideType
    {
        BUY,
        SELL
    }

    public enum VisualizationType
    {
        Default,
        WithDiscount,
        Disable
    }

    public enum Platform
    {
        Google,
        Apple
    }

    public enum TTPushType
    {
        Snapshot,
        Everything
    }

    public enum ActionType
    {
        Detail,
        Landing
    }

    public enum EditorialCategoryType
    {
        Analysis,
        Education,
        Review,
        Warning,
        Welcome,
        Announcements
    }
}
