/*
 * Runs a caller's async work and turns its outcome into a Status or Result instead of letting
 * exceptions escape. Each instance is set up through its fluent methods, which set fields that
 * every later call on the same instance reads: an optional logger, an optional error handler, and
 * whether connectivity is checked first. Exceptions are logged and passed to the custom handler.
 * Unless that handler returns true, they also go to the shared handling, which alerts on HTTP
 * request failures.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Connectivity;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Microsoft.Extensions.Logging;
using OperationResult;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace DravaLix.Mobile.MVVM.Services.Tasks
{
    internal class TaskHelper : ITaskHelper
    {
        private readonly IAlert iAlertService;

        private readonly IConnectivity iConnectivityService;

        private ILogger logger;

        private bool checkInternetAccess;

        private Func<Exception, Task<bool>> errorHandler;

        public TaskHelper(
            IAlert iAlertService,
            IConnectivity iConnectivityService)
        {
            this.iAlertService = iAlertService ?? throw new ArgumentNullException(nameof(iAlertService));
            this.iConnectivityService = iConnectivityService ?? throw new ArgumentNullException(nameof(iConnectivityService));
        }

        /// <summary>
        /// The void task is wrapped so it can reuse the generic overload. The placeholder object is
        /// discarded and only success or failure is kept.
        /// </summary>
        public async Task<Status> TryExecuteAsync(Func<Task> task)
        {

            var result = await TryExecuteAsync(() => WrapTaskAsync(task));

            if (result)
            {
                return Helpers.Ok();
            }

            return Helpers.Error();
        }

        public async Task<Result<T>> TryExecuteAsync<T>(Func<Task<T>> task)
        {
            // Starts as an error, so any path that does not reach the Ok assignment, including a
            // caught exception, returns an error.
            Result<T> result = Helpers.Error();
            try
            {
                // The connectivity check runs before the task; when offline the task does not
                // run and an error is returned.
                if (this.checkInternetAccess &&
                    await CheckInternetAccess())
                {
                    return Helpers.Error();
                }

                var actualResult = await task();

                result = Helpers.Ok(actualResult);
            }
            catch (Exception exception)
            {
               this.logger?.LogError(exception, "TaskHelper execution exception");

                var customErrorHandling = false;
                if (this.errorHandler != null)
                {
                    // A handler that returns true has dealt with the exception, and the common
                    // alert is skipped; false falls through to the common handling.
                    customErrorHandling = await this.errorHandler(exception);
                }

                if (!customErrorHandling)
                {
                    await this.HandleCommonExceptionsAsync(exception);
                }
            }

            return result;
        }

        public ITaskHelper WithLogging(ILogger logger)
        {
            this.logger = logger;

            return this;
        }

        public ITaskHelper WithErrorHandling(Func<Exception, Task<bool>> handler)
        {
           this.errorHandler = handler;

            return this;
        }

        public ITaskHelper CheckInternetBeforeStarting(bool check)
        {
            this.checkInternetAccess = check;

            return this;
        }

        private static async Task<object> WrapTaskAsync(Func<Task> innerTask)
        {
            await innerTask();
            return new object();
        }

        /// <summary>
        /// Only HttpRequestException gets an alert. Any other exception gets no alert, though it is
        /// still logged and reported as an error.
        /// </summary>
        private async Task<bool> HandleCommonExceptionsAsync(Exception exception)
        {
            switch (exception)
            {
                case HttpRequestException _:
                    await this.iAlertService.ShowAsync(AppResources.ServerErrorTitle, AppResources.ServerErrorDescription, AppResources.Ok);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true when there is no connection, after alerting the user, so a true result
        /// means stop.
        /// </summary>
        private async Task<bool> CheckInternetAccess()
        {
            var hasAccess = this.iConnectivityService.IsConnected;
            if (!hasAccess)
            {
                await this.iAlertService.ShowAsync(AppResources.InternetNotAvailable, AppResources.InternetNotAvailableDescription, AppResources.Ok);

            }

            return !hasAccess;
        }
    }
}
