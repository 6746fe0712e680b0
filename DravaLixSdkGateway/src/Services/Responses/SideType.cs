/*
 * Two side enums; only the messaging one is written and read by name, through
 * JsonStringEnumConverter.
 */
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum SideTypeMessagingResponse
    {
        BUY,
        SELL
    }

    public enum SideTypeResponse
    {
        BUY,
        SELL,
    }
}
