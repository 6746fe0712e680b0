// Stand-in for the backend's push side: the SignalR hubs (calendar, posts, signals), the timer that changes data, and the TeleTrader Bayeux endpoint.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Channels;
using Microsoft.AspNetCore.SignalR;

namespace DravaLixServer;

public class CalendarHub : Hub
{
}

public class PostHub : Hub
{
    private readonly Store store;

    public PostHub(Store store) => this.store = store;

    public static string Group(string lang, string subscription) => $"{lang}|{subscription?.Trim().ToLowerInvariant()}";

    /// <summary>Joins the posts of one language ("en-US" counts as "en") and one kind (News, Analysis, Recordings).</summary>
    public Task Subscribe(string culture, string subscription) => Groups.AddToGroupAsync(Context.ConnectionId, Group(store.Lang(culture), subscription));

    public Task Unsubscribe(string culture, string subscription) => Groups.RemoveFromGroupAsync(Context.ConnectionId, Group(store.Lang(culture), subscription));
}

public class SignalHub : Hub
{
    public const string EditorialGroup = "editorial";
    public const string TradesGroup = "trades";

    public Task SubscribeEditorial() => Groups.AddToGroupAsync(Context.ConnectionId, EditorialGroup);

    public Task SubscribeTradeUpdated() => Groups.AddToGroupAsync(Context.ConnectionId, TradesGroup);
}

/// <summary>Sends data changes to the hub clients under the event names the app's SignalROptions carry.</summary>
public class Broadcaster
{
    public const string EventDateUpdated = "EventDateUpdated";
    public const string PostCreated = "PostCreated";
    public const string TradeOpened = "TradeOpened";
    public const string TradeUpdated = "TradeUpdated";
    public const string EditorialCreated = "EditorialCreated";
    public const string EditorialDeleted = "EditorialDeleted";

    private readonly IHubContext<CalendarHub> calendar;
    private readonly IHubContext<PostHub> posts;
    private readonly IHubContext<SignalHub> signals;
    private readonly Views views;
    private readonly ILogger<Broadcaster> logger;

    public Broadcaster(IHubContext<CalendarHub> calendar, IHubContext<PostHub> posts, IHubContext<SignalHub> signals, Views views, ILogger<Broadcaster> logger)
    {
        this.calendar = calendar;
        this.posts = posts;
        this.signals = signals;
        this.logger = logger;
        this.views = views;
    }

    public Task EventDateUpdatedAsync(CalendarEvent e, EventDate d)
    {
        logger.LogInformation("Calendar: {Event} actual {Actual}", Calc.Text(e.Name, "en"), d.Actual);
        return calendar.Clients.All.SendAsync(EventDateUpdated, new { eventDateId = d.Id, actual = d.Actual, revised = d.Revised, isBetter = Calc.Better(e.Rise, d.Actual, d.Consensus) });
    }

    public Task PostCreatedAsync(Post post)
    {
        logger.LogInformation("Post created: {Title}", post.Title);
        return posts.Clients.Group(PostHub.Group(post.Culture, Views.Kind(post.ContentType))).SendAsync(PostCreated, views.PostCreated(post));
    }

    public Task TradeAsync(TradeItem trade, bool opened)
    {
        var message = views.TradeMessage(trade);
        return opened ? signals.Clients.All.SendAsync(TradeOpened, message) : signals.Clients.Group(SignalHub.TradesGroup).SendAsync(TradeUpdated, message);
    }

    public Task EditorialAsync(Editorial editorial, string eventName) =>
        signals.Clients.Group(SignalHub.EditorialGroup).SendAsync(eventName, views.EditorialHubMessage(editorial));
}

/// <summary>Moves the data on with the clock: releases calendar figures when their time comes, follows open trades to their stop or target, and sends ticks.</summary>
public class Pulse : BackgroundService
{
    private readonly Store store;
    private readonly Broadcaster broadcaster;
    private readonly Bayeux bayeux;
    private readonly int tradeSeconds, calendarSeconds, tickSeconds;

    public Pulse(Store store, Broadcaster broadcaster, Bayeux bayeux, IConfiguration configuration)
    {
        this.store = store;
        this.broadcaster = broadcaster;
        this.bayeux = bayeux;
        tradeSeconds = Math.Max(1, configuration.GetValue("Server:TradeUpdateSeconds", 30));
        calendarSeconds = Math.Max(1, configuration.GetValue("Server:CalendarCheckSeconds", 15));
        tickSeconds = Math.Max(1, configuration.GetValue("Server:TickSeconds", 1));
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        var timer = new PeriodicTimer(TimeSpan.FromSeconds(1));
        for (long second = 1; await timer.WaitForNextTickAsync(stoppingToken); second++)
        {
            var now = DateTime.UtcNow;
            if (second % tickSeconds == 0) bayeux.PublishTicks(now);
            if (second % calendarSeconds == 0) await ReleaseFiguresAsync(now);
            if (second % tradeSeconds == 0) await FollowTradesAsync(now);
        }
    }

    private async Task ReleaseFiguresAsync(DateTime now)
    {
        List<(CalendarEvent, EventDate)> released;
        lock (store.Sync)
        {
            released = store.Calendar.Events.SelectMany(e => e.Dates.Where(d => d.DateUtc <= now && !d.Actual.HasValue && d.PendingActual.HasValue).Select(d => (e, d))).ToList();
            foreach (var (_, d) in released) d.Actual = d.PendingActual;
        }
        foreach (var (e, d) in released) await broadcaster.EventDateUpdatedAsync(e, d);
    }

    private async Task FollowTradesAsync(DateTime now)
    {
        List<TradeItem> open;
        lock (store.Sync)
        {
            open = store.Signals.Trades.Where(t => !t.ClosedUtc.HasValue).ToList();
            foreach (var trade in open)
            {
                var price = (decimal)Market.Price(store.AssetOf(trade.Asset), now);
                var buy = trade.Side != "SELL";
                var stopped = trade.StopLoss is { } sl && (buy ? price <= sl : price >= sl);
                var target = trade.TakeProfit is { } tp && (buy ? price >= tp : price <= tp);
                if (stopped || target)
                {
                    trade.ClosePrice = stopped ? trade.StopLoss : trade.TakeProfit;
                    trade.ClosedUtc = now;
                    trade.LastAction = 1;
                }
                else trade.LastAction = 2;
            }
        }
        foreach (var trade in open) await broadcaster.TradeAsync(trade, opened: false);
    }
}

/// <summary>
/// Bayeux over HTTP long-polling for the TeleTrader push: a handshake that must carry a push token from
/// /markettools/pushtoken, subscriptions to /teletrader/symbols/{symbolId}, and ticks from the price model.
/// </summary>
public partial class Bayeux
{
    private class Session
    {
        public string Id { get; init; }
        public ConcurrentDictionary<string, Asset> Channels { get; } = new();
        public HashSet<string> Fields { get; init; }
        public bool SnapshotOnly { get; init; }
        public Channel<JsonObject> Queue { get; } = Channel.CreateBounded<JsonObject>(new BoundedChannelOptions(500) { FullMode = BoundedChannelFullMode.DropOldest });
        public DateTime Seen { get; set; } = DateTime.UtcNow;
    }

    private readonly ConcurrentDictionary<string, Session> sessions = new();
    private readonly Store store;
    private readonly int timeoutMs;
    private readonly ILogger<Bayeux> logger;

    public Bayeux(Store store, IConfiguration configuration, ILogger<Bayeux> logger)
    {
        this.store = store;
        this.logger = logger;
        timeoutMs = configuration.GetValue("Server:BayeuxTimeoutSeconds", 20) * 1000;
    }

    [GeneratedRegex(@"^/teletrader/symbols/(\d+)$", RegexOptions.IgnoreCase)]
    private static partial Regex SymbolChannel();

    public async Task HandleAsync(HttpContext context)
    {
        JsonNode body;
        try
        {
            body = context.Request.HasFormContentType
                ? JsonNode.Parse((await context.Request.ReadFormAsync())["message"].ToString())
                : await JsonNode.ParseAsync(context.Request.Body);
        }
        catch (JsonException)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }
        var messages = body is JsonArray array ? array.OfType<JsonObject>().ToList() : body is JsonObject single ? new List<JsonObject> { single } : new List<JsonObject>();
        var replies = new JsonArray();
        JsonObject connect = null;
        foreach (var message in messages)
        {
            var channel = message["channel"]?.GetValue<string>();
            var session = message["clientId"]?.GetValue<string>() is { } clientId && sessions.TryGetValue(clientId, out var s) ? s : null;
            if (session != null) session.Seen = DateTime.UtcNow;
            if (channel == "/meta/handshake") replies.Add(Handshake(message));
            else if (session == null) replies.Add(Reply(message, false, "402::Unknown client", new JsonObject { ["reconnect"] = "handshake", ["interval"] = 0 }));
            else if (channel == "/meta/connect") connect = message;
            else if (channel == "/meta/subscribe" || channel == "/meta/unsubscribe")
                foreach (var subscription in Subscriptions(message)) replies.Add(Subscribe(session, message, subscription, channel == "/meta/subscribe"));
            else if (channel == "/meta/disconnect")
            {
                sessions.TryRemove(session.Id, out _);
                session.Queue.Writer.TryComplete();
                replies.Add(Reply(message, true));
            }
            else replies.Add(Reply(message, false, "403::Publish denied"));
        }
        if (connect != null && sessions.TryGetValue(connect["clientId"].GetValue<string>(), out var waiting))
        {
            // A connect is held until data is queued or the timeout runs out; a zero timeout in its advice answers at once.
            var timeout = connect["advice"]?["timeout"] is JsonValue t && t.TryGetValue<int>(out var ms) ? Math.Min(ms, timeoutMs) : timeoutMs;
            if (timeout > 0 && waiting.Queue.Reader.Count == 0)
            {
                using var cts = CancellationTokenSource.CreateLinkedTokenSource(context.RequestAborted);
                cts.CancelAfter(timeout);
                try { await waiting.Queue.Reader.WaitToReadAsync(cts.Token); }
                catch (OperationCanceledException) { }
            }
            while (waiting.Queue.Reader.TryRead(out var data)) replies.Add(data);
            waiting.Seen = DateTime.UtcNow;
            replies.Add(Reply(connect, true, advice: new JsonObject { ["reconnect"] = "retry", ["interval"] = 0, ["timeout"] = timeoutMs }));
        }
        context.Response.ContentType = "application/json";
        await context.Response.WriteAsync(replies.ToJsonString());
    }

    /// <summary>
    /// The push token is accepted from any string value anywhere in the handshake message, and the
    /// client's supportedConnectionTypes and version are never read, so the stub always answers
    /// "1.0" and long-polling. Under Bayeux, a handshake fails when the client lists no connection
    /// type that the server supports. Here it succeeds whenever any value is a push token that has
    /// not expired.
    /// </summary>
    private JsonObject Handshake(JsonObject message)
    {
        var values = Strings(message).ToList();
        if (!values.Any(v => store.PushTokens.TryGetValue(v, out var expires) && expires > DateTime.UtcNow))
            return Reply(message, false, "403::Handshake denied: no valid push token", new JsonObject { ["reconnect"] = "none" });
        var fields = values.FirstOrDefault(v => v.Contains(',') && v.Split(',').Contains("last"));
        var session = new Session
        {
            Id = Guid.NewGuid().ToString("N"),
            Fields = fields?.Split(',', StringSplitOptions.TrimEntries).ToHashSet(),
            SnapshotOnly = values.Any(v => v.Equals("Snapshot", StringComparison.OrdinalIgnoreCase)),
        };
        sessions[session.Id] = session;
        var reply = Reply(message, true, advice: new JsonObject { ["reconnect"] = "retry", ["interval"] = 0, ["timeout"] = timeoutMs });
        reply["clientId"] = session.Id;
        reply["version"] = "1.0";
        reply["supportedConnectionTypes"] = new JsonArray("long-polling");
        return reply;
    }

    private JsonObject Subscribe(Session session, JsonObject message, string subscription, bool subscribe)
    {
        var match = SymbolChannel().Match(subscription ?? "");
        var asset = match.Success ? store.AssetOf(match.Groups[1].Value) : null;
        if (asset == null) return Reply(message, false, $"404::Unknown channel {subscription}", subscription: subscription);
        if (subscribe)
        {
            session.Channels[subscription] = asset;
            // Every subscription starts with a snapshot of the symbol.
            session.Queue.Writer.TryWrite(TickMessage(session, subscription, asset, DateTime.UtcNow, snapshot: true));
        }
        else session.Channels.TryRemove(subscription, out _);
        return Reply(message, true, subscription: subscription);
    }

    public void PublishTicks(DateTime now)
    {
        foreach (var session in sessions.Values)
        {
            if (now - session.Seen > TimeSpan.FromMilliseconds(timeoutMs * 3))
            {
                sessions.TryRemove(session.Id, out _);
                logger.LogInformation("Bayeux client {Id} expired", session.Id);
                continue;
            }
            if (session.SnapshotOnly) continue;
            foreach (var (channel, asset) in session.Channels) session.Queue.Writer.TryWrite(TickMessage(session, channel, asset, now, snapshot: false));
        }
    }

    private static JsonObject TickMessage(Session session, string channel, Asset asset, DateTime now, bool snapshot)
    {
        var data = new JsonObject();
        foreach (var (key, value) in Market.Tick(asset, now))
            if (key == "symbolId" || session.Fields == null || session.Fields.Contains(key)) data[key] = JsonValue.Create(value);
        data["symbolSnapshot"] = snapshot ? "true" : "false";
        return new JsonObject { ["channel"] = channel, ["data"] = data };
    }

    private static IEnumerable<string> Subscriptions(JsonObject message) => message["subscription"] switch
    {
        JsonArray list => list.Select(x => x?.GetValue<string>()),
        JsonValue one => new[] { one.GetValue<string>() },
        _ => new string[] { null },
    };

    private static IEnumerable<string> Strings(JsonNode node) => node switch
    {
        JsonObject o => o.SelectMany(p => Strings(p.Value)),
        JsonArray a => a.SelectMany(Strings),
        JsonValue v when v.TryGetValue<string>(out var s) => new[] { s },
        _ => Array.Empty<string>(),
    };

    private static JsonObject Reply(JsonObject message, bool successful, string error = null, JsonObject advice = null, string subscription = null)
    {
        var reply = new JsonObject { ["channel"] = message["channel"]?.DeepClone(), ["successful"] = successful };
        if (message["id"] != null) reply["id"] = message["id"].DeepClone();
        if (message["clientId"] != null) reply["clientId"] = message["clientId"].DeepClone();
        if (error != null) reply["error"] = error;
        if (advice != null) reply["advice"] = advice;
        if (subscription != null) reply["subscription"] = subscription;
        return reply;
    }
}
