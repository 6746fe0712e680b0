/*
 * Checks Localization against a fixed options monitor with two supported languages, and checks a
 * view's translated label against the app's own container. Set changes the culture of the whole
 * process. LocalizationTests therefore captures the four culture values when it is built and
 * restores them in Dispose. The view test resets the language to en-US in finally for the same
 * reason.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Localization.Dto;
using DravaLix.Framework.Abstractions.Localization.Options;
using DravaLix.Mobile.MVVM.Views;
using DravaLix.Mobile.MVVM.Views.Views;
using DravaLix.Tests.Views;
using Microsoft.Extensions.Options;
using Xamarin.Forms;

namespace DravaLix.Tests.Framework
{
    /// <summary>
    /// Setting a language changes the culture of the whole process, so these tests run alone.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class CultureCollection
    {
        public const string Name = "Culture";
    }

    [Collection(CultureCollection.Name)]
    public class LocalizationTests : IDisposable
    {
        /// <summary>
        /// Captured per test instance, before any Set, so Dispose restores exactly what the test
        /// found.
        /// </summary>
        private readonly CultureInfo culture = CultureInfo.CurrentCulture;
        private readonly CultureInfo uiCulture = CultureInfo.CurrentUICulture;
        private readonly CultureInfo defaultCulture = CultureInfo.DefaultThreadCurrentCulture;
        private readonly CultureInfo defaultUiCulture = CultureInfo.DefaultThreadCurrentUICulture;

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = uiCulture;
            CultureInfo.DefaultThreadCurrentCulture = defaultCulture;
            CultureInfo.DefaultThreadCurrentUICulture = defaultUiCulture;
        }

        /// <summary>
        /// Static, so the monitor's list and the asserts hold the same instances, which Assert.Same
        /// relies on.
        /// </summary>
        private static readonly CultureLang English = new CultureLang { CultureName = "en-US", AppCultureName = "en", LanguageId = Guid.NewGuid() };
        private static readonly CultureLang British = new CultureLang { CultureName = "en-GB", AppCultureName = "en-gb", LanguageId = Guid.NewGuid() };

        private class Monitor : IOptionsMonitor<LocalizationOptions>
        {
            /// <summary>
            /// Returns one fixed options object for every name. OnChange gives null, since no
            /// change is ever raised.
            /// </summary>
            public LocalizationOptions CurrentValue { get; } = new LocalizationOptions { SupportedLanguages = new List<CultureLang> { English, British } };

            public LocalizationOptions Get(string name) => CurrentValue;

            public IDisposable OnChange(Action<LocalizationOptions, string> listener) => null;
        }

        [Fact]
        public void Set_MakesTheSupportedLanguageCurrent_AndTheCultureFollows()
        {
            var localization = new DravaLix.Framework.Localization.Localization(new Monitor());
            // Nothing is current until Set is first called.
            Assert.Null(localization.Current);

            // Mixed case still finds the British entry, so the lookup ignores case. The culture
            // name becomes the canonical en-GB.
            localization.Set("EN-gb");
            Assert.Same(British, localization.Current);
            Assert.Equal("en-GB", CultureInfo.CurrentUICulture.Name);

            localization.Set("en-US");
            Assert.Same(English, localization.Current);
            // The default thread culture is set as well, so threads started later pick up the
            // language.
            Assert.Equal("en-US", CultureInfo.DefaultThreadCurrentUICulture.Name);
        }

        [Fact]
        public void Set_UnsupportedLanguage_ThrowsAndKeepsTheCurrentOne()
        {
            var localization = new DravaLix.Framework.Localization.Localization(new Monitor());
            localization.Set("en-US");

            // An unsupported name throws, and Current stays on the language set before.
            Assert.Throws<ArgumentException>(() => localization.Set("xx-XX"));
            Assert.Same(English, localization.Current);
        }
    }

    /// <summary>
    /// The views' Translate path, in the views' collection that starts the app's own container.
    /// </summary>
    [Collection(ViewsCollection.Name)]
    public class TranslatedViewTests
    {
        public TranslatedViewTests() => ViewsHost.Start();

        [Fact]
        public void A_views_translated_label_follows_the_app_language()
        {
            // The app's resources, which the page's styles come from.
            ViewsHost.OnMainThread(() => Task.FromResult(ViewsHost.Get<App>()));
            var localization = ViewsHost.Get<ILocalization>();
            // Each call sets the language and builds a new SettingsView on the main thread, so the
            // label text is resolved in that language. The label in row 1 of SettingsGrid is the
            // one checked.
            string LanguageLink(string culture) => ViewsHost.OnMainThread(() =>
            {
                localization.Set(culture);
                return Task.FromResult(new SettingsView().FindByName<Grid>("SettingsGrid").Children.OfType<Label>().First(l => Grid.GetRow(l) == 1).Text);
            });

            try
            {
                Assert.Equal("Idioma de la aplicación", LanguageLink("es-ES"));
                Assert.Equal("App language", LanguageLink("en-US"));
            }
            finally
            {
                // Setting en-US back in finally keeps later view tests on English even when an
                // assert fails.
                ViewsHost.OnMainThread(() => { localization.Set("en-US"); return Task.FromResult(true); });
            }
        }
    }
}
