/*
 * Checks that the app-log and payment-log clients post JSON to their own endpoints with the
 * gateway key, give true on 200 and false on 500, and reject a null request.
 */
using System.Text.Json;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;

namespace DravaLix.Tests.Gateway;

[Collection(GatewayCollection.Name)]
public class LogRestTests(GatewayFixture gateway)
{
    [Fact]
    public async Task LogClients_PostAppAndPaymentLogsToTheirEndpoints()
    {
        // The "is ... or ..." pattern applies to r.Url, so a POST to either path gets 200.
        gateway.Answer(r => r.Method == "POST" && r.Url is "/api/logging" or "/api/v1.0/user/payment/logging" ? new Answer(200) : new Answer(404));

        var app = await gateway.Get<ILogAppRest>().LogAsync(new AppLogRequest { Level = "ERROR", Platform = "Android", Message = "ZXJy" });
        var payment = await gateway.Get<IPaymentLogRest>().LogAsync(new PaymentLogRequest { Level = "Trace", Platform = "Android", Message = "{}" });

        Assert.True(app && payment);
        var received = gateway.Received.ToList();
        // The order of the URLs shows the app log was sent before the payment log.
        Assert.Equal(["/api/logging", "/api/v1.0/user/payment/logging"], received.Select(r => r.Url));
        // The JSON properties keep their PascalCase names in the request bodies.
        Assert.Equal("ZXJy", JsonDocument.Parse(received[0].Body).RootElement.GetProperty("Message").GetString());
        Assert.Equal("Trace", JsonDocument.Parse(received[1].Body).RootElement.GetProperty("Level").GetString());
        Assert.All(received, r => Assert.Equal(GatewayFixture.AuthHeader, r.Authorization));
    }

    [Fact]
    public async Task LogClients_GiveFalseOnAFailedAnswerAndThrowOnNoRequest()
    {
        gateway.Answer(_ => new Answer(500));

        // On a 500 answer, LogAsync reports false instead of throwing.
        Assert.False(await gateway.Get<IPaymentLogRest>().LogAsync(new PaymentLogRequest()));
        // A null request throws ArgumentNullException through the generic overload.
        await Assert.ThrowsAsync<ArgumentNullException>(() => gateway.Get<ILogAppRest>().LogAsync<AppLogRequest>(null));
    }
}
