/*
 * Decides when to prompt the user to rate the app and opens the store review page. The rated flag,
 * the first-run date and the time the prompt was last shown are stored in IPreferences under their
 * property names, so they persist across launches. IsNeededToShowRateApp stores the first-run date
 * on its first call and compares the elapsed days against DaysToWaitToShowAppRate from the
 * options. Rate sets the rated flag, and after that IsNeededToShowRateApp always returns false.
 */
using System;
using DravaLix.Framework.Abstractions.Preferences;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Microsoft.Extensions.Options;
using Plugin.StoreReview;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class RateService : IRateService
    {
        private readonly IPreferences iPreferences;
        private readonly IOptionsMonitor<ApplicationOptions> iApplicationOptions;

        public RateService(IPreferences iPreferences,
                           IOptionsMonitor<ApplicationOptions> iApplicationOptions)
        {
            this.iPreferences = iPreferences;
            this.iApplicationOptions = iApplicationOptions;
        }

        public bool AppRated
        {
            get
            {
                // Preference keys are the property names taken with nameof, so renaming a property
                // loses its stored value.
                return iPreferences.Get(nameof(AppRated), false);
            }

            internal set
            {
                iPreferences.Set(nameof(AppRated), value);
            }
        }

        /// <summary>
        /// This class only reads this value; the repeat interval applies only once a caller stores
        /// the time the prompt was shown.
        /// </summary>
        public DateTime LastTimeRateAppWasShown
        {
            get
            {
                return iPreferences.Get(nameof(LastTimeRateAppWasShown), DateTime.MinValue);
            }

            set
            {
                iPreferences.Set(nameof(LastTimeRateAppWasShown), value);
            }
        }

        internal DateTime FirstExecutionDate
        {
            get
            {
                return iPreferences.Get(nameof(FirstExecutionDate), DateTime.MinValue);
            }

            set
            {
                iPreferences.Set(nameof(FirstExecutionDate), value);
            }
        }

        public bool ShowOnMenu
        {
            get
            {
                // With no stored first-run date, the span from DateTime.MinValue is huge, so this
                // reads true until IsNeededToShowRateApp stores a date.
                var daysSinceFirstExecution = DateTime.Now.Subtract(FirstExecutionDate).TotalDays;
                return daysSinceFirstExecution >= iApplicationOptions.CurrentValue.DaysToWaitToShowAppRate;
            }
        }

        public bool IsNeededToShowRateApp()
        {
            var shouldShowDialog = false;
            if (!AppRated)
            {
                // The first call stores the current time. With DaysToWaitToShowAppRate at 7, the
                // first prompt comes 7 days after that call.
                if (FirstExecutionDate == DateTime.MinValue)
                {
                    FirstExecutionDate = DateTime.Now;
                }
                if (IsTimeToSuggestToRateTheApp())
                {
                    shouldShowDialog = true;
                }
            }

            return shouldShowDialog;
        }

        public void Rate()
        {
            AppRated = true;
            // iOS passes a fixed numeric identifier; other platforms pass the app's package name.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                CrossStoreReview.Current.OpenStoreReviewPage("636453976");
            }
            else
            {
                CrossStoreReview.Current.OpenStoreReviewPage(AppInfo.PackageName);
            }
        }

        private bool IsTimeToSuggestToRateTheApp()
        {
            var shouldShowDialog = false;
            // The first prompt counts from the first-run date and later prompts count from the
            // last showing. With a wait of 7, a prompt last shown 10 days ago gives true and one
            // shown 3 days ago gives false.
            if (LastTimeRateAppWasShown == DateTime.MinValue)
            {
                shouldShowDialog = ShowOnMenu;
            }
            else
            {
                var daysToWait = iApplicationOptions.CurrentValue.DaysToWaitToShowAppRate;
                var daysSinceLastTimeSuggested = DateTime.Now.Subtract(LastTimeRateAppWasShown).TotalDays;
                if (daysSinceLastTimeSuggested >= daysToWait)
                {
                    shouldShowDialog = true;
                }
            }

            return shouldShowDialog;
        }
    }
}
