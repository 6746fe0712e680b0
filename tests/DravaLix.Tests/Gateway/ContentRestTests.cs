/*
 * Exercises the content gateway clients against the shared local listener. Each test maps exact
 * "METHOD /path?query" strings to canned answers and calls the client resolved from the fixture.
 * It then checks the parsed result. Because a route miss gets 404, the matched route also proves
 * the URL and query the client built. Most tests end by checking that every request carried the
 * configured gateway key.
 */
using System.Globalization;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;

namespace DravaLix.Tests.Gateway;

/// <summary>
/// Tests in one xUnit collection share a single GatewayFixture and run one after another. Each test
/// starts with Answer, which clears the requests left by the previous test.
/// </summary>
[Collection(GatewayCollection.Name)]
public class ContentRestTests(GatewayFixture gateway)
{
    /// <summary>
    /// Assert.All passes on an empty queue, so this only proves something when at least one request
    /// reached the listener.
    /// </summary>
    private void AssertGatewayKeyOnEveryRequest() =>
        Assert.All(gateway.Received, r => Assert.Equal(GatewayFixture.AuthHeader, r.Authorization));

    [Fact]
    public async Task PostRest_SearchesAndReadsDetailHighlightsAndRecording()
    {
        var id = Guid.NewGuid();
        // The search key shows how the filter is mapped: Query is sent with its space as %20, Take
        // becomes hitsPerPage, and CultureName "en-US" becomes the filter "CultureName:en" with
        // the colon encoded as %3A.
        gateway.Answer(new Dictionary<string, Answer>
        {
            ["GET /api/v1.0/post/search?query=gold%20price&hitsPerPage=5&filters=CultureName%3Aen"] = Answer.Json("""{"hits":[{"Title":"Gold rises"}]}"""),
            [$"GET /api/v1.0/en/post/{id}"] = Answer.Json("""{"Title":"Gold rises","HTML":"<p>x</p>"}"""),
            ["GET /api/v1.0/en/post/highlight"] = Answer.Json("""[{"Title":"Top","Author":{"Name":"Ann","Company":"Desk"}}]"""),
            [$"GET /api/v1.0/post/{id}/recording"] = Answer.Json("""{"videoUrl":"http://video/1.mp4","videoDurationSeconds":61}"""),
        });
        var rest = gateway.Get<IPostRest>();

        // The filter is sent as query parameters; the client parses the hits array into the
        // returned posts.
        var posts = await rest.GetAsync(new PostFilterRequest { Query = "gold price", Take = 5, CultureName = "en-US" });
        var detail = await rest.GetAsync("en", id);
        var highlights = await rest.GetHighlightAsync("en");
        var recording = await rest.GetRecordingAsync(id);

        // Assert.Single also proves the client returned exactly one post from the one hit.
        Assert.Equal("Gold rises", Assert.Single(posts).Title);
        Assert.Equal("<p>x</p>", detail.HTML);
        Assert.Equal("Desk", Assert.Single(highlights).Author.Company);
        Assert.Equal(61, recording.VideoDurationSeconds);
        AssertGatewayKeyOnEveryRequest();
    }

    [Fact]
    public async Task MasterDataRest_ReadsTheCulturesTags()
    {
        gateway.Answer(new Dictionary<string, Answer>
        {
            ["GET /api/v1.0/es/masterdata/tags"] = Answer.Json("""{"Tags":[{"Name":"Oro"},{"Name":"Petróleo"}]}"""),
        });

        var tags = await gateway.Get<IMasterDataRest>().GetTagAsync("es");

        Assert.Equal(["Oro", "Petróleo"], tags.Select(t => t.Name));
        AssertGatewayKeyOnEveryRequest();
    }

    [Fact]
    public async Task CalendarRest_ReadsEventDatesEventAndHistory()
    {
        // The route below fixes the exact text of the dates, so the culture the client formats
        // under is set first.
        CultureInfo.CurrentCulture = new CultureInfo("en-US");
        var eventId = Guid.NewGuid();
        var start = new DateTime(2024, 3, 1, 0, 0, 0, DateTimeKind.Utc);
        // The dates are sent in round-trip form with colons escaped as lowercase %3a, and the
        // volatility "high" is sent as "HIGH". The two historical routes differ only by take=2,
        // which tells the two history methods apart: two items against three.
        gateway.Answer(new Dictionary<string, Answer>
        {
            ["GET /api/v2.0/en/calendar/eventdates/2024-03-01T00%3a00%3a00.0000000Z/2024-03-02T00%3a00%3a00.0000000Z?countries=US&volatilities=HIGH"] = Answer.Json("""[{"name":"CPI","volatility":"HIGH"}]"""),
            [$"GET /api/v2.0/en/calendar/events/{eventId}"] = Answer.Json("""{"name":"CPI","isSpeech":false,"category":{"name":"Inflation"}}"""),
            [$"GET /api/v2.0/en/calendar/events/{eventId}/historical?take=2"] = Answer.Json("""[{"actual":3.1},{"actual":3.4}]"""),
            [$"GET /api/v2.0/en/calendar/events/{eventId}/historical"] = Answer.Json("""[{"actual":3.1},{"actual":3.4},{"actual":3.7}]"""),
        });
        var rest = gateway.Get<ICalendarRest>();

        // EndDateUtc is one day after the start, which gives the second date in the mapped path.
        var dates = await rest.GetAsync(new EventDateFilterRequest { StartDateUtc = start, EndDateUtc = start.AddDays(1), Countries = ["US"], Volatilities = ["high"] });
        var calendarEvent = await rest.GetByIdAsync(eventId);
        var lastTwo = await rest.GetLastTwoHistoricalDataAsync(eventId);
        var all = await rest.GetHistoricalDataAsync(eventId);

        Assert.Equal("CPI", Assert.Single(dates).Name);
        Assert.Equal("Inflation", calendarEvent.Category.Name);
        // Two items means GetLastTwoHistoricalDataAsync hit the take=2 route, not the plain
        // historical one.
        Assert.Equal(2, lastTwo.Count());
        Assert.Equal(3, all.Count());
        AssertGatewayKeyOnEveryRequest();
    }

    [Fact]
    public async Task MarketToolsRest_ReadsAssetsCandlesAndStudies()
    {
        // The candle request shows the client builds "HISTORY EURUSD H1 2" followed by both dates
        // as yyyyMMdd, all URL-escaped in the request parameter. Its answer is semicolon-separated
        // text with a header. The "broken;row" line must be skipped, so exactly one candle comes
        // out.
        gateway.Answer(new Dictionary<string, Answer>
        {
            ["GET /api/v1.0/markettools/assets?isFollow=true"] = Answer.Json("""{"Assets":[{"Id":"EURUSD"}]}"""),
            ["GET /api/v1.0/markettools/priceproviderhistory?dataLoader=ttws&timeZone=Etc/GMT&request=HISTORY%20EURUSD%20H1%202%2020240301%2020240302"] =
                Answer.Json("date;open;high;low;close;volume;a;b\n2024-03-01-10-00;1.1;1.3;1.0;1.2;500;x;y\nbroken;row\n"),
            ["GET /api/v1.0/markettools/pushtoken"] = Answer.Json("{}"),
            ["GET /api/v1.0/markettools/keytechnicals/EURUSD"] = Answer.Json("{}"),
            ["GET /api/v1.0/markettools/sentiment/EURUSD"] = Answer.Json("{}"),
            ["GET /api/v1.0/en/markettools/forecast/EURUSD"] = Answer.Json("""{"Values":[{}]}"""),
        });
        var rest = gateway.Get<IMarketToolsRest>();

        var assets = await rest.GetAssetAsync();
        // StartDate and EndDate have no time part, so they map to the two yyyyMMdd values in the
        // mapped query.
        var candles = await rest.GetCandleAsync(new CandlestickFilterRequest { AssetId = "EURUSD", PeriodType = "H1", Take = 2, StartDate = new DateTime(2024, 3, 1), EndDate = new DateTime(2024, 3, 2) });

        Assert.Equal("EURUSD", Assert.Single(assets).Id);
        var candle = Assert.Single(candles);
        // One tuple comparison checks the parsed date-time, the four prices and the volume
        // together, with the dash-separated date field read as 10:00.
        Assert.Equal((new DateTime(2024, 3, 1, 10, 0, 0), 1.1, 1.3, 1.0, 1.2, 500d), (candle.DateTime, candle.Open, candle.High, candle.Low, candle.Close, candle.Volume));
        // The empty JSON answers only prove that each call reaches a mapped path and returns a
        // non-null result.
        Assert.NotNull(await rest.GetPushTokenAsync());
        Assert.NotNull(await rest.GetKeyLevelsAsync("EURUSD"));
        Assert.NotNull(await rest.GetTechnicalIndicatorsAsync("EURUSD"));
        // The forecast route carries the culture segment, unlike the other market-tools routes
        // here.
        Assert.Single((await rest.GetForecastAsync("en", "EURUSD")).Values);
        AssertGatewayKeyOnEveryRequest();
    }

    [Fact]
    public async Task SettingsClients_ReadBrokersLandingAndCampaignWithVisitorCountry()
    {
        // The landing and campaign answers carry a visitor-country header, which the clients copy
        // onto VisitorCountry. The campaign array holds two entries, and the first one is
        // returned.
        gateway.Answer(new Dictionary<string, Answer>
        {
            ["GET /api/v1.0/en/broker"] = Answer.Json("""[{"Name":"Broker A","LiveAccountUrl":"http://a/live"}]"""),
            ["GET /api/configuration/landing/"] = new Answer(200, "{}", "ES"),
            ["GET /api/configuration/campaign/"] = new Answer(200, """[{"CampaignVisualizationCode":"first"},{"CampaignVisualizationCode":"second"}]""", "DE"),
        });

        var brokers = await gateway.Get<IBrokersRest>().GetAsync();
        var landing = await gateway.Get<ILandingSettingsRest>().BasicSettingsAsync();
        var campaign = await gateway.Get<ICampaignRest>().GetAsync();

        Assert.Equal("http://a/live", Assert.Single(brokers).LiveAccountUrl);
        Assert.Equal("ES", landing.VisitorCountry);
        // The result pairs the first campaign's code with the header value, showing both come from
        // the same response.
        Assert.Equal(("first", "DE"), (campaign.CampaignVisualizationCode, campaign.VisitorCountry));
        AssertGatewayKeyOnEveryRequest();
    }

    [Fact]
    public async Task DiscordRest_PostsTheEmailAndReturnsTheInviteOrFailure()
    {
        // The listener compares the raw body, so the client must post exactly {"data":email}. Any
        // other address gets 400, which the client reports as Success false.
        gateway.Answer(r => r.Body == """{"data":"ann@example.org"}""" ? Answer.Json("https://discord/invite/abc") : new Answer(400));
        var rest = gateway.Get<IDiscordRest>();

        var invite = await rest.CreateInviteAsync("ann@example.org");
        var refused = await rest.CreateInviteAsync("other@example.org");

        Assert.Equal((true, "https://discord/invite/abc"), (invite.Success, invite.CreateInviteUrl));
        Assert.False(refused.Success);
        // Both calls, the accepted one and the refused one, are POSTs to the same trailing-slash
        // path.
        Assert.All(gateway.Received, r => Assert.Equal(("POST", "/api/discord/createInvite/"), (r.Method, r.Url)));
        AssertGatewayKeyOnEveryRequest();
    }

    [Fact]
    public async Task FailedAnswers_GiveNullExceptWhereTheClientRethrowsAndNotFoundIsRead()
    {
        // Only the broker route answers 404 with a "[]" body, and that client reads it as an empty
        // list. Every other call gets 500, which most clients turn into null.
        gateway.Answer(r => r.Url == "/api/v1.0/en/broker" ? new Answer(404, "[]") : new Answer(500));

        Assert.Empty(await gateway.Get<IBrokersRest>().GetAsync());
        Assert.Null(await gateway.Get<IPostRest>().GetHighlightAsync("en"));
        Assert.Null(await gateway.Get<IMasterDataRest>().GetTagAsync("en"));
        Assert.Null(await gateway.Get<ICalendarRest>().GetByIdAsync(Guid.NewGuid()));
        Assert.Null(await gateway.Get<IMarketToolsRest>().GetCandleAsync(new CandlestickFilterRequest()));
        Assert.Null(await gateway.Get<ICampaignRest>().GetAsync());
        // The forecast client lets the failed status surface as HttpRequestException instead of
        // returning null.
        await Assert.ThrowsAsync<HttpRequestException>(() => gateway.Get<IMarketToolsRest>().GetForecastAsync("en", "EURUSD"));
        // Guid.Empty counts as a missing id and throws ArgumentNullException.
        await Assert.ThrowsAsync<ArgumentNullException>(() => gateway.Get<ICalendarRest>().GetByIdAsync(Guid.Empty));
        await Assert.ThrowsAsync<ArgumentNullException>(() => gateway.Get<IPostRest>().GetAsync(null));
    }
}
