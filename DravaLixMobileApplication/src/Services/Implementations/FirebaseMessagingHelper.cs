/*
 * Builds an upper-case topic name for following an event, suffixed with the current culture name
 * unless that culture is en-US.
 */
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using System;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class FirebaseMessagingHelper: IFirebaseMessagingHelper
    {
        private readonly ILocalization iLocalization;

        public FirebaseMessagingHelper(ILocalization iLocalization)
        {
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
        }

        /// <summary>
        /// Example: with culture fr-FR the result is FX, the hyphenated Guid, then _FR-FR; with
        /// en-US the suffix is omitted. The whole string is upper-cased invariantly, Guid letters
        /// included.
        /// </summary>
        public string GetChannelEventFollow(Guid eventId)
        {
            Framework.Abstractions.Localization.Dto.CultureLang current = iLocalization.Current;

            if (current.CultureName == "en-US")
            {
                return $"FX{eventId}".ToUpperInvariant();
            }

            return $"FX{eventId}_{current.CultureName}".ToUpperInvariant();
        }
    }
}
