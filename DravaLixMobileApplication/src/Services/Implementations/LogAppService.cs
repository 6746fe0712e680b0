/*
 * Sends a general app log entry to a gateway REST client in the background, with the same steps as
 * the payment logger. It stamps the version and package name on the message, serializes it to
 * camelCase JSON without nulls, and builds a request with level and platform. Unlike that logger,
 * it passes the JSON through EncodeBase64 and upper-cases the level name.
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
    public class LogAppService : ILogAppService
    {
        private readonly ILogAppRest iLogAppRest;
        private readonly IAppVersion iAppVersion;

        /// <summary>
        /// Null arguments throw ArgumentNullException, and iAppVersion is checked first, so if both
        /// are null its name is the one reported.
        /// </summary>
        public LogAppService(ILogAppRest iLogAppRest, IAppVersion iAppVersion)
        {
            this.iAppVersion = iAppVersion ?? throw new ArgumentNullException(nameof(iAppVersion));
            this.iLogAppRest = iLogAppRest ?? throw new ArgumentNullException(nameof(iLogAppRest));
        }

        public void Log(Abstractions.Dtos.LogLevel logLevel, LogAppMessage message)
        {

            // A null message returns without sending anything.
            if (message == null)
            {
                return;
            }

            // The stamped fields stay on the caller's message object after Log returns.
            message.AppVersion = iAppVersion.CurrentVersion;
            message.PackageName = AppInfo.PackageName;

            string messageInBase64 = JsonSerializer.Serialize(message, new JsonSerializerOptions()
            {
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                IgnoreNullValues = true
            }).EncodeBase64();

            AppLogRequest request = new AppLogRequest()
            {
                Message = messageInBase64,
                Level = logLevel.ToString().ToUpper(),
                Platform = Convert(DeviceInfo.Platform)
            };

            // Log returns at once: the task from LogAsync is neither awaited nor stored, so Log
            // does not wait for it or see its errors.
            Task.Factory.StartNew(() => iLogAppRest.LogAsync(request), TaskCreationOptions.LongRunning);
        }

        private string Convert(DevicePlatform platform)
        {
            // Platforms other than Android fall back to Apple.
            Abstractions.Dtos.Platform gatewayPlatform = Abstractions.Dtos.Platform.Apple;

            if (platform == DevicePlatform.Android)
            {
                gatewayPlatform = Abstractions.Dtos.Platform.Google;
            }
            else if (platform == DevicePlatform.iOS)
            {
                gatewayPlatform = Abstractions.Dtos.Platform.Apple;
            }

            // Android gives "Google", while iOS and every other platform give "Apple".
            return gatewayPlatform.ToString();
        }
    }
}
