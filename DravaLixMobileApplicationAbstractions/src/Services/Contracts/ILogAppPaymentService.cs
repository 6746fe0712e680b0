/*
 * Logs a payment log message at a given LogLevel.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface ILogAppPaymentService
    {
        void Log(LogLevel logLevel, PaymentLogMessage message);
    }
}
