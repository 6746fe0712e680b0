using System;

namespace DravaLix.Framework.Abstractions.Localization.Dto
{
    /// <summary>
    /// A language the app supports.
    /// </summary>
    public class CultureLang
    {
        /// <summary>
        /// Culture name, such as "en-US".
        /// </summary>
        public string CultureName { get; set; }

        /// <summary>
        /// Culture name the backend knows the language by.
        /// </summary>
        public string AppCultureName { get; set; }

        /// <summary>
        /// Id of the language in the backend.
        /// </summary>
        public Guid LanguageId { get; set; }
    }
}
