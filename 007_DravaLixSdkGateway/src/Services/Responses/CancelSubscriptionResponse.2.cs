using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class CancelSubscriptionResponse
    {
        /// <summary>
        /// UserActionRequired means the subscription is neither cancelled nor failed.
        /// </summary>
        public CancelSubscriptionStatusType Status { get; set; }
    }
}
