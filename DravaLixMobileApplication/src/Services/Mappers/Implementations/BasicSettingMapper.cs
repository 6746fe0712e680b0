/*
 * Builds the app's BasicSettings from the landing settings response, converting the nested
 * campaign block through a private overload. Fields that exist in light and dark variants are
 * resolved here from the theme the device reports at conversion time. The result holds only the
 * chosen strings, so a later theme change has no effect until the settings are mapped again.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class BasicSettingMapper : IBasicSettingsMapper
    {
        public BasicSettings Convert(LandingSettingResponse source)
        {
            if (source == null)
                return null;

            return new()
            {
                Campaign = Convert(source.Campaign),
                VisitorCountry = source.VisitorCountry,
                CompliantCountries = source.CompliantCountries
            };
        }

        /// <summary>
        /// The campaign itself may be null, but its Countdown, EditorialHighlight, Landing and
        /// Paywall blocks are read without null checks and must be present.
        /// </summary>
        private CampaignConfig Convert(CampaignConfigResponse source)
        {
            if (source == null)
                return null;

            // Each paired field takes its light variant only when the theme is Light; Dark and
            // Unspecified both take the dark value.
            return new()
            {
                Name = source.VisualizationCode,
                TrackName = source.TrackName,
                Countdown = new()
                {
                    ImageUrl = source.Countdown.ImageUrl,
                },
                EditorialHighlight = new()
                {
                    ImageUrl = source.EditorialHighlight.ImageUrl,
                    Title = source.EditorialHighlight.Title,
                    IsEnabled = source.EditorialHighlight.IsEnabled,
                },
                Landing = new()
                {
                    PremiumHeaderImageUrl = IsLightMode()
                        ? source.Landing.PremiumLightHeaderImageUrl
                        : source.Landing.PremiumDarkHeaderImageUrl,
                    BackgroundImageUrl = IsLightMode()
                        ? source.Landing.LightBackgroundImageUrl
                        : source.Landing.DarkBackgroundImageUrl,
                    Disclaimer = source.Landing.Disclaimer,
                    DisclaimerExtra = source.Landing.DisclaimerExtra,
                    DisclaimerColor = IsLightMode()
                        ? source.Landing.DisclaimerLightColor
                        : source.Landing.DisclaimerDarkColor,
                    CloseButtonColor = IsLightMode()
                        ? source.Landing.CloseButtonLightColor
                        : source.Landing.CloseButtonDarkColor,
                    HeaderLabelColor = IsLightMode()
                        ? source.Landing.HeaderLabelLightColor
                        : source.Landing.HeaderLabelDarkColor,
                    HeaderImageUrl = source.Landing.HeaderImageUrl,
                },
                Paywall = new()
                {
                    NumberLimitArticles = source.Paywall.NumberLimitArticles,
                    PremiumFeeds = source.Paywall.PremiumFeeds
                }
            };
        }

        /// <summary>
        /// Queried afresh on every call, so each of the five paired fields reads the theme
        /// separately.
        /// </summary>
        private static bool IsLightMode() => AppInfo.RequestedTheme == AppTheme.Light;
    }
}
