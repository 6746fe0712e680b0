/*
 * Envelope for one signal message, holding a timestamp, an id, a content type and a content body
 * typed as an interface.
 */
using System;
using System.Text.Json.Serialization;
using DravaLix.Sdk.Gateway.Converters;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
   /// <summary>
   /// The type-level converter takes over reading and writing, because System.Text.Json cannot
   /// create the interface-typed Content by itself.
   /// </summary>
   [JsonConverter(typeof(SignalMessageResponseConvert))]
    public class SignalMessageResponse
    {
        [JsonPropertyName("dateUtc")]
        public DateTime DateUtc { get; set; }
        [JsonPropertyName("id")]
        public Guid Id { get; set; }
        [JsonPropertyName("contentType")]
        public string ContentType { get; set; }
        [JsonPropertyName("content")]
        public ISignalMessageContentResponse Content { get; set; }
    }
}
