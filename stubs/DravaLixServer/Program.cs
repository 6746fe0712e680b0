// Stand-in for the DravaLix backend: the REST routes of the SDK gateway, the SignalR push hubs and the TeleTrader Bayeux push, on 127.0.0.1.
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using DravaLixServer;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
builder.Services.AddSingleton(new Store(builder.Configuration, Path.Combine(AppContext.BaseDirectory, "Data")));
builder.Services.AddSingleton<Bayeux>();
builder.Services.AddSingleton<Views>();
builder.Services.AddSingleton<Broadcaster>();
builder.Services.AddHostedService<Pulse>();
builder.Services.AddSignalR();
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);

var app = builder.Build();
var store = app.Services.GetRequiredService<Store>();
var broadcaster = app.Services.GetRequiredService<Broadcaster>();
var views = app.Services.GetRequiredService<Views>();
var visitorCountry = app.Configuration["Server:VisitorCountry"] ?? "ES";
var inviteBase = app.Configuration["Server:DiscordInviteBase"] ?? "https://discord.example/invite/";

// ---- authorization: the gateway's "Scheme Key" header, or the bearer token of a signed-in user ----

IEnumerable<string> AuthValues(HttpRequest request) =>
    request.Headers.Authorization.SelectMany(v => (v ?? "").Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries));

User BearerUser(HttpRequest request) =>
    AuthValues(request).Where(v => v.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)).Select(v => store.UserOfToken(v[7..].Trim())).FirstOrDefault(u => u != null);

bool GatewayAuthorized(HttpRequest request) => AuthValues(request).Contains(store.AuthHeader) || BearerUser(request) != null;

string[] userArea = { "/api/v1.0/user", "/api/v1.0/firebasetokensettings", "/api/v1.0/paymentIntent" };
app.Use(async (context, next) =>
{
    var path = context.Request.Path.Value ?? "";
    var gatewayPath = (path.StartsWith("/api/") && !userArea.Any(p => path.StartsWith(p, StringComparison.OrdinalIgnoreCase))) || path.StartsWith("/admin");
    if (gatewayPath && !GatewayAuthorized(context.Request))
    {
        context.Response.StatusCode = StatusCodes.Status401Unauthorized;
        return;
    }
    await next();
});

IResult Json(object value) => Results.Json(value, Store.WriteOptions);
async Task<JsonNode> Body(HttpRequest request)
{
    try { return await JsonNode.ParseAsync(request.Body, new JsonNodeOptions { PropertyNameCaseInsensitive = true }); }
    catch (JsonException) { return null; }
}
string Str(JsonNode node, string name) => node?[name] is JsonValue v && v.TryGetValue<string>(out var s) ? s : null;

// ---- configuration, landing, campaigns, paywall, discord ----

JsonObject config = store.Configuration;
var products = config["Products"].AsArray();

string Price(decimal value, string currency) => $"{currency}{value.ToString("0.00", CultureInfo.InvariantCulture)}";

object Campaign(JsonNode campaign)
{
    var discount = campaign["Discount"].GetValue<decimal>();
    var position = 0;
    return new
    {
        EndDate = store.Started.Date.AddDays(campaign["EndInDays"].GetValue<int>()),
        VisualizationCode = campaign["VisualizationCode"].GetValue<int>(),
        CampaignVisualizationCode = Str(campaign, "CampaignVisualizationCode"),
        CampaignSubscriptions = campaign["Products"].AsArray().Select(id => products.First(p => Str(p, "Id") == id.GetValue<string>())).Select(p =>
        {
            var price = p["Price"].GetValue<decimal>();
            var currency = Str(p, "Currency");
            var discounted = Math.Round(price * (1 - discount), 2);
            return new
            {
                Id = Guid.Parse(Str(p, "Id")),
                Name = Str(p, "Name"),
                Price = discounted,
                SavedPercentage = $"{discount * 100:0}%",
                SavedAmount = price - discounted,
                SavedAmountDisplayPrice = Price(price - discounted, currency),
                AppleStoreId = Str(p, "AppleStoreId"),
                GoogleStoreId = Str(p, "GoogleStoreId"),
                DisplayPrice = Price(discounted, currency),
                Position = ++position,
                SubscriptionDays = p["Months"].GetValue<int>() * 30,
                IsDorverenChoice = Str(p, "Id") == Str(campaign, "Choice"),
                LightTemplateUrl = Str(campaign, "LightTemplateUrl"),
                DarkTemplateUrl = Str(campaign, "DarkTemplateUrl"),
            };
        }).ToList(),
        VisitorCountry = (string)null,
    };
}

IEnumerable<JsonNode> ActiveCampaigns() => config["Campaigns"].AsArray().Where(c =>
    store.Started.Date.AddDays(-c["StartDaysAgo"].GetValue<int>()) <= DateTime.UtcNow &&
    store.Started.Date.AddDays(c["EndInDays"].GetValue<int>()) > DateTime.UtcNow &&
    (c["Countries"].AsArray().Count == 0 || c["Countries"].AsArray().Any(x => x.GetValue<string>() == visitorCountry)));

object Subscriptions(string storeKey)
{
    // The saving is measured against the dearest price per month.
    var dearest = products.Max(x => x["Price"].GetValue<decimal>() / x["Months"].GetValue<int>());
    return products.Select(p =>
    {
        var price = p["Price"].GetValue<decimal>();
        var months = p["Months"].GetValue<int>();
        return new Dictionary<string, object>
        {
            ["Id"] = Guid.Parse(Str(p, "Id")),
            ["storeId"] = Str(p, storeKey),
            ["name"] = Str(p, "Name"),
            ["price"] = price,
            ["displayPrice"] = Price(price, Str(p, "Currency")),
            ["monthlyPrice"] = Price(Math.Round(price / months, 2), Str(p, "Currency")),
            ["saved"] = Math.Round((1 - price / months / dearest) * 100, 0),
            ["months"] = months,
            ["currency"] = Str(p, "Currency"),
            ["isChecked"] = p["IsChecked"]?.GetValue<bool>() ?? false,
        };
    }).ToList();
}

app.MapGet("/api/configuration/basic/", () => Json(config["Basic"]));
app.MapGet("/api/configuration/paywall", () => Json(config["PayWall"]));
app.MapGet("/api/configuration/subscriptions", () => Json(new Dictionary<string, object>
{
    ["googleSubscriptions"] = Subscriptions("GoogleStoreId"),
    ["appleSubscriptions"] = Subscriptions("AppleStoreId"),
}));
app.MapGet("/api/configuration/campaign/", (HttpContext context) =>
{
    context.Response.Headers["visitor-country"] = visitorCountry;
    return Json(ActiveCampaigns().Select(Campaign).ToList());
});
app.MapGet("/api/configuration/landing/", (HttpContext context) =>
{
    context.Response.Headers["visitor-country"] = visitorCountry;
    var landing = config["Landing"];
    var campaign = ActiveCampaigns().FirstOrDefault();
    JsonNode campaignConfig = null;
    if (campaign != null)
    {
        campaignConfig = landing["Campaign"].DeepClone();
        campaignConfig["Paywall"] = config["PayWall"].DeepClone();
    }
    return Json(new
    {
        Discord = new { CreateInviteUrl = inviteBase },
        Campaign = campaignConfig,
        VisitorCountry = (string)null,
        CompliantCountries = landing["CompliantCountries"],
    });
});
app.MapPost("/api/discord/createInvite/", async (HttpRequest request) =>
{
    var email = Str(await Body(request), "data");
    if (string.IsNullOrWhiteSpace(email) || !email.Contains('@')) return Results.BadRequest();
    var code = Convert.ToHexString(Store.DerivedId("discord:" + email.Trim().ToLowerInvariant()).ToByteArray())[..10].ToLowerInvariant();
    return Results.Text(inviteBase + code, "text/plain");
});

// ---- logs ----

async Task<IResult> Log(HttpRequest request, System.Collections.Concurrent.ConcurrentQueue<JsonNode> target)
{
    var body = await Body(request);
    if (body is not JsonObject entry || string.IsNullOrWhiteSpace(Str(entry, "Message"))) return Results.BadRequest();
    entry["ReceivedUtc"] = DateTime.UtcNow;
    target.Enqueue(entry);
    app.Logger.LogInformation("{Kind} [{Level}] {Platform}: {Message}", target == store.AppLogs ? "app log" : "payment log", Str(entry, "Level"), Str(entry, "Platform"), Str(entry, "Message"));
    return Results.Ok();
}
app.MapPost("/api/logging", (HttpRequest request) => Log(request, store.AppLogs));
app.MapPost("/api/v1.0/user/payment/logging", (HttpRequest request) => GatewayAuthorized(request) ? Log(request, store.PaymentLogs) : Task.FromResult(Results.Unauthorized()));

// ---- brokers ----

app.MapGet("/api/v1.0/{culture}/broker", (string type) =>
    Json(store.Brokers.Where(b => string.IsNullOrEmpty(type) || string.Equals(b.Type, type, StringComparison.OrdinalIgnoreCase))
        .OrderBy(b => b.Priority).Select(b => new { b.Id, b.Name, b.LiveAccountUrl, b.ImageUrl, b.Priority }).ToList()));

// ---- calendar ----

object EventDateOut(CalendarEvent e, EventDate d, string lang) => new Dictionary<string, object>
{
    ["id"] = d.Id,
    ["eventId"] = e.Id,
    ["dateUtc"] = d.DateUtc,
    ["periodType"] = e.PeriodType,
    ["actual"] = d.Actual,
    ["revised"] = d.Revised,
    ["consensus"] = d.Consensus,
    ["ratioDeviation"] = Calc.Deviation(d.Actual, d.Consensus),
    ["previous"] = d.Previous,
    ["isBetterThanExpected"] = Calc.Better(e.Rise, d.Actual, d.Consensus),
    ["name"] = Calc.Text(e.Name, lang),
    ["countryCode"] = e.CountryCode,
    ["currencyCode"] = e.CurrencyCode,
    ["unit"] = e.Unit,
    ["potency"] = e.Potency,
    ["volatility"] = e.Volatility,
    ["isAllDay"] = false,
    ["isTentative"] = false,
    ["isPreliminary"] = false,
    ["isReport"] = e.IsReport,
    ["isSpeech"] = e.IsSpeech,
};

DateTime? PathDate(string text) =>
    DateTime.TryParse(Uri.UnescapeDataString(text ?? ""), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var date)
        ? (date.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(date, DateTimeKind.Utc) : date.ToUniversalTime()) : null;

app.MapGet("/api/v2.0/{culture}/calendar/eventdates/{start}/{end}", (string culture, string start, string end, HttpRequest request) =>
{
    var from = PathDate(start);
    var to = PathDate(end);
    if (from == null || to == null) return Results.BadRequest();
    // An unset end (DateTime.MinValue) leaves the range open upwards.
    var upper = to.Value <= DateTime.MinValue.AddDays(1) ? DateTime.MaxValue : to.Value;
    var countries = request.Query["countries"].Where(x => !string.IsNullOrEmpty(x)).ToHashSet(StringComparer.OrdinalIgnoreCase);
    var volatilities = request.Query["volatilities"].Where(x => !string.IsNullOrEmpty(x)).ToHashSet(StringComparer.OrdinalIgnoreCase);
    var lang = store.Lang(culture);
    lock (store.Sync)
        return Json(store.Calendar.Events
            .Where(e => countries.Count == 0 || countries.Contains(e.CountryCode))
            .Where(e => volatilities.Count == 0 || volatilities.Contains(e.Volatility))
            .SelectMany(e => e.Dates.Where(d => d.DateUtc >= from.Value && d.DateUtc <= upper).Select(d => EventDateOut(e, d, lang)))
            .OrderBy(x => ((Dictionary<string, object>)x)["dateUtc"]).ToList());
});

app.MapGet("/api/v2.0/{culture}/calendar/events/{id:guid}", (string culture, Guid id) =>
{
    var e = store.Calendar.Events.FirstOrDefault(x => x.Id == id);
    if (e == null) return Results.NotFound();
    var lang = store.Lang(culture);
    var category = store.Calendar.Categories.First(c => c.Id == e.Category);
    return Json(new Dictionary<string, object>
    {
        ["id"] = e.Id,
        ["name"] = Calc.Text(e.Name, lang),
        ["description"] = Calc.Text(e.Description, lang),
        ["countryCode"] = e.CountryCode,
        ["potency"] = e.Potency,
        ["isSpeech"] = e.IsSpeech,
        ["isReport"] = e.IsReport,
        ["rise"] = e.Rise ? "UP" : "DOWN",
        ["unit"] = e.Unit,
        ["periodType"] = e.PeriodType,
        ["volatility"] = e.Volatility,
        ["source"] = e.Source,
        ["urlSource"] = e.UrlSource,
        ["category"] = new Dictionary<string, object> { ["id"] = category.Id, ["name"] = category.Name },
    });
});

app.MapGet("/api/v2.0/{culture}/calendar/events/{id:guid}/historical", (Guid id, int? take) =>
{
    var e = store.Calendar.Events.FirstOrDefault(x => x.Id == id);
    if (e == null) return Results.NotFound();
    lock (store.Sync)
    {
        var released = e.Dates.Where(d => d.Actual.HasValue && d.DateUtc <= DateTime.UtcNow).OrderByDescending(d => d.DateUtc)
            .Select(d => (d.Id, d.DateUtc, d.Actual, d.Revised, d.Consensus, d.Previous)).ToList();
        var oldest = e.Dates.Min(d => d.DateUtc);
        // The shipped history is newest first; each entry is one period before the earliest dated release.
        var history = e.History.Select((h, i) => (Store.DerivedId($"{e.Id}:{i}"), Calc.Back(oldest, e.PeriodType, i + 1), h.Actual, h.Revised, h.Consensus, h.Previous));
        var rows = released.Concat(history).Take(take is > 0 ? take.Value : int.MaxValue).Select(r => new Dictionary<string, object>
        {
            ["id"] = r.Item1,
            ["dateUtc"] = r.Item2,
            ["periodDateUtc"] = Calc.Back(r.Item2, e.PeriodType, 1),
            ["actual"] = r.Item3,
            ["revised"] = r.Item4,
            ["consensus"] = r.Item5,
            ["previous"] = r.Item6,
            ["ratioDeviation"] = Calc.Deviation(r.Item3, r.Item5),
            ["isPreliminary"] = false,
            ["isBetterThanExpected"] = Calc.Better(e.Rise, r.Item3, r.Item5),
        }).ToList();
        return Json(rows);
    }
});

// ---- market tools ----

object AssetOut(Asset a) => new
{
    a.Id, a.Name, a.Description, a.TypeDescription, a.Order, a.IsMayor, a.DecimalPlaces, a.IsFollow, a.IsFuture,
    Providers = new[] { new { Id = store.AssetData.ProviderId, Name = store.AssetData.ProviderName, AssetCode = a.ProviderCode } },
};

app.MapGet("/api/v1.0/markettools/assets", (bool? isFollow) =>
    Json(new { Assets = store.AssetData.Assets.Where(a => isFollow != true || a.IsFollow).OrderBy(a => a.Order).Select(AssetOut).ToList() }));

app.MapGet("/api/v1.0/markettools/priceproviderhistory", (string request, string timeZone) =>
{
    // request = "HISTORY <symbol> <period...> <take> <yyyyMMdd> <yyyyMMdd>", period being "DAILY" or "INTRADAY 5".
    var parts = (request ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (parts.Length < 6 || !parts[0].Equals("HISTORY", StringComparison.OrdinalIgnoreCase)) return Results.BadRequest("HISTORY <symbol> <period> <take> <from> <to>");
    var asset = store.AssetOf(parts[1]);
    if (asset == null) return Results.NotFound();
    var period = string.Join(' ', parts[2..^3]);
    if (!int.TryParse(parts[^3], out var take) ||
        !DateTime.TryParseExact(parts[^2], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var from) ||
        !DateTime.TryParseExact(parts[^1], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var to))
        return Results.BadRequest();
    var text = new System.Text.StringBuilder("DATE;OPEN;HIGH;LOW;CLOSE;VOLUME;OPENINTEREST;TRADES\n");
    foreach (var c in Market.Candles(asset, period, from, to.AddDays(1), Math.Min(take <= 0 ? 5000 : take, 5000)))
        text.Append(CultureInfo.InvariantCulture, $"{c.Time:yyyy-MM-dd-HH-mm};{Market.Format(c.Open, asset)};{Market.Format(c.High, asset)};{Market.Format(c.Low, asset)};{Market.Format(c.Close, asset)};{c.Volume};0;{c.Volume / 40}\n");
    return Results.Text(text.ToString(), "text/plain");
});

app.MapGet("/api/v1.0/markettools/pushtoken", () =>
{
    var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
    store.PushTokens[token] = DateTime.UtcNow.AddSeconds(store.PushTokenSeconds);
    return Json(new { Token = token, ExpiresIn = store.PushTokenSeconds });
});

app.MapGet("/api/v1.0/markettools/keytechnicals/{assetId}", (string assetId) =>
{
    var asset = store.AssetOf(assetId);
    if (asset == null) return Results.NotFound();
    return Json(new { Asset = AssetOut(asset), TechnicalData = new { PivotPoints = new[] { "DAILY", "WEEKLY", "MONTHLY" }.Select(p => Calc.Pivot(asset, p)).ToList() } });
});

app.MapGet("/api/v1.0/markettools/sentiment/{assetId}", (string assetId) =>
{
    var asset = store.AssetOf(assetId);
    if (asset == null) return Results.NotFound();
    return Json(new { Values = new[] { "INTRADAY 60", "DAILY", "WEEKLY" }.Select(p => Calc.Sentiment(asset, p)).ToList() });
});

app.MapGet("/api/v1.0/{culture}/markettools/forecast/{assetId}", (string culture, string assetId) =>
{
    var asset = store.AssetOf(assetId);
    if (asset == null) return Results.NotFound();
    var now = DateTime.UtcNow;
    return Json(new
    {
        Values = new[]
        {
            new
            {
                Asset = AssetOut(asset),
                ClosePrice = (double?)Market.Price(asset, now.Date.AddSeconds(-1)),
                Date = now.Date,
                WeekStatics = Calc.Forecast(asset, 5),
                MonthStatics = Calc.Forecast(asset, 21),
                QuarterStatics = Calc.Forecast(asset, 63),
            }
        }
    });
});

// ---- posts and master data ----

/// <summary>Facet filters in the search's syntax, e.g. "CultureName:en AND (Category:'Forex News' OR Category:'Forex Analysis') AND (Tags:'Gold')".</summary>
Dictionary<string, List<string>> Facets(string filters)
{
    var facets = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
    foreach (var clause in (filters ?? "").Split(" AND ", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        foreach (var term in clause.Trim('(', ')').Split(" OR ", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            var colon = term.IndexOf(':');
            if (colon <= 0) continue;
            var key = term[..colon].Trim();
            if (!facets.TryGetValue(key, out var values)) facets[key] = values = new List<string>();
            values.Add(term[(colon + 1)..].Trim().Trim('\'', '"'));
        }
    return facets;
}

bool Matches(Post post, Dictionary<string, List<string>> facets, string[] words)
{
    var tags = post.Tags.Select(store.TagOf).Where(t => t != null).Select(t => t.Name).ToList();
    foreach (var (key, values) in facets)
    {
        var ok = key.ToLowerInvariant() switch
        {
            "culturename" => values.Any(v => string.IsNullOrEmpty(v) || v.Equals(post.Culture, StringComparison.OrdinalIgnoreCase)),
            "category" => values.Any(v => v.Equals(post.Category, StringComparison.OrdinalIgnoreCase)),
            "tags" => values.Any(v => tags.Contains(v, StringComparer.OrdinalIgnoreCase)),
            "feedid" => values.Any(v => v.Equals(post.FeedId.ToString(), StringComparison.OrdinalIgnoreCase)),
            _ => false,
        };
        if (!ok) return false;
    }
    var text = $"{post.Title} {post.Summary} {post.Html} {string.Join(' ', tags)}";
    return words.All(w => text.Contains(w, StringComparison.OrdinalIgnoreCase));
}

app.MapGet("/api/v1.0/post/search", (string query, int? hitsPerPage, int? page, string filters) =>
{
    var facets = Facets(filters);
    var words = (query ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var take = Math.Clamp(hitsPerPage ?? 20, 1, 1000);
    lock (store.Sync)
        return Json(new Dictionary<string, object>
        {
            ["hits"] = store.Posts.Where(p => p.PublicationDate <= DateTime.UtcNow && Matches(p, facets, words)).OrderByDescending(p => p.PublicationDate)
                .Skip(Math.Max(0, page ?? 0) * take).Take(take).Select(views.PostListItem).ToList(),
        });
});

app.MapGet("/api/v1.0/{culture}/post/highlight", (string culture) =>
{
    var lang = store.Lang(culture);
    lock (store.Sync)
        return Json(store.Posts.Where(p => p.Highlight && p.Culture == lang).OrderByDescending(p => p.PublicationDate).Select(views.Highlight).ToList());
});

app.MapGet("/api/v1.0/{culture}/post/{id:guid}", (Guid id) =>
{
    lock (store.Sync)
        return store.Posts.FirstOrDefault(p => p.Id == id) is { } post ? Json(views.PostDetails(post)) : Results.NotFound();
});

app.MapGet("/api/v1.0/post/{id:guid}/recording", (Guid id) =>
{
    lock (store.Sync)
        return store.Posts.FirstOrDefault(p => p.Id == id)?.Recording is { } recording ? Json(recording) : Results.NotFound();
});

app.MapGet("/api/v1.0/{culture}/masterdata/tags", (string culture) =>
{
    var lang = store.Lang(culture);
    return Json(new { Tags = store.Master.Tags.Where(t => t.Culture == lang).OrderBy(t => t.Name).Select(t => views.Tag(t)).ToList() });
});

// ---- signals and strategies ----

app.MapGet("/api/v1.0/{culture}/signal/trades", () =>
{
    lock (store.Sync)
        return Json(store.Signals.Trades.OrderBy(t => t.ClosedUtc.HasValue).ThenByDescending(t => t.ClosedUtc ?? t.OpenedUtc).Select(views.Trade).ToList());
});

app.MapGet("/api/v1.0/signal/insights", (HttpRequest request, bool? onlyTrades, int? offset, int? limit) =>
{
    // Insights are a premium feature: only the bearer token of a premium user opens them.
    var user = BearerUser(request);
    if (user == null) return Results.Unauthorized();
    if (!(user.PremiumUntil > DateTime.UtcNow)) return Results.StatusCode(StatusCodes.Status403Forbidden);
    var markets = request.Query["markets"].Select(m => Array.IndexOf(Views.MarketNames, m)).Where(i => i > 0).ToHashSet();
    var categories = request.Query["categories"].Where(c => !string.IsNullOrEmpty(c)).ToHashSet(StringComparer.OrdinalIgnoreCase);
    var topics = request.Query["topics"].Select(t => Guid.TryParse(t, out var g) ? g : Guid.Empty).Where(g => g != Guid.Empty).ToHashSet();
    lock (store.Sync)
    {
        var messages = new List<(DateTime Date, Dictionary<string, object> Message)>();
        if (onlyTrades != true)
            messages.AddRange(store.Signals.Editorials
                .Where(e => e.DateUtc <= DateTime.UtcNow && (markets.Count == 0 || markets.Contains(e.Market)) && (categories.Count == 0 || categories.Contains(e.Category)) && (topics.Count == 0 || e.Tags.Any(topics.Contains)))
                .Select(e => (e.DateUtc, views.EditorialMessage(e))));
        // Trades carry no category or topic, so a filter on either leaves them out.
        if (categories.Count == 0 && topics.Count == 0)
            foreach (var trade in store.Signals.Trades.Where(t => markets.Count == 0 || markets.Contains(views.MarketOf(store.AssetOf(t.Asset)))))
            {
                messages.Add((trade.OpenedUtc, views.TradeSignalMessage(trade, 0)));
                if (trade.ClosedUtc.HasValue) messages.Add((trade.ClosedUtc.Value, views.TradeSignalMessage(trade, 1)));
            }
        return Json(messages.OrderByDescending(m => m.Date).Skip(Math.Max(0, offset ?? 0)).Take(limit is > 0 ? limit.Value : 20).Select(m => m.Message).ToList());
    }
});

app.MapGet("/api/v1.0/strategy", () => { lock (store.Sync) return Json(store.Signals.Strategies.Select(views.StrategyStats).ToList()); });
app.MapGet("/api/v1.0/strategy/{id}", (string id) => views.StrategyOf(id) is { } s ? Json(views.StrategyDetail(s)) : Results.NotFound());
app.MapGet("/api/v1.0/strategy/{id}/stats", (string id) => { lock (store.Sync) return views.StrategyOf(id) is { } s ? Json(views.StrategyStats(s)) : Results.NotFound(); });
app.MapGet("/api/v1.0/strategy/{id}/performance", (string id) => { lock (store.Sync) return views.StrategyOf(id) is { } s ? Json(views.Performance(s)) : Results.NotFound(); });

// ---- users ----

User FindByEmail(string email) => store.Users.Values.FirstOrDefault(u => string.Equals(u.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

app.MapPost("/api/v1.0/user/token", async (HttpRequest request) =>
{
    if (!request.HasFormContentType) return Results.BadRequest(new { error = "invalid_request" });
    var form = await request.ReadFormAsync();
    switch (form["grant_type"].ToString())
    {
        case "password":
            var user = FindByEmail(form["username"]);
            if (user?.Password == null || user.Password != Store.HashPassword(form["password"])) return Results.BadRequest(new { error = "invalid_grant" });
            return Json(store.IssueTokens(user));
        case "refresh_token":
            // Refresh tokens are single use: the old one goes away with the new pair.
            if (store.RefreshTokens.TryRemove(form["refresh_token"].ToString(), out var id) && store.Users.TryGetValue(id, out var owner))
                return Json(store.IssueTokens(owner));
            return Results.BadRequest(new { error = "invalid_grant" });
        default:
            return Results.BadRequest(new { error = "unsupported_grant_type" });
    }
});

app.MapPost("/api/v1.0/user/mobile/{network}", async (string network, HttpRequest request) =>
{
    var token = Str(await Body(request), "token");
    if (string.IsNullOrWhiteSpace(token) || network is not ("google" or "apple")) return Results.BadRequest(new { error = "invalid_request" });
    // The provider's check of the token can't be had here: an id token's claims are read as given, any other token names its own account.
    string subject = null, email = null;
    var parts = token.Split('.');
    if (parts.Length == 3)
    {
        try
        {
            var s = parts[1].Replace('-', '+').Replace('_', '/');
            var claims = JsonNode.Parse(Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '=')));
            subject = Str(claims, "sub");
            email = Str(claims, "email");
        }
        catch (Exception) { }
    }
    subject ??= Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(token)))[..16].ToLowerInvariant();
    var social = $"{network}:{subject}";
    var user = store.Users.Values.FirstOrDefault(u => u.Social == social) ?? (email != null ? FindByEmail(email) : null);
    if (user == null)
    {
        user = new User { Id = Guid.NewGuid(), Email = email ?? $"{subject}@{network}.users.dravalix.example", UserName = email ?? subject, Social = social };
        store.Users[user.Id] = user;
    }
    user.Social ??= social;
    return Json(store.IssueTokens(user));
});

app.MapPost("/api/v1.0/user/register", async (HttpRequest request) =>
{
    var body = await Body(request);
    var email = Str(body, "Email")?.Trim();
    var password = Str(body, "Password");
    if (string.IsNullOrWhiteSpace(email) || !email.Contains('@') || string.IsNullOrWhiteSpace(password)) return Results.BadRequest();
    lock (store.Sync)
    {
        if (FindByEmail(email) != null) return Results.Conflict(new { error = "email already registered" });
        var user = new User
        {
            Id = Guid.NewGuid(),
            Email = email,
            Password = Store.HashPassword(password),
            UserName = string.IsNullOrWhiteSpace(Str(body, "UserName")) ? email : Str(body, "UserName"),
            Name = Str(body, "Name"),
            Surname = Str(body, "Surname"),
            Phone = Str(body, "Phone"),
            CountryCode = Str(body, "CountryCode"),
            PreferredLanguageId = Guid.TryParse(Str(body, "PreferredLanguageId"), out var lang) ? lang : null,
        };
        store.Users[user.Id] = user;
        return Json(new { user.Id, user.Email, user.UserName });
    }
});

app.MapPost("/api/v1.0/user/forgotpassword", async (HttpRequest request) =>
{
    var user = FindByEmail(Str(await Body(request), "email"));
    if (user == null) return Results.NotFound();
    user.ResetCode = RandomNumberGenerator.GetInt32(100000, 1000000).ToString(CultureInfo.InvariantCulture);
    // No mail goes out from here: the code is written to the server log, where the mail would carry it.
    app.Logger.LogInformation("Password reset code for {Email} (user {Id}): {Code}", user.Email, user.Id, user.ResetCode);
    return Results.Ok();
});

app.MapPost("/api/v1.0/user/resetPassword", async (HttpRequest request) =>
{
    var body = await Body(request);
    if (!Guid.TryParse(Str(body, "UserId"), out var id) || !store.Users.TryGetValue(id, out var user)) return Results.NotFound();
    if (user.ResetCode == null || user.ResetCode != Str(body, "Code") || string.IsNullOrWhiteSpace(Str(body, "NewPassword"))) return Results.BadRequest();
    user.Password = Store.HashPassword(Str(body, "NewPassword"));
    user.ResetCode = null;
    return Results.Ok();
});

async Task<IResult> Purchase(string kind, string productId, string platform, HttpRequest request)
{
    var user = BearerUser(request);
    if (user == null) return Results.Unauthorized();
    var body = await Body(request) as JsonObject ?? new JsonObject();
    var storeKey = platform == "apple" ? "AppleStoreId" : platform == "google" ? "GoogleStoreId" : null;
    var product = storeKey == null ? null : products.FirstOrDefault(p => Str(p, storeKey) == productId || Str(p, "Id") == productId);
    var entry = new JsonObject
    {
        ["Kind"] = kind, ["UserId"] = user.Id, ["ProductId"] = productId, ["Platform"] = platform,
        ["TransactionId"] = Str(body, "TransactionId"), ["ReceivedUtc"] = DateTime.UtcNow,
    };
    if (product == null)
    {
        entry["Result"] = "unknown product";
        store.Purchases.Enqueue(entry);
        return Results.NotFound();
    }
    // The store's receipt check can't be had here, so no receipt is taken as paid: the attempt is kept and refused.
    entry["Result"] = "receipt not verified";
    store.Purchases.Enqueue(entry);
    return Results.Json(new { error = "receipt could not be verified with the store" }, statusCode: StatusCodes.Status402PaymentRequired);
}
app.MapPost("/api/v1.0/user/payment/products/subscribe/{productId}/{platform}", (string productId, string platform, HttpRequest request) => Purchase("subscribe", productId, platform, request));
app.MapPost("/api/v1.0/user/payment/products/restorepurchases/{productId}/{platform}", (string productId, string platform, HttpRequest request) => Purchase("restore", productId, platform, request));

app.MapPut("/api/v1.0/user/payment/{userId:guid}/subscription", (Guid userId, HttpRequest request) =>
{
    var user = BearerUser(request);
    if (user == null) return Results.Unauthorized();
    if (user.Id != userId) return Results.Forbid();
    // Cancelling keeps access until the paid period ends; without an active subscription there is nothing to cancel.
    var active = user.PremiumUntil > DateTime.UtcNow;
    store.Purchases.Enqueue(new JsonObject { ["Kind"] = "cancel", ["UserId"] = user.Id, ["ReceivedUtc"] = DateTime.UtcNow, ["Result"] = active ? "cancelled" : "no active subscription" });
    return Json(new { Status = active ? 0 : 2 });
});

app.MapDelete("/api/v1.0/user", (HttpRequest request) =>
{
    var user = BearerUser(request);
    if (user == null) return Results.Unauthorized();
    store.Users.TryRemove(user.Id, out _);
    foreach (var refresh in store.RefreshTokens.Where(x => x.Value == user.Id).Select(x => x.Key).ToList()) store.RefreshTokens.TryRemove(refresh, out _);
    return Results.NoContent();
});

app.MapPut("/api/v1.0/firebasetokensettings", async (HttpRequest request) =>
{
    var user = BearerUser(request);
    if (user == null) return Results.Unauthorized();
    var token = Str(await Body(request), "Token");
    if (string.IsNullOrWhiteSpace(token)) return Results.BadRequest();
    lock (user.FcmTokens) if (!user.FcmTokens.Contains(token)) user.FcmTokens.Add(token);
    return Results.NoContent();
});

app.MapDelete("/api/v1.0/firebasetokensettings/user/{userId:guid}", (Guid userId, string token, HttpRequest request) =>
{
    var user = BearerUser(request);
    if (user == null) return Results.Unauthorized();
    if (user.Id != userId) return Results.Forbid();
    lock (user.FcmTokens) return user.FcmTokens.Remove(token ?? "") ? Results.NoContent() : Results.NotFound();
});

app.MapPost("/api/v1.0/paymentIntent", async (HttpRequest request) =>
{
    var user = BearerUser(request);
    if (user == null) return Results.Unauthorized();
    var body = await Body(request);
    if (!Guid.TryParse(Str(body, "userId"), out var userId) || userId != user.Id || !Guid.TryParse(Str(body, "subscriptionId"), out var subscriptionId)) return Results.BadRequest();
    if (!products.Any(p => Str(p, "Id") == subscriptionId.ToString())) return Results.NotFound();
    store.PaymentIntents.Enqueue(new JsonObject { ["UserId"] = userId, ["SubscriptionId"] = subscriptionId, ["ReceivedUtc"] = DateTime.UtcNow });
    return Results.Ok();
});

// ---- push: SignalR hubs and the TeleTrader Bayeux endpoint ----

app.MapHub<CalendarHub>("/hubs/calendar");
app.MapHub<PostHub>("/hubs/posts");
app.MapHub<SignalHub>("/hubs/signals");
app.MapPost("/cometd/{**rest}", (HttpContext context, Bayeux bayeux) => bayeux.HandleAsync(context));

// ---- admin: changes that the hubs broadcast, and the writes kept in memory ----

app.MapPost("/admin/posts", async (HttpRequest request) =>
{
    var post = JsonSerializer.Deserialize<Post>(await new StreamReader(request.Body).ReadToEndAsync(), Store.ReadOptions);
    if (post == null || string.IsNullOrWhiteSpace(post.Title) || string.IsNullOrWhiteSpace(post.Category)) return Results.BadRequest();
    post.Id = post.Id == Guid.Empty ? Guid.NewGuid() : post.Id;
    post.Culture = store.Lang(post.Culture);
    post.PublicationDate = DateTime.UtcNow;
    if (post.Author == Guid.Empty) post.Author = store.Master.Authors[0].Id;
    lock (store.Sync) store.Posts.Add(post);
    await broadcaster.PostCreatedAsync(post);
    return Results.Created($"/admin/posts/{post.Id}", new { post.Id, post.PublicationDate });
});

app.MapPut("/admin/eventdates/{id:guid}", async (Guid id, HttpRequest request) =>
{
    var body = await Body(request);
    var found = store.Calendar.Events.SelectMany(e => e.Dates.Select(d => (e, d))).FirstOrDefault(x => x.d.Id == id);
    if (found.d == null) return Results.NotFound();
    lock (store.Sync)
    {
        found.d.Actual = body?["Actual"]?.GetValue<decimal>() ?? found.d.Actual ?? found.d.PendingActual;
        found.d.Revised = body?["Revised"]?.GetValue<decimal>() ?? found.d.Revised;
    }
    await broadcaster.EventDateUpdatedAsync(found.e, found.d);
    return Results.Ok();
});

app.MapPost("/admin/trades", async (HttpRequest request) =>
{
    var body = await Body(request);
    var asset = store.AssetOf(Str(body, "Asset"));
    var strategy = store.Signals.Strategies.FirstOrDefault(s => s.Id == Str(body, "Strategy"));
    if (asset == null || strategy == null) return Results.BadRequest();
    var entry = (decimal)Market.Price(asset, DateTime.UtcNow);
    var buy = !string.Equals(Str(body, "Side"), "SELL", StringComparison.OrdinalIgnoreCase);
    var risk = (decimal)(asset.Pip * 40);
    TradeItem trade;
    lock (store.Sync)
    {
        trade = new TradeItem
        {
            Id = store.Signals.Trades.Max(t => t.Id) + 1, Strategy = strategy.Id, Asset = asset.Id, Side = buy ? "BUY" : "SELL", Limit = 1,
            EntryPrice = entry, StopLoss = buy ? entry - risk : entry + risk, TakeProfit = buy ? entry + 2 * risk : entry - 2 * risk, OpenedUtc = DateTime.UtcNow,
        };
        store.Signals.Trades.Add(trade);
    }
    await broadcaster.TradeAsync(trade, opened: true);
    return Results.Created($"/admin/trades/{trade.Id}", new { trade.Id, trade.EntryPrice });
});

app.MapPost("/admin/editorials", async (HttpRequest request) =>
{
    var editorial = JsonSerializer.Deserialize<Editorial>(await new StreamReader(request.Body).ReadToEndAsync(), Store.ReadOptions);
    if (editorial == null || string.IsNullOrWhiteSpace(editorial.Title) || editorial.Market is < 1 or > 4) return Results.BadRequest();
    editorial.Id = editorial.Id == Guid.Empty ? Guid.NewGuid() : editorial.Id;
    editorial.DateUtc = DateTime.UtcNow;
    if (editorial.Author == Guid.Empty) editorial.Author = store.Master.Authors[0].Id;
    lock (store.Sync) store.Signals.Editorials.Add(editorial);
    await broadcaster.EditorialAsync(editorial, Broadcaster.EditorialCreated);
    return Results.Created($"/admin/editorials/{editorial.Id}", new { editorial.Id });
});

app.MapDelete("/admin/editorials/{id:guid}", async (Guid id) =>
{
    Editorial editorial;
    lock (store.Sync)
    {
        editorial = store.Signals.Editorials.FirstOrDefault(e => e.Id == id);
        if (editorial != null) store.Signals.Editorials.Remove(editorial);
    }
    if (editorial == null) return Results.NotFound();
    await broadcaster.EditorialAsync(editorial, Broadcaster.EditorialDeleted);
    return Results.NoContent();
});

app.MapGet("/admin/state", () => Json(new
{
    Users = store.Users.Values.ToList(),
    AppLogs = store.AppLogs.ToList(),
    PaymentLogs = store.PaymentLogs.ToList(),
    Purchases = store.Purchases.ToList(),
    PaymentIntents = store.PaymentIntents.ToList(),
}));

app.Run();
