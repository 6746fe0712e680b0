/*
 * Holds a push token string and its ExpiresIn value as a decimal.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class PushTokenResponse
{
    public string Token { get; set; }
    public decimal ExpiresIn { get; set; }
}
