/*
 * Plain data holder for one subscription offer: identifiers, name, a numeric price beside
 * preformatted price strings, a month count and a checked flag.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class PremiumSubscription
    {
        public Guid Id { get; set; }

        public string StoreId { get; set; }

        public string Name { get; set; }

        public decimal Price { get; set; }

        public string DisplayPrice { get; set; }

        public string MonthlyPrice { get; set; }

        /// <summary>
        /// Starts as the euro sign unless another value is assigned.
        /// </summary>
        public string Currency { get; set; } = "€";

        public int Months { get; set; }

        public decimal Saved { get; set; }

        public bool IsChecked { get; set; } = false;
    }
}
