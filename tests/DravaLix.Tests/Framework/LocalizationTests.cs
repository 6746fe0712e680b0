using System;
using System.Collections.Generic;
using System.Globalization;
using DravaLix.Framework.Abstractions.Localization.Dto;
using DravaLix.Framework.Abstractions.Localization.Options;
using Microsoft.Extensions.Options;

namespace DravaLix.Tests.Framework
{
    public class LocalizationTests
    {
        private static readonly CultureLang English = new CultureLang { CultureName = "en-US", AppCultureName = "en", LanguageId = Guid.NewGuid() };
        private static readonly CultureLang British = new CultureLang { CultureName = "en-GB", AppCultureName = "en-gb", LanguageId = Guid.NewGuid() };

        private class Monitor : IOptionsMonitor<LocalizationOptions>
        {
            public LocalizationOptions CurrentValue { get; } = new LocalizationOptions { SupportedLanguages = new List<CultureLang> { English, British } };

            public LocalizationOptions Get(string name) => CurrentValue;

            public IDisposable OnChange(Action<LocalizationOptions, string> listener) => null;
        }

        [Fact]
        public void Set_MakesTheSupportedLanguageCurrent_AndTheCultureFollows()
        {
            CultureInfo before = CultureInfo.DefaultThreadCurrentUICulture;
            try
            {
                var localization = new DravaLix.Framework.Localization.Localization(new Monitor());
                Assert.Null(localization.Current);

                localization.Set("EN-gb");
                Assert.Same(British, localization.Current);
                Assert.Equal("en-GB", CultureInfo.CurrentUICulture.Name);

                localization.Set("en-US");
                Assert.Same(English, localization.Current);
                Assert.Equal("en-US", CultureInfo.DefaultThreadCurrentUICulture.Name);
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = before;
                CultureInfo.DefaultThreadCurrentUICulture = before;
            }
        }

        [Fact]
        public void Set_UnsupportedLanguage_ThrowsAndKeepsTheCurrentOne()
        {
            CultureInfo before = CultureInfo.DefaultThreadCurrentUICulture;
            try
            {
                var localization = new DravaLix.Framework.Localization.Localization(new Monitor());
                localization.Set("en-US");

                Assert.Throws<ArgumentException>(() => localization.Set("xx-XX"));
                Assert.Same(English, localization.Current);
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = before;
                CultureInfo.DefaultThreadCurrentUICulture = before;
            }
        }
    }
}
