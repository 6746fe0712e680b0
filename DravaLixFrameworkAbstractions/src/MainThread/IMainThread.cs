using System;
using System.Threading.Tasks;

namespace DravaLix.Framework.Abstractions.MainThread
{
    /// <summary>
    /// Runs work on the UI thread.
    /// </summary>
    public interface IMainThread
    {
        Task InvokeOnMainThreadAsync(Action action);

        Task InvokeOnMainThreadAsync(Func<Task> funcTask);
    }
}
