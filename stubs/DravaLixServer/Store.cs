// Stand-in for the backend's data: the shipped JSON files, the in-memory writes (users, tokens, logs, subscriptions) and the price model.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace DravaLixServer;

public class Language { public Guid Id { get; set; } public string CultureName { get; set; } public string Name { get; set; } }
public class Company { public Guid Id { get; set; } public string Name { get; set; } public string Url { get; set; } }
public class Author { public Guid Id { get; set; } public string Name { get; set; } public Guid Company { get; set; } public string ImageUrl { get; set; } public string Url { get; set; } }
public class TagItem { public Guid Id { get; set; } public string Culture { get; set; } public string Name { get; set; } public string Url { get; set; } public Guid? Parent { get; set; } }
public class MasterData { public List<Language> Languages { get; set; } public List<Company> Companies { get; set; } public List<Author> Authors { get; set; } public List<TagItem> Tags { get; set; } }

public class Post
{
    public Guid Id { get; set; }
    public string Culture { get; set; } = "en";
    public string Category { get; set; }
    public int ContentType { get; set; }
    public Guid FeedId { get; set; }
    public double HoursAgo { get; set; }
    public bool Highlight { get; set; }
    public string Title { get; set; }
    public string Summary { get; set; }
    public string Html { get; set; }
    public string Image { get; set; }
    public Guid Author { get; set; }
    public List<Guid> Tags { get; set; } = new();
    public JsonObject Recording { get; set; }
    public DateTime PublicationDate { get; set; }
}

public class EventDate
{
    public Guid Id { get; set; }
    public int DayOffset { get; set; }
    public string Time { get; set; }
    public int? MinutesFromStart { get; set; }
    public decimal? Consensus { get; set; }
    public decimal? Previous { get; set; }
    public decimal? Actual { get; set; }
    public decimal? Revised { get; set; }
    public decimal? PendingActual { get; set; }
    public DateTime DateUtc { get; set; }
}

public class Historical { public decimal? Actual { get; set; } public decimal? Consensus { get; set; } public decimal? Previous { get; set; } public decimal? Revised { get; set; } }

public class CalendarEvent
{
    public Guid Id { get; set; }
    public Guid Category { get; set; }
    public string CountryCode { get; set; }
    public string CurrencyCode { get; set; }
    public string Unit { get; set; }
    public string Potency { get; set; }
    public string Volatility { get; set; }
    public bool Rise { get; set; }
    public string PeriodType { get; set; }
    public bool IsSpeech { get; set; }
    public bool IsReport { get; set; }
    public Dictionary<string, string> Name { get; set; }
    public Dictionary<string, string> Description { get; set; }
    public string Source { get; set; }
    public string UrlSource { get; set; }
    public List<EventDate> Dates { get; set; }
    public List<Historical> History { get; set; }
}

public class CalendarData { public List<Company> Categories { get; set; } public List<CalendarEvent> Events { get; set; } }

public class Asset
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string TypeDescription { get; set; }
    public string Market { get; set; }
    public int Order { get; set; }
    public bool IsMayor { get; set; }
    public int DecimalPlaces { get; set; }
    public bool IsFollow { get; set; }
    public bool IsFuture { get; set; }
    public int SymbolId { get; set; }
    public double Rate { get; set; }
    public double Volatility { get; set; }
    public string ProviderCode => $"tts-{SymbolId}";
    public double Pip => Math.Pow(10, -(DecimalPlaces - 1));
}

public class AssetData { public Guid ProviderId { get; set; } public string ProviderName { get; set; } public List<Asset> Assets { get; set; } }

public class Broker { public Guid Id { get; set; } public string Name { get; set; } public string Type { get; set; } public int Priority { get; set; } public string LiveAccountUrl { get; set; } public string ImageUrl { get; set; } }

public class Strategy { public string Id { get; set; } public string Name { get; set; } public string Type { get; set; } public bool IsDisabled { get; set; } public string Description { get; set; } public string DisabledDescription { get; set; } }

public class TradeItem
{
    public int Id { get; set; }
    public string Strategy { get; set; }
    public string Asset { get; set; }
    public string Side { get; set; }
    public int Limit { get; set; }
    public decimal EntryPrice { get; set; }
    public decimal? StopLoss { get; set; }
    public decimal? TakeProfit { get; set; }
    public double OpenedHoursAgo { get; set; }
    public double? ClosedHoursAgo { get; set; }
    public decimal? ClosePrice { get; set; }
    public DateTime OpenedUtc { get; set; }
    public DateTime? ClosedUtc { get; set; }
    public int LastAction { get; set; }
}

public class Editorial
{
    public Guid Id { get; set; }
    public double HoursAgo { get; set; }
    public string Category { get; set; }
    public int Market { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string ImageUrl { get; set; }
    public string Link { get; set; }
    public string MediaLink { get; set; }
    public Guid Author { get; set; }
    public List<Guid> Tags { get; set; } = new();
    public Guid? RelatedPost { get; set; }
    public int? RelatedTrade { get; set; }
    public Guid? RelatedEventDate { get; set; }
    public DateTime DateUtc { get; set; }
}

public class SignalData { public List<Strategy> Strategies { get; set; } public List<TradeItem> Trades { get; set; } public List<Editorial> Editorials { get; set; } }

public class User
{
    public Guid Id { get; set; }
    public string Email { get; set; }
    public string UserName { get; set; }
    public string Name { get; set; }
    public string Surname { get; set; }
    public string Phone { get; set; }
    public string CountryCode { get; set; }
    public Guid? PreferredLanguageId { get; set; }
    public string Social { get; set; }
    [System.Text.Json.Serialization.JsonIgnore] public string Password { get; set; }
    [System.Text.Json.Serialization.JsonIgnore] public string ResetCode { get; set; }
    public DateTime? PremiumUntil { get; set; }
    public List<string> FcmTokens { get; set; } = new();
}

public class Store
{
    public static readonly JsonSerializerOptions ReadOptions = new() { PropertyNameCaseInsensitive = true };
    public static readonly JsonSerializerOptions WriteOptions = new() { PropertyNamingPolicy = null, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public MasterData Master { get; }
    public List<Post> Posts { get; }
    public CalendarData Calendar { get; }
    public AssetData AssetData { get; }
    public List<Broker> Brokers { get; }
    public SignalData Signals { get; }
    public JsonObject Configuration { get; }
    public DateTime Started { get; } = DateTime.UtcNow;
    public readonly object Sync = new();

    public ConcurrentDictionary<Guid, User> Users { get; } = new();
    public ConcurrentDictionary<string, Guid> RefreshTokens { get; } = new();
    public ConcurrentDictionary<string, DateTime> PushTokens { get; } = new();
    public ConcurrentQueue<JsonNode> AppLogs { get; } = new();
    public ConcurrentQueue<JsonNode> PaymentLogs { get; } = new();
    public ConcurrentQueue<JsonNode> Purchases { get; } = new();
    public ConcurrentQueue<JsonNode> PaymentIntents { get; } = new();

    private readonly byte[] tokenKey;
    public string AuthHeader { get; }
    public int AccessTokenSeconds { get; }
    public int PushTokenSeconds { get; }

    public Store(IConfiguration configuration, string dataFolder)
    {
        T Load<T>(string name) => JsonSerializer.Deserialize<T>(File.ReadAllText(Path.Combine(dataFolder, name)), ReadOptions);
        Master = Load<MasterData>("masterdata.json");
        Posts = Load<List<Post>>("posts.json");
        Calendar = Load<CalendarData>("calendar.json");
        AssetData = Load<AssetData>("assets.json");
        Brokers = Load<List<Broker>>("brokers.json");
        Signals = Load<SignalData>("signals.json");
        Configuration = Load<JsonObject>("configuration.json");

        var section = configuration.GetSection("Server");
        AuthHeader = $"{section["AuthScheme"]} {section["AuthKey"]}".Trim();
        tokenKey = System.Security.Cryptography.RandomNumberGenerator.GetBytes(32);
        AccessTokenSeconds = section.GetValue("AccessTokenSeconds", 3600);
        PushTokenSeconds = section.GetValue("PushTokenSeconds", 3600);

        // The shipped data carries ages and offsets; they are fixed against the start time so the lists look current.
        foreach (var post in Posts) post.PublicationDate = Started.AddHours(-post.HoursAgo);
        foreach (var calendarEvent in Calendar.Events)
            foreach (var date in calendarEvent.Dates)
                date.DateUtc = date.MinutesFromStart.HasValue
                    ? Started.AddMinutes(date.MinutesFromStart.Value)
                    : Started.Date.AddDays(date.DayOffset).Add(TimeSpan.Parse(date.Time ?? "00:00", CultureInfo.InvariantCulture));
        foreach (var trade in Signals.Trades)
        {
            trade.OpenedUtc = Started.AddHours(-trade.OpenedHoursAgo);
            trade.ClosedUtc = trade.ClosedHoursAgo.HasValue ? Started.AddHours(-trade.ClosedHoursAgo.Value) : null;
            trade.LastAction = trade.ClosedUtc.HasValue ? 1 : 0;
        }
        foreach (var editorial in Signals.Editorials) editorial.DateUtc = Started.AddHours(-editorial.HoursAgo);
    }

    // ---- languages and lookups ----

    /// <summary>Two-letter language of a culture name ("en-US" gives "en"); unknown languages fall back to English.</summary>
    public string Lang(string culture)
    {
        var lang = string.IsNullOrWhiteSpace(culture) ? "en" : culture.Trim().Split('-', '_')[0].ToLowerInvariant();
        return Master.Languages.Any(x => x.CultureName.StartsWith(lang + "-", StringComparison.OrdinalIgnoreCase)) ? lang : "en";
    }

    public Language LanguageOf(string lang) => Master.Languages.FirstOrDefault(x => x.CultureName.StartsWith(lang + "-", StringComparison.OrdinalIgnoreCase));
    public Author AuthorOf(Guid id) => Master.Authors.FirstOrDefault(x => x.Id == id);
    public Company CompanyOf(Guid id) => Master.Companies.FirstOrDefault(x => x.Id == id);
    public TagItem TagOf(Guid id) => Master.Tags.FirstOrDefault(x => x.Id == id);
    public Asset AssetOf(string id)
    {
        var code = id?.Replace("tts-", "");
        return AssetData.Assets.FirstOrDefault(x => string.Equals(x.Id, id, StringComparison.OrdinalIgnoreCase) || x.SymbolId.ToString() == code);
    }

    public static Guid DerivedId(string seed) => new(MD5.HashData(Encoding.UTF8.GetBytes(seed)));

    public static string Slug(string text) =>
        string.Join("-", new string(text.ToLowerInvariant().Select(c => char.IsLetterOrDigit(c) ? c : ' ').ToArray()).Split(' ', StringSplitOptions.RemoveEmptyEntries));

    public string PostUrl(Post post) => $"https://www.dravalix.example/{post.Culture}/{Slug(post.Category ?? "post")}/{Slug(post.Title)}";

    // ---- access tokens: HS256 JWTs carrying the claims the app reads ----

    public string CreateAccessToken(User user)
    {
        var now = DateTimeOffset.UtcNow;
        var premium = user.PremiumUntil.HasValue && user.PremiumUntil > DateTime.UtcNow;
        var payload = new JsonObject
        {
            ["UserId"] = user.Id.ToString(),
            ["IsPremium"] = premium ? "True" : "False",
            ["http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress"] = user.Email,
            ["iat"] = now.ToUnixTimeSeconds(),
            ["exp"] = now.AddSeconds(AccessTokenSeconds).ToUnixTimeSeconds(),
        };
        if (premium) payload["PremiumExp"] = new DateTimeOffset(user.PremiumUntil.Value, TimeSpan.Zero).ToUnixTimeSeconds();
        var unsigned = $"{B64("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"u8.ToArray())}.{B64(Encoding.UTF8.GetBytes(payload.ToJsonString()))}";
        return $"{unsigned}.{B64(HMACSHA256.HashData(tokenKey, Encoding.UTF8.GetBytes(unsigned)))}";
    }

    /// <summary>The user of a valid, unexpired access token signed by this server; null otherwise.</summary>
    public User UserOfToken(string token)
    {
        var parts = token?.Split('.');
        if (parts is not { Length: 3 }) return null;
        var expected = B64(HMACSHA256.HashData(tokenKey, Encoding.UTF8.GetBytes($"{parts[0]}.{parts[1]}")));
        if (!CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(expected), Encoding.ASCII.GetBytes(parts[2]))) return null;
        var payload = JsonNode.Parse(Encoding.UTF8.GetString(Unb64(parts[1])));
        if (payload["exp"].GetValue<long>() < DateTimeOffset.UtcNow.ToUnixTimeSeconds()) return null;
        return Guid.TryParse(payload["UserId"]?.GetValue<string>(), out var id) && Users.TryGetValue(id, out var user) ? user : null;
    }

    public object IssueTokens(User user)
    {
        var refresh = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
        RefreshTokens[refresh] = user.Id;
        return new Dictionary<string, object>
        {
            ["access_token"] = CreateAccessToken(user),
            ["expires_in"] = AccessTokenSeconds,
            ["token_type"] = "bearer",
            ["refresh_token"] = refresh,
        };
    }

    public static string HashPassword(string password) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes("dravalix:" + password)));

    private static string B64(byte[] bytes) => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    private static byte[] Unb64(string text)
    {
        var s = text.Replace('-', '+').Replace('_', '/');
        return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
    }
}

/// <summary>
/// Price model: every asset moves around its shipped rate along a sum of waves, so ticks, candles,
/// trade results and studies all read the same prices at the same instant.
/// </summary>
public static class Market
{
    private static readonly (double Period, double Weight)[] Waves =
    {
        (86400 * 23.0, 0.012), (86400 * 5.3, 0.006), (86400, 0.002), (3600, 0.0008), (300, 0.0003), (37, 0.0001)
    };

    public static double Price(Asset asset, DateTime utc)
    {
        var seconds = (utc - DateTime.UnixEpoch).TotalSeconds;
        var phase = asset.SymbolId % 97 / 97.0 * 2 * Math.PI;
        var x = 0.0;
        for (var i = 0; i < Waves.Length; i++) x += Waves[i].Weight * Math.Sin(2 * Math.PI * seconds / Waves[i].Period + phase * (i + 1));
        return Math.Round(asset.Rate * (1 + asset.Volatility * x), asset.DecimalPlaces);
    }

    public record Candle(DateTime Time, double Open, double High, double Low, double Close, long Volume);

    public static Candle CandleOf(Asset asset, DateTime start, DateTime end)
    {
        var last = end > DateTime.UtcNow ? DateTime.UtcNow : end.AddSeconds(-1);
        var open = Price(asset, start);
        var close = Price(asset, last);
        double high = Math.Max(open, close), low = Math.Min(open, close);
        // Samples sit on a fixed grid of the whole bucket, so a running candle's high and low only widen.
        var samples = Math.Clamp((int)(end - start).TotalMinutes, 24, 288);
        for (var i = 1; i < samples && start + (end - start) * i / samples <= last; i++)
        {
            var price = Price(asset, start + (end - start) * i / samples);
            high = Math.Max(high, price);
            low = Math.Min(low, price);
        }
        var minutes = Math.Max(1, (last - start).TotalMinutes);
        var volume = (long)(minutes * (50 + Math.Abs(Store.DerivedId($"{asset.SymbolId}{start:o}").GetHashCode() % 200)));
        return new Candle(start, open, high, low, close, volume);
    }

    /// <summary>Bucket starts of a TeleTrader period ("INTRADAY 5", "DAILY", "WEEKLY", "MONTHLY") from start up to end.</summary>
    public static IEnumerable<(DateTime Start, DateTime End)> Buckets(string period, DateTime from, DateTime to)
    {
        period = (period ?? "INTRADAY 1").Trim().ToUpperInvariant();
        Func<DateTime, DateTime> next;
        DateTime first;
        if (period.StartsWith("INTRADAY"))
        {
            var minutes = int.TryParse(period.Replace("INTRADAY", "").Trim(), out var m) && m > 0 ? m : 1;
            var span = TimeSpan.FromMinutes(minutes);
            first = new DateTime(from.Ticks - from.Ticks % span.Ticks, DateTimeKind.Utc);
            next = x => x + span;
        }
        else if (period == "WEEKLY")
        {
            first = from.Date.AddDays(-(((int)from.DayOfWeek + 6) % 7));
            next = x => x.AddDays(7);
        }
        else if (period == "MONTHLY")
        {
            first = new DateTime(from.Year, from.Month, 1, 0, 0, 0, DateTimeKind.Utc);
            next = x => x.AddMonths(1);
        }
        else
        {
            first = from.Date;
            next = x => x.AddDays(1);
        }
        for (var start = DateTime.SpecifyKind(first, DateTimeKind.Utc); start < to; start = next(start)) yield return (start, next(start));
    }

    public static List<Candle> Candles(Asset asset, string period, DateTime from, DateTime to, int take)
    {
        var now = DateTime.UtcNow;
        if (to > now) to = now;
        var buckets = Buckets(period, from, to).ToList();
        if (take > 0 && buckets.Count > take) buckets = buckets.Skip(buckets.Count - take).ToList();
        return buckets.Select(b => CandleOf(asset, b.Start, b.End)).ToList();
    }

    public static string Format(double value, Asset asset) => value.ToString("F" + asset.DecimalPlaces, CultureInfo.InvariantCulture);

    /// <summary>The day's figures for a tick: last, open, high, low, change, bid/ask around last.</summary>
    public static Dictionary<string, object> Tick(Asset asset, DateTime now)
    {
        var day = CandleOf(asset, now.Date, now.Date.AddDays(1));
        var spread = asset.Pip * (asset.Market == "Cryptos" ? 50 : 1.2);
        var change = day.Close - day.Open;
        return new Dictionary<string, object>
        {
            ["symbolId"] = asset.SymbolId,
            ["last"] = Format(day.Close, asset),
            ["bid"] = Format(day.Close - spread / 2, asset),
            ["ask"] = Format(day.Close + spread / 2, asset),
            ["open"] = Format(day.Open, asset),
            ["high"] = Format(day.High, asset),
            ["low"] = Format(day.Low, asset),
            ["change"] = Format(change, asset),
            ["changePercent"] = (change / day.Open * 100).ToString("F2", CultureInfo.InvariantCulture),
            ["dateTime"] = now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture),
            ["volume"] = day.Volume.ToString(CultureInfo.InvariantCulture),
            ["tradeVolume"] = CandleOf(asset, now.AddMinutes(-1), now).Volume.ToString(CultureInfo.InvariantCulture),
        };
    }
}

/// <summary>Figures computed from the data: calendar deviations, pivot points, studies, trade results.</summary>
public static class Calc
{
    public static string Text(Dictionary<string, string> texts, string lang) =>
        texts == null ? null : texts.TryGetValue(lang, out var text) ? text : texts.TryGetValue("en", out text) ? text : texts.Values.FirstOrDefault();

    public static decimal? Deviation(decimal? actual, decimal? consensus) =>
        actual.HasValue && consensus is { } c && c != 0 ? Math.Round((actual.Value - c) / Math.Abs(c), 4) : null;

    public static bool? Better(bool rise, decimal? actual, decimal? consensus) =>
        actual.HasValue && consensus.HasValue && actual != consensus ? rise == actual > consensus : null;

    public static DateTime Back(DateTime date, string periodType, int periods) => periodType switch
    {
        "Weekly" => date.AddDays(-7 * periods),
        "Quarterly" => date.AddMonths(-3 * periods),
        _ => date.AddMonths(-periods),
    };

    private static TimeSpan Span(string period) => period switch
    {
        "DAILY" => TimeSpan.FromDays(1),
        "WEEKLY" => TimeSpan.FromDays(7),
        "MONTHLY" => TimeSpan.FromDays(31),
        _ => TimeSpan.FromMinutes(int.TryParse(period.Replace("INTRADAY", "").Trim(), out var m) ? m : 1),
    };

    /// <summary>Classic pivot points from the last completed candle of the period.</summary>
    public static Dictionary<string, object> Pivot(Asset asset, string period)
    {
        var now = DateTime.UtcNow;
        var current = Market.Buckets(period, now, now.AddTicks(1)).First().Start;
        var previous = Market.Buckets(period, current - Span(period) * 1.5, current).Last();
        var c = Market.CandleOf(asset, previous.Start, previous.End);
        var pp = (c.High + c.Low + c.Close) / 3;
        double R(double x) => Math.Round(x, asset.DecimalPlaces);
        return new Dictionary<string, object>
        {
            ["PeriodType"] = period, ["PivotPoint"] = R(pp),
            ["R1"] = R(2 * pp - c.Low), ["R2"] = R(pp + c.High - c.Low), ["R3"] = R(c.High + 2 * (pp - c.Low)),
            ["S1"] = R(2 * pp - c.High), ["S2"] = R(pp - (c.High - c.Low)), ["S3"] = R(c.Low - 2 * (c.High - pp)),
            ["Date"] = previous.Start,
        };
    }

    /// <summary>Trend from the distance to the 20-period average, overbought/oversold from a 14-period RSI, volatility from the candle ranges.</summary>
    public static Dictionary<string, object> Sentiment(Asset asset, string period)
    {
        var now = DateTime.UtcNow;
        var candles = Market.Candles(asset, period, now - Span(period) * 31, now, 30);
        var closes = candles.Select(x => x.Close).ToList();
        var last20 = closes.TakeLast(20).ToList();
        var sma = last20.Average();
        var sd = Math.Sqrt(last20.Sum(x => (x - sma) * (x - sma)) / last20.Count);
        var z = sd == 0 ? 0 : (closes[^1] - sma) / sd;
        var trend = z > 1.5 ? "StronglyBullish" : z > 0.5 ? "Bullish" : z < -1.5 ? "StronglyBearish" : z < -0.5 ? "Bearish" : "Sideways";
        var moves = closes.Zip(closes.Skip(1), (a, b) => b - a).TakeLast(14).ToList();
        var gain = moves.Where(x => x > 0).Sum();
        var loss = -moves.Where(x => x < 0).Sum();
        var rsi = loss == 0 ? 100 : 100 - 100 / (1 + gain / loss);
        var ranges = candles.Select(x => x.High - x.Low).ToList();
        var ratio = ranges.TakeLast(5).Average() / Math.Max(ranges.Average(), double.Epsilon);
        var volatility = ratio > 1.25 ? "Expanding" : ratio < 0.75 ? "Shrinking" : asset.Volatility < 1.2 ? "Low" : asset.Volatility < 2.5 ? "Med" : "High";
        return new Dictionary<string, object>
        {
            ["Type"] = period,
            ["Trend"] = trend,
            ["TrendIndex"] = (int)Math.Round(Math.Clamp((z + 2) / 4, 0, 1) * 100),
            ["ObOs"] = rsi > 70 ? "Overbought" : rsi < 30 ? "Oversold" : "Neutral",
            ["ObOsIndex"] = (int)Math.Round(rsi),
            ["Volatility"] = volatility,
            ["Date"] = candles[^1].Time,
        };
    }

    /// <summary>Statistics of the daily closes over the horizon, projected forward by their mean move.</summary>
    public static Dictionary<string, object> Forecast(Asset asset, int days)
    {
        var now = DateTime.UtcNow;
        var closes = Market.Candles(asset, "DAILY", now.Date.AddDays(-days * 2), now.Date, days * 2).Select(x => x.Close).ToList();
        var returns = closes.Zip(closes.Skip(1), (a, b) => (b - a) / a).ToList();
        var mean = returns.Average();
        var sdr = Math.Sqrt(returns.Sum(x => (x - mean) * (x - mean)) / returns.Count);
        double Share(Func<double, bool> test) => Math.Round(100.0 * returns.Count(test) / returns.Count, 1);
        var bullish = Share(x => x > sdr / 4);
        var bearish = Share(x => x < -sdr / 4);
        var edge = bullish - bearish;
        var average = closes.Average();
        var sd = Math.Sqrt(closes.Sum(x => (x - average) * (x - average)) / closes.Count);
        var sorted = closes.OrderBy(x => x).ToList();
        double R(double x) => Math.Round(x, asset.DecimalPlaces);
        double Moment(int k) => sdr == 0 ? 0 : returns.Sum(x => Math.Pow((x - mean) / sdr, k)) / returns.Count;
        return new Dictionary<string, object>
        {
            ["Bias"] = edge > 40 ? "StronglyBullish" : edge > 15 ? "Bullish" : edge < -40 ? "StronglyBearish" : edge < -15 ? "Bearish" : "Sideways",
            ["PriceAverage"] = R(closes[^1] * (1 + mean * days)),
            ["BullishPercent"] = bullish,
            ["BearishPercent"] = bearish,
            ["SidewaysPercent"] = Math.Round(100 - bullish - bearish, 1),
            ["PriceMedian"] = R(sorted[sorted.Count / 2]),
            ["PriceMode"] = R(closes.GroupBy(x => Math.Round(x, Math.Max(0, asset.DecimalPlaces - 2))).OrderByDescending(g => g.Count()).First().Key),
            ["Average"] = R(average),
            ["HighPrice"] = R(sorted[^1]),
            ["LowPrice"] = R(sorted[0]),
            ["Skewness"] = Math.Round(Moment(3), 4),
            ["Kurtosis"] = Math.Round(Moment(4) - 3, 4),
            ["StdDev"] = R(sd),
            ["PriceRange"] = R(sorted[^1] - sorted[0]),
            ["VariationCoeficient"] = Math.Round(sd / average * 100, 4),
        };
    }

    public static decimal PriceOf(TradeItem trade, Asset asset) => trade.ClosePrice ?? (decimal)Market.Price(asset, DateTime.UtcNow);

    public static int Pips(TradeItem trade, Asset asset)
    {
        var move = PriceOf(trade, asset) - trade.EntryPrice;
        return (int)Math.Round((trade.Side == "SELL" ? -move : move) / (decimal)asset.Pip);
    }

    public static decimal Growth(TradeItem trade, Asset asset) => Math.Round(Pips(trade, asset) * (decimal)asset.Pip / trade.EntryPrice * 100, 3);
}
