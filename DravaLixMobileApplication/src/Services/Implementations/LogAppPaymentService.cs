/*
 * Sends a payment log entry to a gateway REST client without waiting for the upload. Log stamps
 * the app version and package name onto the caller's message and serializes it to camelCase JSON
 * with null properties left out. It then wraps the JSON with the level name and a platform name
 * and starts the upload on a background task.
 */
using DravaLix.Framework.Abstractions.AppVersion;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class LogAppPaymentService : ILogAppPaymentService
    {
        private readonly IPaymentLogRest iPaymentLogRest;
        private readonly IAppVersion iAppVersion;

        /// <summary>
        /// A null argument throws ArgumentNullException, so Log can use both fields without null
        /// checks.
        /// </summary>
        public LogAppPaymentService(IPaymentLogRest iLogRest, IAppVersion iAppVersion)
        {
            iPaymentLogRest = iLogRest ?? throw new ArgumentNullException(nameof(iLogRest));
            this.iAppVersion = iAppVersion ?? throw new ArgumentNullException(nameof(iAppVersion));
        }

        public void Log(Abstractions.Dtos.LogLevel logLevel, PaymentLogMessage message)
        {
            // A null message is dropped silently and nothing is sent.
            if (message == null)
            {
                return;
            }

            // These assignments change the caller's own object, so it keeps the stamped values
            // after the call.
            message.AppVersion = iAppVersion.CurrentVersion;
            message.PackageName = AppInfo.PackageName;

            PaymentLogRequest request = new PaymentLogRequest()
            {
                Message = JsonSerializer.Serialize(message, new JsonSerializerOptions()
                {
                    PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                    IgnoreNullValues = true
                }),
                Level = logLevel.ToString(),
                Platform = Convert(DeviceInfo.Platform)
            };

            // Log returns at once, and the task from LogAsync is neither awaited nor kept, so its
            // failures never reach the caller.
            Task.Factory.StartNew(() => iPaymentLogRest.LogAsync(request), TaskCreationOptions.LongRunning);
        }

        private string Convert(DevicePlatform platform)
        {
            // Any platform other than Android, such as UWP or an unknown one, is reported as Apple.
            Abstractions.Dtos.Platform gatewayPlatform = Abstractions.Dtos.Platform.Apple;

            if (platform == DevicePlatform.Android)
            {
                gatewayPlatform = Abstractions.Dtos.Platform.Google;
            }
            else if (platform == DevicePlatform.iOS)
            {
                gatewayPlatform = Abstractions.Dtos.Platform.Apple;
            }

            // Returns the enum member's name, so Android yields "Google" and iOS yields "Apple".
            return gatewayPlatform.ToString();
        }
    }
}
