/*
 * Typed wrapper over key-value preferences. Each property reads straight from storage with a fixed
 * default and writes straight back, with no caching. The defaults are true for the time zone and
 * calendar-notification flags, false for the tour and disclaimer flags, an empty culture name,
 * DateTime.MinValue for the cooldown and Unread for the GDPR status.
 */
using DravaLix.Framework.Abstractions.Preferences;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using System;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class AppPreferences : IAppPreferences
    {
        private readonly IPreferences iPreferences;

        /// <summary>
        /// These strings are the stored key names, so changing one makes existing saved values read
        /// as their defaults.
        /// </summary>
        private const string LocalTimeZoneIsActivePreferenceKey = "LocalTimeZoneIsActive",
                             CalendarNotificationsIsActivePreferenceKey = "CalendarNotificationsIsActive",
                             ProductTourShownPreferenceKey = "ProductTourShown",
                             CultureNamePreferenceKey = "CultureCode",
                             CountdownCooldownPreferenceKey = "CountdownColddown",
                             GDPRApprovalStatusPreferenceKey = "GDPRApprovalStatus";

        public AppPreferences(IPreferences iPreferences)
        {
            this.iPreferences = iPreferences ?? throw new ArgumentNullException(nameof(iPreferences));
        }

        public bool LocalTimeZoneIsActive
        {
            get => iPreferences.Get(LocalTimeZoneIsActivePreferenceKey, true);
            set => iPreferences.Set(LocalTimeZoneIsActivePreferenceKey, value);
        }

        public bool CalendarNotificationsIsActive
        {
            get => iPreferences.Get(CalendarNotificationsIsActivePreferenceKey, true);
            set => iPreferences.Set(CalendarNotificationsIsActivePreferenceKey, value);
        }

        public bool ProductTourShown
        {
            get => iPreferences.Get(ProductTourShownPreferenceKey, false);
            set => iPreferences.Set(ProductTourShownPreferenceKey, value);
        }

        public bool CryptoDisclaimerShown
        {
            // The key comes from nameof, so renaming this property changes the stored key.
            get => iPreferences.Get(nameof(CryptoDisclaimerShown), false);
            set => iPreferences.Set(nameof(CryptoDisclaimerShown), value);
        }

        public bool StocksDisclaimerShown
        {
            get => iPreferences.Get(nameof(StocksDisclaimerShown), false);
            set => iPreferences.Set(nameof(StocksDisclaimerShown), value);
        }

        public string CultureName
        {
            // An empty string means no culture has been saved.
            get => iPreferences.Get(CultureNamePreferenceKey, string.Empty);
            set => iPreferences.Set(CultureNamePreferenceKey, value);
        }

        public DateTime CountdownCooldown
        {
            // default(DateTime) is DateTime.MinValue, which stands for never set.
            get => iPreferences.Get(CountdownCooldownPreferenceKey, default(DateTime));
            set => iPreferences.Set(CountdownCooldownPreferenceKey, value);
        }

        public GDPRStatusType GDPRStatus
        {
            get
            {
                // The status is stored as its name and parsed ignoring case. If parsing fails,
                // TryParse leaves the enum's zero value rather than Unread.
                Enum.TryParse(iPreferences.Get(GDPRApprovalStatusPreferenceKey, GDPRStatusType.Unread.ToString()), true, out GDPRStatusType destination);
                return destination;
            }
            // The value is saved as the enum member name, which is the form the getter parses.
            set => iPreferences.Set(GDPRApprovalStatusPreferenceKey, value.ToString());
        }
    }
}
