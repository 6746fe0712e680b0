/*
 * Builds a fresh TaskHelper for each caller, already given a logger and, if asked, the
 * connectivity check. Because each caller gets its own helper, the fluent settings of one helper
 * never reach another.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Framework.Abstractions.Connectivity;
using Microsoft.Extensions.Logging;
using System;

namespace DravaLix.Mobile.MVVM.Services.Tasks
{
    public class TaskHelperFactory : ITaskHelperFactory
    {
        private readonly IAlert iAlertService;

        private readonly IConnectivity iConnectivityService;

        public TaskHelperFactory(
			IAlert iAlertService,
			IConnectivity iConnectivityService)
		{
            this.iAlertService = iAlertService ?? throw new System.ArgumentNullException(nameof(iAlertService));
            this.iConnectivityService = iConnectivityService ?? throw new System.ArgumentNullException(nameof(iConnectivityService));
        }

        public ITaskHelper Create(ILogger logger)
        {
            return
                 new TaskHelper(
                        this.iAlertService,
                        this.iConnectivityService)
                 .WithLogging(logger);
        }

        /// <summary>
        /// Same as Create, but when there is no connection the returned helper shows the offline
        /// alert and returns an error without running the task.
        /// </summary>
        public ITaskHelper CreateToCheckInternetBeforeStart(ILogger logger)
        {
            return
                this.Create(logger)
                .CheckInternetBeforeStarting(true);
        }
    }
}
