// Stand-in for App Center's logging provider (plain): warnings, errors and crashes go to the trace output instead of the App Center service.
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace Microsoft.AppCenter
{
    internal sealed class AppCenterLoggerProvider : ILoggerProvider
    {
        public ILogger CreateLogger(string categoryName) => new AppCenterLogger(categoryName);

        public void Dispose()
        {
        }

        private sealed class AppCenterLogger : ILogger
        {
            private readonly string category;

            public AppCenterLogger(string category)
            {
                this.category = category;
            }

            public IDisposable BeginScope<TState>(TState state) => null;

            public bool IsEnabled(LogLevel logLevel) => logLevel >= LogLevel.Warning && logLevel != LogLevel.None;

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                if (!IsEnabled(logLevel))
                {
                    return;
                }

                var message = formatter?.Invoke(state, exception);
                Trace.WriteLine($"AppCenter {logLevel} {category}: {message}{(exception == null ? string.Empty : Environment.NewLine + exception)}");
            }
        }
    }
}
