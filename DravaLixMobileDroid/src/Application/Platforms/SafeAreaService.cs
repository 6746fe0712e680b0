/*
 * Reports Android screen measurements to shared code: the display-cutout safe area at top and
 * bottom, and the heights of the navigation and status bars. Both bar heights share one lookup of
 * the platform's dimension resources through the current activity, and failures there are logged
 * and returned as zero.
 */
using Android.OS;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Essentials;
using Platform = Xamarin.Essentials.Platform;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class SafeAreaService : ISafeAreaService
    {
        private readonly ILogger<SafeAreaService> iLogger;

        public SafeAreaService(ILogger<SafeAreaService> iLogger)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
        }

        public DisplayInsets SafeInsets
        {
            get
            {
                var result = new DisplayInsets();

                // Display cutouts exist only from Android 9 (API 28); on older versions, or when
                // no window is available yet, the returned insets are left unset.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
                {
                    var insets = Platform.CurrentActivity?.Window?.DecorView?.RootWindowInsets?.DisplayCutout;

                    if (insets != null)
                    {
                        // Only the top and bottom cutout insets are copied; left and right are not
                        // reported.
                        result.Bottom = insets.SafeInsetBottom;
                        result.Top = insets.SafeInsetTop;
                    }
                }

                return result;
            }
        }

        public int GetActionBarSize()
            => GetSizeFor("navigation_bar_height");

        public int GetStatusBarSize()
            => GetSizeFor("status_bar_height");

        private int GetSizeFor(string element)
        {
            var result = 0;

            try
            {
                var resourceId = Platform.CurrentActivity.Resources.GetIdentifier(element, "dimen", "android");

                // If the resource is available, calculate the result
                if (resourceId > 0)
                {
                    result = Platform.CurrentActivity.Resources.GetDimensionPixelSize(resourceId);
                    // Integer division by the density rounded up, e.g. 63 px at density 2.625
                    // gives 63 / 3 = 21.
                    result = result / (int)Math.Ceiling(Platform.CurrentActivity.Resources.DisplayMetrics.Density);
                }
                else
                {
                    // Calculate a fallback size
                    result = (int)Math.Ceiling(((Build.VERSION.SdkInt >= BuildVersionCodes.M ? 24 : 25) * Platform.CurrentActivity.Resources.DisplayMetrics.Density));
                }
            }
            catch (Exception ex)
            {
                // A null current activity also ends up here, so callers get 0 instead of an
                // exception.
                result = 0;
                iLogger.LogError(ex, $"[{nameof(GetSizeFor)}] Error occurred when calculating the size of an element.");
            }

            return result;
        }
    }
}
