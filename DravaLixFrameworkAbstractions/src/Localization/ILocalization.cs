using DravaLix.Framework.Abstractions.Localization.Dto;

namespace DravaLix.Framework.Abstractions.Localization
{
    /// <summary>
    /// The language the app shows its texts in.
    /// </summary>
    public interface ILocalization
    {
        /// <summary>
        /// The language set last; null before the first <see cref="Set"/>.
        /// </summary>
        CultureLang Current { get; }

        /// <summary>
        /// Makes the supported language named <paramref name="cultureName"/> the current one.
        /// </summary>
        void Set(string cultureName);
    }
}
