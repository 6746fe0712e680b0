/*
 * Readable and writable preference properties: feature and display flags, a culture name, a
 * countdown cooldown time and the GDPR status.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    /// <summary>
    /// Service that encapsulates key value storage for application preferences.
    /// </summary>
    public interface IAppPreferences
    {
        bool        LocalTimeZoneIsActive            { get; set; }
        bool        CalendarNotificationsIsActive    { get; set; }
        bool        ProductTourShown                 { get; set; }
        bool        CryptoDisclaimerShown            { get; set; }
        bool        StocksDisclaimerShown            { get; set; }

        string      CultureName                      { get; set; }
        /// <summary>
        /// CountdownCooldown is a DateTime, so it holds a point in time rather than a duration.
        /// </summary>
        DateTime    CountdownCooldown                { get; set; }
        /// <summary>
        /// GDPRStatusType numbers Unread as 0, so an unset status reads as Unread.
        /// </summary>
        GDPRStatusType GDPRStatus                    { get; set; }
    }
}
