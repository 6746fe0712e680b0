/*
 * The Dtos. prefix on the parameters selects this project's LogLevel and LogAppMessage rather than
 * types from the imported log namespace.
 */
using DravaLix.Sdk.Gateway.Services.Messages.Log;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface ILogAppService
    {
        void Log(Dtos.LogLevel logLevel, Dtos.LogAppMessage message);
    }
}
