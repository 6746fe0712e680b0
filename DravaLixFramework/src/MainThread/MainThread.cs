using System;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.MainThread;

namespace DravaLix.Framework.MainThread
{
    /// <summary>
    /// Implements IMainThread interface on Xamarin.Essentials.
    /// </summary>
    /// <seealso cref="IMainThread" />
    public class MainThread : IMainThread
    {
        /// <inheritdoc cref="IMainThread.InvokeOnMainThreadAsync(Action)"/>
        public Task InvokeOnMainThreadAsync(Action action) => Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(action);

        /// <inheritdoc cref="IMainThread.InvokeOnMainThreadAsync(Func{Task})"/>
        public Task InvokeOnMainThreadAsync(Func<Task> funcTask) => Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(funcTask);
    }
}
