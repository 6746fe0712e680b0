/*
 * Reports Application Not Responding errors raised by the ANR watchdog. When the watchdog setting
 * is on, each error is first logged as a local warning and then sent through the log app service
 * as a critical message carrying the device's OS version and the error details. All three
 * collaborators come in through the constructor.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Droid.Services.Externals;
using static DravaLix.Mobile.Droid.Services.Externals.AnrWatchDog;
using Microsoft.Extensions.Logging;
using System;
using Xamarin.Essentials;
using LogLevel = DravaLix.Mobile.Application.Abstractions.Dtos.LogLevel;

namespace DravaLix.Mobile.Droid.Listeners
{
    public class DefaultListener : IAnrListener
    {
        #region Fields

        private readonly ILogger<DefaultListener> iLogger;
        private readonly ILogAppService iLogAppService;
        private readonly IBasicSettingsService iBasicSettingService;

        #endregion Fields

        #region Constructors and Destructor

        /// <summary>
        /// Any null dependency throws ArgumentNullException here, so the handler never has to
        /// null-check them later.
        /// </summary>
        public DefaultListener(ILogger<DefaultListener> iLogger, ILogAppService iLogAppService, IBasicSettingsService iBasicSettingService)
        {
            this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iLogAppService = iLogAppService ?? throw new ArgumentNullException(nameof(iLogAppService));
            this.iBasicSettingService = iBasicSettingService ?? throw new ArgumentNullException(nameof(iBasicSettingService));
        }

        #endregion Constructors and Destructor

        #region Interface Implementation

        /// <summary>
        /// Handle to report Application Not Responding errors to the LogApi
        /// </summary>
        /// <param name="error">AnrError.</param>
        public void OnAppNotResponding(AnrError error)
        {
            // The setting is read on every call, so a change applies to the next ANR. When it is
            // off, nothing is logged, not even the local warning.
            if (!iBasicSettingService.IsWatchDogEnabled) return;

            //Sending ANR log to LogApi
            iLogger.LogWarning(error, "Detected ANR! Sending detailed log to LogApi.");
            // The error's Source is stored as the message's cause, next to its message and stack
            // trace.
            var message = new LogAppMessage
            {
                AndroidVersion = DeviceInfo.VersionString,
                Message = error.Message,
                StackTrace = error.StackTrace,
                CasuedBy = error.Source
            };
            // Sent at CRITICAL level, above the local Warning level.
            iLogAppService.Log(LogLevel.CRITICAL, message);
        }

        #endregion Interface Implementation
    }
}
