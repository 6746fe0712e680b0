/*
 * Turns a signal message JSON object into a SignalMessageResponse. The whole value is loaded into
 * a JsonDocument, and id, dateUtc and contentType are taken from the root. The "content" object is
 * then deserialized with the caller's options into the editorial or trade type that contentType
 * names. For trade content, PositionMaintenanceId is then copied in from the raw element.
 */
using DravaLix.Sdk.Gateway.Constants;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Converters
{
    public class SignalMessageResponseConvert : JsonConverter<SignalMessageResponse>
    {
        public override SignalMessageResponse Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (!JsonDocument.TryParseValue(ref reader, out var doc))
            {
                return default;
            }

            if (!doc.RootElement.TryGetProperty("contentType", out var contentTypeElement))
            {
                // Without contentType the result is null, even if id and content exist.
                return default;
            }

            var contentType = contentTypeElement.GetString();

            // A missing content property leaves the element undefined, so the content is read
            // as null.
            var hasContent = doc.RootElement.TryGetProperty("content", out var contentElement);
            var contentJsonString = hasContent ? contentElement.GetRawText() : "null";

            ISignalMessageContentResponse content;
            // A missing dateUtc becomes the current UTC time and a missing id becomes a new Guid,
            // so two reads of the same id-less JSON give different ids.
            var dateUtc = doc.RootElement.TryGetProperty("dateUtc", out var dateUtcElement) ? dateUtcElement.GetDateTime() : DateTime.UtcNow;
            var id = doc.RootElement.TryGetProperty("id", out var idElement) ? idElement.GetGuid() : Guid.NewGuid();

            // Matching is exact: "trade" picks the trade type, while "Trade" or an unknown value
            // leaves Content null.
            switch (contentType)
            {
                case SignalMessageContentTypeConst.Editorial:
                    content = JsonSerializer.Deserialize<SignalEditorialMessageResponse>(contentJsonString, options);
                    break;
                case SignalMessageContentTypeConst.Trade:
                    content = JsonSerializer.Deserialize<SignalTradeMessageResponse>(contentJsonString, options);
                    // A null content makes the helper return early, before it would query
                    // contentElement.
                    AddPositionMaintenanceIdProperty(contentElement, content);
                    break;
                default:
                    content = default;
                    break;
            }

            return new SignalMessageResponse { Id = id, ContentType = contentType, DateUtc = dateUtc, Content = content };
        }

        /// <summary>
        /// Expects the value as a JSON string: "42" gives 42, a string that doesn't parse gives 0,
        /// and an absent property leaves the field as it was.
        /// </summary>
        private static void AddPositionMaintenanceIdProperty(JsonElement contentElement, ISignalMessageContentResponse contentResponse)
        {
            if (contentResponse == null)
            {
                return;
            }

            if (contentElement.TryGetProperty("PositionMaintenanceId", out var positionMaintenanceElement))
            {
                _ = int.TryParse(positionMaintenanceElement.GetString(), out var positionMaintenanceId);
                ((SignalTradeMessageResponse)contentResponse).PositionMaintenanceId = positionMaintenanceId;
            }
        }

        public override void Write(Utf8JsonWriter writer, SignalMessageResponse value, JsonSerializerOptions options)
        {
        }
    }
}
