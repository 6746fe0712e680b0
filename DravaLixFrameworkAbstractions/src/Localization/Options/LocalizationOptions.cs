/*
 * Each list starts empty rather than null, so readers can enumerate it without a check unless
 * configuration assigns null.
 */
using System;
using System.Collections.Generic;
using DravaLix.Framework.Abstractions.Localization.Dto;

namespace DravaLix.Framework.Abstractions.Localization.Options
{
    /// <summary>
    /// Languages of the app and the languages each search index serves.
    /// </summary>
    public class LocalizationOptions
    {
        /// <summary>
        /// Localization.Set searches these entries by CultureName, ignoring case, and the first
        /// match wins.
        /// </summary>
        public IList<CultureLang> SupportedLanguages { get; set; } = new List<CultureLang>();

        public IList<Guid> AlgoliaStocksSupportedLanguagesId { get; set; } = new List<Guid>();

        public IList<Guid> AlgoliaCryptoNewsSupportedLanguagesId { get; set; } = new List<Guid>();

        public IList<Guid> AlgoliaCryptoAnalysisSupportedLanguagesId { get; set; } = new List<Guid>();
    }
}
