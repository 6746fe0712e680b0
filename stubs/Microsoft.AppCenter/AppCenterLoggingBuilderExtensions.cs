// Stand-in for App Center's logging registration: adds the App Center logger to the host's logging.
using Microsoft.AppCenter;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.Logging
{
    public static class AppCenterLoggingBuilderExtensions
    {
        public static ILoggingBuilder AddAppCenter(this ILoggingBuilder builder)
        {
            builder.Services.TryAddEnumerable(ServiceDescriptor.Singleton<ILoggerProvider, AppCenterLoggerProvider>());
            return builder;
        }
    }
}
