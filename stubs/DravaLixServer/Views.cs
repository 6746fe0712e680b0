// Stand-in for the backend's response shapes: posts, highlights, trades, strategies and signal messages built from the shipped data.
namespace DravaLixServer;

public class Views
{
    private readonly Store store;

    public Views(Store store) => this.store = store;

    private static readonly string[] ImageSizes = { "XtraLarge", "Large", "Medium", "Small", "XtraSmall", "Nano" };

    public static string Sized(string url, string size)
    {
        var dot = url.LastIndexOf('.');
        return dot < 0 ? $"{url}_{size}" : $"{url[..dot]}_{size}{url[dot..]}";
    }

    public static Dictionary<string, string> Images(string url)
    {
        var images = new Dictionary<string, string> { ["Url"] = url };
        foreach (var size in ImageSizes) images[$"Url_{size}"] = Sized(url, size);
        return images;
    }

    public static string Kind(int contentType) => contentType switch { 1 => "News", 2 => "Analysis", 4 => "Recordings", _ => "Crypto" };

    // ---- posts ----

    public Dictionary<string, object> PostListItem(Post post)
    {
        var author = store.AuthorOf(post.Author);
        var company = author == null ? null : store.CompanyOf(author.Company);
        return new Dictionary<string, object>
        {
            ["BusinessId"] = post.Id,
            ["Title"] = post.Title,
            ["Summary"] = post.Summary,
            // The app reads a list item's category as its PostType name; the stored one is the search facet.
            ["Category"] = Kind(post.ContentType),
            ["Tags"] = post.Tags.Select(store.TagOf).Where(t => t != null).Select(t => t.Name).ToList(),
            ["PublicationTime"] = new DateTimeOffset(post.PublicationDate, TimeSpan.Zero).ToUnixTimeSeconds(),
            ["ImageUrl"] = post.Image,
            ["FullUrl"] = store.PostUrl(post),
            ["AuthorName"] = author?.Name,
            ["CompanyName"] = company?.Name,
            ["AuthorUrl"] = author?.Url,
            ["AuthorImageUrl"] = author?.ImageUrl,
            ["CompanyUrl"] = company?.Url,
            ["FeedId"] = post.FeedId,
        };
    }

    public Dictionary<string, object> PostDetails(Post post)
    {
        var author = store.AuthorOf(post.Author);
        var company = author == null ? null : store.CompanyOf(author.Company);
        return new Dictionary<string, object>
        {
            ["Id"] = post.Id,
            ["Title"] = post.Title,
            ["Summary"] = post.Summary,
            ["HTML"] = post.Html,
            ["PublicationDate"] = post.PublicationDate,
            ["Url"] = store.PostUrl(post),
            ["Author"] = author == null ? null : new { author.Id, author.Name },
            ["Company"] = company == null ? null : new { company.Id, company.Name },
            ["Recording"] = null,
            ["Image"] = post.Image == null ? null : Images(post.Image),
            ["Tags"] = post.Tags.Select(store.TagOf).Where(t => t != null).Select(t => new { t.Id, t.Name }).ToList(),
        };
    }

    public object AuthorOut(Guid id)
    {
        var author = store.AuthorOf(id);
        return author == null ? null : new { author.Id, author.Name, Company = store.CompanyOf(author.Company)?.Name, author.ImageUrl };
    }

    public Dictionary<string, object> Highlight(Post post) => new()
    {
        ["Id"] = post.Id,
        ["Title"] = post.Title,
        ["ContentShort"] = post.Summary,
        ["ImageUrl"] = post.Image,
        ["Url"] = store.PostUrl(post),
        ["Author"] = AuthorOut(post.Author),
        ["PublicationDate"] = post.PublicationDate,
        ["ContentType"] = post.ContentType,
        ["FeedId"] = post.FeedId,
    };

    /// <summary>A new post as the post hub sends it (PostCreatedMessage).</summary>
    public object PostCreated(Post post)
    {
        var author = store.AuthorOf(post.Author);
        var company = author == null ? null : store.CompanyOf(author.Company);
        var language = store.LanguageOf(post.Culture);
        return new
        {
            id = post.Id,
            title = post.Title,
            fullUrl = store.PostUrl(post),
            contentTypeId = post.ContentType,
            company = company == null ? null : new { id = company.Id, name = company.Name, url = company.Url },
            author = author == null ? null : new { id = author.Id, name = author.Name, url = author.Url },
            feedId = post.FeedId,
            publicationDate = post.PublicationDate,
            tags = post.Tags.Select(store.TagOf).Where(t => t != null).Select(t => new { id = t.Id, name = t.Name, url = t.Url }).ToList(),
            image = post.Image == null ? null : new { url = post.Image, url_XtraSmall = Sized(post.Image, "XtraSmall") },
            language = language == null ? null : new { id = language.Id, cultureName = language.CultureName },
        };
    }

    // ---- tags ----

    public Dictionary<string, object> Tag(TagItem tag, int depth = 0)
    {
        var parent = tag.Parent.HasValue && depth < 4 ? store.TagOf(tag.Parent.Value) : null;
        return new Dictionary<string, object> { ["Id"] = tag.Id, ["Name"] = tag.Name, ["Url"] = tag.Url, ["Parent"] = parent == null ? null : Tag(parent, depth + 1) };
    }

    // ---- trades and strategies ----

    public Strategy StrategyOf(string id) => store.Signals.Strategies.FirstOrDefault(s => string.Equals(s.Id, id, StringComparison.OrdinalIgnoreCase));

    public Dictionary<string, object> Trade(TradeItem trade)
    {
        var asset = store.AssetOf(trade.Asset);
        return new Dictionary<string, object>
        {
            ["positionMaintenanceId"] = trade.Id.ToString(),
            ["asset"] = asset.Name,
            ["strategyFancyName"] = StrategyOf(trade.Strategy)?.Name,
            ["strategyId"] = trade.Strategy,
            ["entryPrice"] = trade.EntryPrice,
            ["pips"] = Calc.Pips(trade, asset),
            ["stopLoss"] = trade.StopLoss,
            ["takeProfit"] = trade.TakeProfit,
            ["openingTimeUtc"] = trade.OpenedUtc,
            ["closingTimeUtc"] = trade.ClosedUtc,
            ["sideType"] = trade.Side == "SELL" ? 1 : 0,
            ["limitType"] = trade.Limit,
        };
    }

    /// <summary>A trade as the signal hub sends it (the app's Trade, enums as numbers).</summary>
    public object TradeMessage(TradeItem trade)
    {
        var asset = store.AssetOf(trade.Asset);
        return new
        {
            positionMaintenanceId = trade.Id,
            asset = asset.Name,
            strategyFancyName = StrategyOf(trade.Strategy)?.Name,
            strategyId = trade.Strategy,
            entryPrice = trade.EntryPrice,
            pips = (int?)Calc.Pips(trade, asset),
            stopLoss = trade.StopLoss,
            takeProfit = trade.TakeProfit,
            openingTimeUtc = trade.OpenedUtc,
            closingTimeUtc = trade.ClosedUtc,
            sideType = trade.Side == "SELL" ? 1 : 0,
            limitType = trade.Limit,
            actionType = trade.LastAction,
        };
    }

    public Dictionary<string, object> StrategyStats(Strategy strategy)
    {
        var closed = store.Signals.Trades.Where(t => t.Strategy == strategy.Id && t.ClosedUtc.HasValue).ToList();
        var pips = closed.Select(t => Calc.Pips(t, store.AssetOf(t.Asset))).ToList();
        var wins = pips.Count(p => p > 0);
        var losses = pips.Count(p => p <= 0);
        var gross = pips.Where(p => p > 0).Sum();
        var grossLoss = pips.Where(p => p <= 0).Sum();
        var duration = closed.Count == 0 ? TimeSpan.Zero : TimeSpan.FromSeconds(Math.Round(closed.Average(t => (t.ClosedUtc.Value - t.OpenedUtc).TotalSeconds)));
        return new Dictionary<string, object>
        {
            ["strategyId"] = strategy.Id,
            ["strategyFancyName"] = strategy.Name,
            ["isDisabled"] = strategy.IsDisabled,
            ["statCalculation"] = new Dictionary<string, object>
            {
                ["averageDuration"] = duration.ToString("c"),
                ["numberOfTrades"] = closed.Count,
                ["netProfit"] = (decimal)pips.Sum(),
                ["winRate"] = closed.Count == 0 ? 0m : Math.Round(100m * wins / closed.Count, 2),
                ["lossRate"] = closed.Count == 0 ? 0m : Math.Round(100m * losses / closed.Count, 2),
                ["numberOfWinningTrades"] = wins,
                ["numberOfLosingTrades"] = losses,
                ["grossProfit"] = gross,
                ["grossLoss"] = grossLoss,
                ["averageProfit"] = wins == 0 ? 0 : gross / wins,
                ["averageLoss"] = losses == 0 ? 0 : grossLoss / losses,
            },
        };
    }

    public Dictionary<string, object> StrategyDetail(Strategy strategy) => new()
    {
        ["id"] = strategy.Id,
        ["name"] = strategy.Name,
        ["description"] = strategy.Description,
        ["disabledDescription"] = strategy.DisabledDescription,
        ["type"] = strategy.Type,
    };

    public List<Dictionary<string, object>> Performance(Strategy strategy) =>
        store.Signals.Trades.Where(t => t.Strategy == strategy.Id && t.ClosedUtc.HasValue).OrderBy(t => t.ClosedUtc).Select(t =>
        {
            var asset = store.AssetOf(t.Asset);
            return new Dictionary<string, object> { ["pips"] = Calc.Pips(t, asset), ["closingTimeUtc"] = t.ClosedUtc, ["growthPercentage"] = (float)Calc.Growth(t, asset) };
        }).ToList();

    // ---- signal messages (insights) ----

    public static readonly string[] MarketNames = { "", "Forex", "Cryptos", "Stocks", "Commodities" };

    public int MarketOf(Asset asset) => Math.Max(1, Array.IndexOf(MarketNames, asset.Market));

    /// <summary>An editorial message's content in the gateway's SignalEditorialMessageResponse shape.</summary>
    public Dictionary<string, object> EditorialContent(Editorial editorial)
    {
        var post = editorial.RelatedPost.HasValue ? store.Posts.FirstOrDefault(p => p.Id == editorial.RelatedPost) : null;
        var trade = editorial.RelatedTrade.HasValue ? store.Signals.Trades.FirstOrDefault(t => t.Id == editorial.RelatedTrade) : null;
        var date = editorial.RelatedEventDate.HasValue ? store.Calendar.Events.SelectMany(e => e.Dates.Select(d => (e, d))).FirstOrDefault(x => x.d.Id == editorial.RelatedEventDate) : default;
        return new Dictionary<string, object>
        {
            ["Title"] = editorial.Title,
            ["ImageUrl"] = editorial.ImageUrl,
            ["Description"] = editorial.Description,
            ["Category"] = editorial.Category,
            ["Link"] = editorial.Link,
            ["MediaLink"] = editorial.MediaLink,
            ["Author"] = AuthorOut(editorial.Author),
            ["Market"] = editorial.Market,
            ["Tags"] = editorial.Tags.Select(store.TagOf).Where(t => t != null).Select(t => Tag(t)).ToList(),
            ["RelatedPostContent"] = post == null ? null : PostRelated(post),
            ["RelatedSignalContent"] = trade == null ? null : SignalRelated(trade),
            ["RelatedCalendarContent"] = date.d == null ? null : CalendarRelated(date.e, date.d),
        };
    }

    public Dictionary<string, object> PostRelated(Post post)
    {
        var author = store.AuthorOf(post.Author);
        return new Dictionary<string, object>
        {
            ["PostId"] = post.Id, ["PostUrl"] = store.PostUrl(post), ["Title"] = post.Title, ["ContentType"] = Kind(post.ContentType),
            ["PublicationDateUtc"] = post.PublicationDate, ["Summary"] = post.Summary, ["AuthorName"] = author?.Name, ["AuthorImageUrl"] = author?.ImageUrl,
            ["IsPremium"] = store.Configuration["PayWall"]["PremiumFeeds"].AsArray().Any(f => f.GetValue<string>() == post.FeedId.ToString()),
            ["ImageUrl"] = post.Image,
        };
    }

    public Dictionary<string, object> SignalRelated(TradeItem trade)
    {
        var asset = store.AssetOf(trade.Asset);
        var strategy = StrategyOf(trade.Strategy);
        return new Dictionary<string, object>
        {
            ["PositionMaintenanceId"] = trade.Id, ["Asset"] = asset.Name, ["SideType"] = trade.Side, ["OpenUtc"] = trade.OpenedUtc, ["CloseUtc"] = trade.ClosedUtc,
            ["EntryPrice"] = trade.EntryPrice, ["StrategyFancyName"] = strategy?.Name, ["StrategyId"] = trade.Strategy, ["StopLoss"] = trade.StopLoss,
            ["TakeProfit"] = trade.TakeProfit, ["Pips"] = Calc.Pips(trade, asset), ["StrategyFancyType"] = strategy?.Type, ["ProfitPercent"] = Calc.Growth(trade, asset),
        };
    }

    public Dictionary<string, object> CalendarRelated(CalendarEvent e, EventDate d) => new()
    {
        ["Id"] = d.Id, ["EventId"] = e.Id, ["Name"] = Calc.Text(e.Name, "en"), ["Description"] = Calc.Text(e.Description, "en"), ["UrlSource"] = e.UrlSource,
        ["Source"] = e.Source, ["Previous"] = d.Previous, ["Consensus"] = d.Consensus, ["Actual"] = d.Actual, ["CountryCode"] = e.CountryCode,
        ["DateUtc"] = d.DateUtc, ["IsSpeech"] = e.IsSpeech, ["IsReport"] = e.IsReport, ["IsAllDay"] = false, ["Volatility"] = e.Volatility,
        ["Unit"] = e.Unit, ["Potency"] = e.Potency,
    };

    public Dictionary<string, object> EditorialMessage(Editorial editorial) => new()
    {
        ["dateUtc"] = editorial.DateUtc, ["id"] = editorial.Id, ["contentType"] = "editorial", ["content"] = EditorialContent(editorial),
    };

    /// <summary>One action of a trade (0 opened, 1 closed) as a signal message; its id stays the same for the same trade and action.</summary>
    public Dictionary<string, object> TradeSignalMessage(TradeItem trade, int action)
    {
        var asset = store.AssetOf(trade.Asset);
        return new Dictionary<string, object>
        {
            ["dateUtc"] = action == 1 ? trade.ClosedUtc : trade.OpenedUtc,
            ["id"] = Store.DerivedId($"trade:{trade.Id}:{action}"),
            ["contentType"] = "trade",
            ["content"] = new Dictionary<string, object>
            {
                ["PositionMaintenanceId"] = trade.Id.ToString(),
                ["Symbol"] = asset.Name,
                ["Pips"] = action == 1 ? Calc.Pips(trade, asset) : null,
                ["ActionType"] = action,
                ["IsDisabled"] = StrategyOf(trade.Strategy)?.IsDisabled ?? false,
                ["Side"] = trade.Side,
                ["TakeProfit"] = trade.TakeProfit,
                ["StopLoss"] = trade.StopLoss,
                ["EntryPrice"] = trade.EntryPrice,
            },
        };
    }

    /// <summary>The app's SignalMessageEditorialContent as the signal hub sends it (enums as numbers).</summary>
    public object EditorialHubMessage(Editorial editorial)
    {
        var content = EditorialContent(editorial);
        var related = content["RelatedPostContent"] != null ? 1 : content["RelatedSignalContent"] != null ? 2 : content["RelatedCalendarContent"] != null ? 3 : 0;
        var categories = new[] { "Analysis", "Education", "Review", "Warning", "Welcome" };
        var author = store.AuthorOf(editorial.Author);
        return new
        {
            id = editorial.Id,
            title = editorial.Title,
            category = Math.Max(0, Array.IndexOf(categories, editorial.Category)),
            imageUrl = editorial.ImageUrl,
            description = editorial.Description,
            link = editorial.Link,
            mediaLink = editorial.MediaLink,
            author = author == null ? null : new { id = author.Id, name = author.Name, company = store.CompanyOf(author.Company)?.Name, imageUrl = author.ImageUrl },
            market = MarketNames[Math.Clamp(editorial.Market, 1, 4)],
            marketType = editorial.Market,
            tags = editorial.Tags.Select(store.TagOf).Where(t => t != null).Select(t => new { id = t.Id, name = t.Name }).ToList(),
            relatedPost = content["RelatedPostContent"],
            relatedSignal = content["RelatedSignalContent"],
            relatedCalendarEvent = content["RelatedCalendarContent"],
            relatedContentType = related,
        };
    }
}
