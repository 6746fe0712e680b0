using System.Reflection;
using DravaLix.Framework.Abstractions.CrashReporting;
using DravaLix.Framework.Abstractions.PerformanceMonitoring;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Views;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Tests.Application;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Xamarin.Forms;

namespace DravaLix.Tests.Views;

/// <summary>
/// The views joined as MainActivity joins them: Forms initialised through the platform stand-in,
/// Startup.Init with the platform registrations (here answered by do-nothing doubles), and App
/// resolved from the container, the gateway pointed at a local listener. Everything runs on the
/// Forms main thread.
/// </summary>
public static class ViewsHost
{
    private static readonly object Lock = new();
    private static bool started;

    public static GatewayListener Backend { get; } = new();

    public static T Get<T>() => ServiceLocator.Resolve<T>();

    /// <summary>
    /// The paywall's settings of a free reader, as the backend sends them. The app loads them once a
    /// run, so every test that needs them maps these same ones.
    /// </summary>
    public static void MapFreeReadersPaywall() =>
        Backend.Map("GET", "/api/configuration/landing/", """{"Campaign":{"Countdown":{},"EditorialHighlight":{},"Landing":{},"Paywall":{"PremiumFeeds":[],"NumberLimitArticles":2}}}""");

    /// <summary>
    /// Initialises Forms and the container once per test run.
    /// </summary>
    public static void Start()
    {
        lock (Lock)
        {
            if (started)
            {
                return;
            }

            Forms.Init(null, null);
            Startup.Init((_, services) =>
            {
                Type[] platform = typeof(IAnalyticsService).Assembly.GetTypes()
                    .Where(t => t.IsInterface && t.Namespace == typeof(IAnalyticsService).Namespace)
                    .Append(typeof(ICrashReporting))
                    .ToArray();
                // The gateway's calls run through the tracking wrapper, so it must pass them on.
                services.TryAddSingleton<IPerformanceMonitoring, Gateway.GatewayFixture.TestPerformanceMonitoring>();
                services.Configure<GatewayOptions>(o => o.Server = Backend.Url);
                foreach (Type service in platform)
                {
                    services.TryAddSingleton(service, _ => NoOp.Create(service));
                }
            });
            started = true;
        }
    }

    /// <summary>
    /// Runs the work on the Forms main thread and waits for it.
    /// </summary>
    public static T OnMainThread<T>(Func<Task<T>> work)
    {
        var done = new TaskCompletionSource<T>();
        Device.BeginInvokeOnMainThread(async () =>
        {
            try { done.SetResult(await work()); }
            catch (Exception exception) { done.SetException(exception); }
        });
        if (!done.Task.Wait(TimeSpan.FromSeconds(20)))
        {
            throw new TimeoutException("The main thread did not finish the work.");
        }

        return done.Task.Result;
    }

    /// <summary>
    /// A platform service that does nothing: its methods return the default, tasks completed.
    /// </summary>
    public class NoOp : DispatchProxy
    {
        public static object Create(Type service) =>
            typeof(DispatchProxy).GetMethod(nameof(DispatchProxy.Create), 2, Type.EmptyTypes)!
                .MakeGenericMethod(service, typeof(NoOp)).Invoke(null, null);

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            Type type = targetMethod.ReturnType;
            if (type == typeof(Task))
            {
                return Task.CompletedTask;
            }

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                Type result = type.GetGenericArguments()[0];
                return typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(result)
                    .Invoke(null, new[] { result.IsValueType ? Activator.CreateInstance(result) : null });
            }

            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}
