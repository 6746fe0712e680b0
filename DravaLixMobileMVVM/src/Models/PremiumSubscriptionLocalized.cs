/*
 * Holds a subscription plan in the form shown to the user: the plan fields plus a display name
 * taken from the string resources.
 */
using System;

namespace DravaLix.Mobile.MVVM.Models
{
	public class PremiumSubscriptionLocalized
    {
        public Guid Id { get; set; }

        public string StoreId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Resource text found under Name; null when no resource entry matches it.
        /// </summary>
        public string LocalizedName { get; set; }

        public decimal Price { get; set; }

        public string Currency { get; set; }

        public string DisplayPrice { get; set; }

        public string MonthlyPrice { get; set; }

        public int Months { get; set; }

        public decimal Saved { get; set; }

        public bool IsChecked { get; set; }
    }
}
