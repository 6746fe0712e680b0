/*
 * Three outcome values with default numbering, so Success is 0.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public enum CancelSubscriptionStatusType
    {
        Success,
        UserActionRequired,
        Failed
    }
}
