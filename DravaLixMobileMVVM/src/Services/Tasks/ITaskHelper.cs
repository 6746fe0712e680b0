/*
 * Fluent runner for async work. Each configuring call returns a helper to chain on, and
 * TryExecuteAsync reports the outcome as a Status or a Result.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using OperationResult;

namespace DravaLix.Mobile.MVVM.Services.Tasks
{
	public interface ITaskHelper
	{
		ITaskHelper CheckInternetBeforeStarting(bool check);
		ITaskHelper WithLogging(ILogger logger);
		ITaskHelper WithErrorHandling(Func<Exception, Task<bool>> handler);
		Task<Status> TryExecuteAsync(Func<Task> task);
		Task<Result<T>> TryExecuteAsync<T>(Func<Task<T>> task);
	}
}
