/*
 * Models the subscription JSON as two lists of premium offers, one for each store. Each offer
 * carries its identifier, store id, name, prices, duration in months, currency and selection flag.
 */
using System;
using DravaLix.Sdk.Gateway.Services.Serializations;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public class PremiumSubscriptionResponse
    {
        /// <summary>
        /// The id is read through a custom converter and matched on the capitalised key "Id",
        /// unlike the camel-case keys of the other properties.
        /// </summary>
        [JsonConverter(typeof(GuidListConverter))]
        [JsonPropertyName("Id")]
        public Guid Id { get; set; }
        [JsonPropertyName("storeId")]
        public string StoreId { get; set; }
        [JsonPropertyName("name")]
        public string Name { get; set; }
        [JsonPropertyName("price")]
        public decimal Price { get; set; }
        [JsonPropertyName("displayPrice")]
        public string DisplayPrice { get; set; }        
        [JsonPropertyName("monthlyPrice")]
        public string MonthlyPrice { get; set; }
        [JsonPropertyName("saved")]
        public decimal Saved { get; set; }
        [JsonPropertyName("months")]
        public int Months { get; set; }
        /// <summary>
        /// Currency keeps "€" when the key is absent, but an explicit JSON null overwrites it with
        /// null.
        /// </summary>
        [JsonPropertyName("currency")]
        public string Currency { get; set; } = "€";
        [JsonPropertyName("isChecked")]
        public bool IsChecked { get; set; }
    }

    public class SubscriptionResponse
    {
        /// <summary>
        /// Either list stays null when its key is missing from the JSON.
        /// </summary>
        [JsonPropertyName("googleSubscriptions")]
        public IEnumerable<PremiumSubscriptionResponse> GoogleSubscriptions { get; set; }
        [JsonPropertyName("appleSubscriptions")]
        public IEnumerable<PremiumSubscriptionResponse> AppleSubscriptions { get; set; }
    }
}
