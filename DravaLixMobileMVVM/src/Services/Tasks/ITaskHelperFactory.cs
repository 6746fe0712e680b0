/*
 * Creates logger-bound task helpers; one variant checks connectivity before running.
 */
using Microsoft.Extensions.Logging;

namespace DravaLix.Mobile.MVVM.Services.Tasks
{
	public interface ITaskHelperFactory
	{
		ITaskHelper Create(ILogger logger);
		ITaskHelper CreateToCheckInternetBeforeStart(ILogger logger);
	}
}
