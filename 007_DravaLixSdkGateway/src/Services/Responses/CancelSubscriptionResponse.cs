namespace DravaLix.Sdk.Gateway.Services.Responses;

/// <summary>
/// Holds only the outcome of a cancellation.
/// </summary>
public class CancelSubscriptionResponse
{
    public CancelSubscriptionStatusType Status { get; set; }
}
