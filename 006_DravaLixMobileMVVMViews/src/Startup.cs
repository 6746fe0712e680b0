using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using System;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Xamarin.Essentials;

namespace DravaLix.Mobile.MVVM.Views
{
    public static partial class Startup
    {
        public static void Init(Action<HostBuilderContext, IServiceCollection> nativeConfigureServices)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // The built provider is handed to the service locator, so services resolve only after
            // Init has run.
            ServiceLocator.Register(new HostBuilder()
                .ConfigureHostConfiguration(c =>
                {
                    // Sets the host content root to the app's private data folder.
                    c.AddCommandLine(new[] { $"ContentRoot={FileSystem.AppDataDirectory}" });
                    // Name must match the embedded resource; a null stream makes AddJsonStream
                    // fail when the host builds.
                    var stream = assembly.GetManifestResourceStream("DravaLix.Mobile.MVVM.Views.appsettings.json");
                    c.AddJsonStream(stream);
                })
                .ConfigureServices((c, x) =>
                {
                    ConfigureServices(c, x);
                    // Platform registrations run after shared ones, so they can override them.
                    nativeConfigureServices(c, x);
                })
                .ConfigureLogging(logging =>
                {
                    // Removes default providers, leaving console and App Center only.
                    logging.ClearProviders();
                    logging.AddConsole();
                    logging.AddAppCenter();
                })
                .Build().Services);
        }
    }
}
