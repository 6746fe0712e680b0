/*
 * Exercises IUserRest against the shared listener. Responders switch on the method, the path and
 * sometimes the exact body, and tests then inspect the recorded requests. The checks cover the
 * JSON field names, which calls send no Authorization header, which send the user's token as
 * Bearer, and how each method reports a failed answer: null, false, a status, or an exception.
 */
using System.Text.Json;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Tests.Gateway;

[Collection(GatewayCollection.Name)]
public class UserRestTests(GatewayFixture gateway)
{
    /// <summary>
    /// A snake_case token answer that the client maps to AccessToken, RefreshToken and ExpiresIn,
    /// here 3600.
    /// </summary>
    private const string Token = """{"access_token":"access","refresh_token":"refresh","expires_in":3600}""";

    [Fact]
    public async Task UserRest_SignsInWithPasswordRefreshTokenGoogleAndApple()
    {
        // The password and refresh grants are form-encoded, with @ sent as %40. Google and Apple
        // post JSON {"token":...}. Any other body gets 400, so a body mismatch fails the call.
        gateway.Answer(r => (r.Method, r.Url, r.Body) switch
        {
            ("POST", "/api/v1.0/user/token", "grant_type=password&username=ann%40example.org&password=s3cret") => Answer.Json(Token),
            ("POST", "/api/v1.0/user/token", "grant_type=refresh_token&refresh_token=refresh") => Answer.Json(Token),
            ("POST", "/api/v1.0/user/mobile/google", """{"token":"google-id"}""") => Answer.Json(Token),
            ("POST", "/api/v1.0/user/mobile/apple", """{"token":"apple-id"}""") => Answer.Json(Token),
            _ => new Answer(400)
        });
        var rest = gateway.Get<IUserRest>();

        Assert.Equal("access", (await rest.LoginAsync("ann@example.org", "s3cret")).AccessToken);
        Assert.Equal("refresh", (await rest.RefreshTokenAsync("refresh")).RefreshToken);
        Assert.Equal(3600, (await rest.GoogleAsync("google-id")).ExpiresIn);
        Assert.Equal("access", (await rest.AppleAsync("apple-id")).AccessToken);
        // Every sign-in request is sent without an Authorization header.
        Assert.All(gateway.Received, r => Assert.Null(r.Authorization));
    }

    [Fact]
    public async Task UserRest_RegistersResetsAndDeletesTheAccount()
    {
        var userId = Guid.NewGuid();
        // Only the method and path decide the answer here; the bodies are checked afterwards from
        // Received.
        gateway.Answer(r => (r.Method, r.Url) switch
        {
            ("POST", "/api/v1.0/user/register") => Answer.Json($$"""{"Id":"{{userId}}","Email":"ann@example.org"}"""),
            ("POST", "/api/v1.0/user/forgotpassword") or ("POST", "/api/v1.0/user/resetPassword") or ("DELETE", "/api/v1.0/user") => new Answer(200),
            _ => new Answer(404)
        });
        var rest = gateway.Get<IUserRest>();

        var registered = await rest.RegisterAsync(new RegisterRequest { Email = "ann@example.org", Password = "s3cret", Name = "Ann" });
        // Each of these three calls returns true on a 200 with an empty body.
        Assert.True(await rest.ForgotPasswordAsync("ann@example.org"));
        Assert.True(await rest.ResetPasswordAsync(new ResetPasswordRequest { UserId = userId, NewPassword = "n3w", Code = "123" }));
        Assert.True(await rest.DeleteAccountAsync("access", "apple-id"));

        Assert.Equal(userId, registered.Id);
        var received = gateway.Received.ToList();
        Assert.Equal("Ann", JsonDocument.Parse(received[0].Body).RootElement.GetProperty("Name").GetString());
        // The forgot-password body is compared as exact text, with the property written in
        // lowercase.
        Assert.Equal("""{"email":"ann@example.org"}""", received[1].Body);
        Assert.Equal("123", JsonDocument.Parse(received[2].Body).RootElement.GetProperty("Code").GetString());
        // Account deletion sends the Apple token in the body as appleToken and the access token as
        // Bearer.
        Assert.Equal(("""{"appleToken":"apple-id"}""", "Bearer access"), (received[3].Body, received[3].Authorization));
    }

    [Fact]
    public async Task UserRest_SubscribesRestoresCancelsAndRegistersPaymentIntent()
    {
        var userId = Guid.NewGuid();
        var subscriptionId = Guid.NewGuid();
        // The product id and the store name are part of the path, and the store name follows the
        // request type: google for GoogleSubscriptionRequest, apple for AppleSubscriptionRequest.
        // The cancel call is a PUT carrying the user id "u1".
        gateway.Answer(r => (r.Method, r.Url) switch
        {
            ("POST", "/api/v1.0/user/payment/products/subscribe/premium.month/google") => new Answer(200),
            ("POST", "/api/v1.0/user/payment/products/restorepurchases/premium.month/apple") => new Answer(200),
            ("PUT", "/api/v1.0/user/payment/u1/subscription") => Answer.Json("""{"Status":1}"""),
            ("POST", "/api/v1.0/paymentIntent") => new Answer(200),
            _ => new Answer(404)
        });
        var rest = gateway.Get<IUserRest>();

        Assert.True(await rest.SubscribeAsync("access", "premium.month", new GoogleSubscriptionRequest { TransactionId = "t1", PurchaseToken = "p1" }));
        Assert.True(await rest.RestorePurchasesAsync("access", "premium.month", new AppleSubscriptionRequest { TransactionId = "t2", ReceiptData = "r2" }));
        // Status 1 in the answer is read as CancelSubscriptionStatusType.UserActionRequired.
        Assert.Equal(CancelSubscriptionStatusType.UserActionRequired, (await rest.CancelSubscriptionAsync("u1", "access")).Status);
        await rest.RegisterPaymentIntentAsync(userId, subscriptionId, "access");

        var received = gateway.Received.ToList();
        // received[2] is the cancel PUT, so the subscribe, restore and payment-intent bodies are
        // at indexes 0, 1 and 3.
        Assert.Equal(4, received.Count);
        Assert.All(received, r => Assert.Equal("Bearer access", r.Authorization));
        Assert.Equal("p1", JsonDocument.Parse(received[0].Body).RootElement.GetProperty("PurchaseToken").GetString());
        Assert.Equal("r2", JsonDocument.Parse(received[1].Body).RootElement.GetProperty("ReceiptData").GetString());
        // The payment-intent body is exact camelCase JSON holding both ids.
        Assert.Equal($$"""{"userId":"{{userId}}","subscriptionId":"{{subscriptionId}}"}""", received[3].Body);
    }

    [Fact]
    public async Task UserRest_RegistersAndUnregistersTheFirebaseToken()
    {
        var userId = Guid.NewGuid();
        gateway.Answer(r => (r.Method, r.Url) switch
        {
            ("PUT", "/api/v1.0/firebasetokensettings") or ("DELETE", "/api/v1.0/firebasetokensettings/user/u1?token=fcm") => new Answer(204),
            _ => new Answer(404)
        });
        var rest = gateway.Get<IUserRest>();

        // Registration sends the token in a PUT body along with the user's access token.
        await rest.RegisterForFirebaseNotificationsAsync(new RegisterForPushNotificationsRequest { UserId = userId, Token = "fcm" }, "access");
        await rest.UnRegisterForFirebaseNotificationsAsync("u1", "fcm", "access");

        var received = gateway.Received.ToList();
        Assert.Equal(["PUT", "DELETE"], received.Select(r => r.Method));
        Assert.Equal("fcm", JsonDocument.Parse(received[0].Body).RootElement.GetProperty("Token").GetString());
        Assert.All(received, r => Assert.Equal("Bearer access", r.Authorization));
    }

    [Fact]
    public async Task UserRest_FailurePaths()
    {
        // Subscribe gets 201 rather than 200, and SubscribeAsync reports false for it. Every other
        // call gets 500.
        gateway.Answer(r => r.Url.Contains("/subscribe/") ? new Answer(201) : new Answer(500));
        var rest = gateway.Get<IUserRest>();

        Assert.Null(await rest.LoginAsync("ann@example.org", "wrong"));
        Assert.Null(await rest.RefreshTokenAsync(" "));
        Assert.False(await rest.ForgotPasswordAsync("ann@example.org"));
        Assert.False(await rest.SubscribeAsync("access", "premium.month", new GoogleSubscriptionRequest { TransactionId = "t1", PurchaseToken = "p1" }));
        // A 500 on cancel is reported as the Failed status, not as null or an exception.
        Assert.Equal(CancelSubscriptionStatusType.Failed, (await rest.CancelSubscriptionAsync("u1", "access")).Status);
        // RegisterAsync rethrows the failed answer instead of returning null.
        await Assert.ThrowsAsync<HttpRequestException>(() => rest.RegisterAsync(new RegisterRequest { Email = "ann@example.org", Password = "s3cret" }));
        // A Google request without a PurchaseToken is rejected with ArgumentException.
        await Assert.ThrowsAsync<ArgumentException>(() => rest.SubscribeAsync("access", "premium.month", new GoogleSubscriptionRequest { TransactionId = "t1" }));
        // This counts requests that reached the listener, not calls made: the seven calls above
        // leave five.
        Assert.Equal(5, gateway.Received.Count);
    }
}
