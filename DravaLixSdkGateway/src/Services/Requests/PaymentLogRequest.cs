/*
 * A LogRequest subtype that adds no members, so it serializes the same three fields.
 */
namespace DravaLix.Sdk.Gateway.Services.Requests
{
    public class PaymentLogRequest : LogRequest
    {
    }
}
