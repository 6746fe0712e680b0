using System;
using System.Globalization;
using System.Linq;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Localization.Dto;
using DravaLix.Framework.Abstractions.Localization.Options;
using Microsoft.Extensions.Options;

namespace DravaLix.Framework.Localization
{
    /// <summary>
    /// Implements ILocalization interface over the languages of LocalizationOptions; the current
    /// language is also the culture of every thread, so resources and formats follow it.
    /// </summary>
    /// <seealso cref="ILocalization" />
    public class Localization : ILocalization
    {
        private readonly IOptionsMonitor<LocalizationOptions> iLocalizationOptions;

        public Localization(IOptionsMonitor<LocalizationOptions> iLocalizationOptions)
        {
            this.iLocalizationOptions = iLocalizationOptions ?? throw new ArgumentNullException(nameof(iLocalizationOptions));
        }

        /// <inheritdoc cref="ILocalization.Current"/>
        public CultureLang Current { get; private set; }

        /// <inheritdoc cref="ILocalization.Set"/>
        /// <exception cref="ArgumentException">The language is not one of the supported languages.</exception>
        public void Set(string cultureName)
        {
            CultureLang language = iLocalizationOptions.CurrentValue.SupportedLanguages?
                .FirstOrDefault(x => string.Equals(x.CultureName, cultureName, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException($"The language '{cultureName}' is not supported.", nameof(cultureName));

            CultureInfo culture = CultureInfo.GetCultureInfo(language.CultureName);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = culture;
            Current = language;
        }
    }
}
