/*
 * Holds only the cancellation outcome as a CancelSubscriptionStatusType.
 */
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses;

public class CancelSubscriptionResponse
{
    public CancelSubscriptionStatusType Status { get; set; }
}
