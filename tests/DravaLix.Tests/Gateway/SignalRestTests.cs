/*
 * Exercises the signal and strategy clients against the shared listener. Each call's token decides
 * the Authorization header. The insights filter is turned into repeated query keys, and each
 * insight's content is decoded into a type chosen by its contentType. The strategy endpoints are
 * parsed, and failed answers give null.
 */
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Tests.Gateway;

[Collection(GatewayCollection.Name)]
public class SignalRestTests(GatewayFixture gateway)
{
    [Fact]
    public async Task SignalRest_ReadsTradesWithTheUsersTokenOrTheGatewayKey()
    {
        gateway.Answer(new Dictionary<string, Answer>
        {
            ["GET /api/v1.0/en/signal/trades"] = Answer.Json("""[{"asset":"EURUSD","positionMaintenanceId":"7"}]"""),
        });
        var rest = gateway.Get<ISignalRest>();

        // The token passed here becomes the Authorization header for this call only.
        var withUser = await rest.GetTradeAsync("en", "user-token");
        var anonymous = await rest.GetTradeAsync("en");

        Assert.Equal("EURUSD", Assert.Single(withUser).Asset);
        Assert.Single(anonymous);
        // A passed token is sent as "Bearer user-token", and an omitted one falls back to the
        // gateway key. The order matches the order of the calls.
        Assert.Equal(["Bearer user-token", GatewayFixture.AuthHeader], gateway.Received.Select(r => r.Authorization));
    }

    [Fact]
    public async Task SignalRest_ReadsInsightsByFilterAsEditorialAndTradeMessages()
    {
        var topic = Guid.NewGuid();
        // The query shows Offset and Limit as offset and limit and onlyTrades as false. Each list
        // item becomes its own repeated key, so the two markets give markets=Forex&markets=Crypto.
        gateway.Answer(new Dictionary<string, Answer>
        {
            [$"GET /api/v1.0/signal/insights?onlyTrades=false&offset=20&limit=10&markets=Forex&markets=Crypto&categories=Analysis&topics={topic}"] = Answer.Json("""
                [{"id":"0b0c8a52-8e0c-4c36-9f0e-6c1f4d0f1a01","dateUtc":"2024-03-01T10:00:00Z","contentType":"editorial","content":{"Title":"Fed holds","Author":{"Name":"Ann"}}},
                 {"contentType":"trade","content":{"Symbol":"EURUSD","EntryPrice":1.1,"PositionMaintenanceId":"42"}}]
                """),
        });

        var messages = (await gateway.Get<ISignalRest>().GetInsightsByFilterAsync("user-token",
            new InsightsFilterRequest { Offset = 20, Limit = 10, Markets = ["Forex", "Crypto"], Categories = ["Analysis"], Topics = [topic] })).ToList();

        // contentType "editorial" and "trade" select the response type the content is decoded
        // into.
        Assert.Equal("Fed holds", Assert.IsType<SignalEditorialMessageResponse>(messages[0].Content).Title);
        var trade = Assert.IsType<SignalTradeMessageResponse>(messages[1].Content);
        // The string "42" in the answer is read as the number 42.
        Assert.Equal(("EURUSD", 42), (trade.Symbol, trade.PositionMaintenanceId));
        Assert.Equal("Bearer user-token", Assert.Single(gateway.Received).Authorization);
    }

    [Fact]
    public async Task StrategySignalsRest_ReadsStrategiesDetailStatsAndPerformance()
    {
        gateway.Answer(new Dictionary<string, Answer>
        {
            ["GET /api/v1.0/strategy"] = Answer.Json("""[{"strategyId":"s1","statCalculation":{"averageDuration":"1.02:03:04","winRate":0.6}}]"""),
            ["GET /api/v1.0/strategy/s1"] = Answer.Json("""{"id":"s1","name":"Trend"}"""),
            ["GET /api/v1.0/strategy/s1/stats"] = Answer.Json("""{"strategyId":"s1","isDisabled":true}"""),
            ["GET /api/v1.0/strategy/s1/performance"] = Answer.Json("""[{"pips":12},{"pips":-3}]"""),
        });
        var rest = gateway.Get<IStrategySignalsRest>();

        var strategies = await rest.GetAsync();
        var detail = await rest.GetStrategyDetailByIdAsync("s1");
        var stats = await rest.GetStrategyStatsByIdAsync("s1");
        var performance = await rest.GetPerformanceStatsByIdAsync("s1");

        // "1.02:03:04" is days.hours:minutes:seconds, giving 1 day, 2 h, 3 min and 4 s.
        Assert.Equal(new TimeSpan(1, 2, 3, 4), Assert.Single(strategies).StatCalculation.AverageDuration);
        Assert.Equal("Trend", detail.Name);
        Assert.True(stats.IsDisabled);
        Assert.Equal([12, -3], performance.Select(p => p.Pips));
        // The strategy calls take no user token, so each one carries the gateway key.
        Assert.All(gateway.Received, r => Assert.Equal(GatewayFixture.AuthHeader, r.Authorization));
    }

    [Fact]
    public async Task SignalClients_GiveNullOnAFailedAnswer()
    {
        gateway.Answer(_ => new Answer(500));

        Assert.Null(await gateway.Get<ISignalRest>().GetTradeAsync("en"));
        // A null token with a default filter still sends and gives null on 500. A null filter
        // throws before that, as checked next.
        Assert.Null(await gateway.Get<ISignalRest>().GetInsightsByFilterAsync(null, new InsightsFilterRequest()));
        Assert.Null(await gateway.Get<IStrategySignalsRest>().GetStrategyDetailByIdAsync("s1"));
        await Assert.ThrowsAsync<ArgumentNullException>(() => gateway.Get<ISignalRest>().GetInsightsByFilterAsync("user-token", null));
    }
}
