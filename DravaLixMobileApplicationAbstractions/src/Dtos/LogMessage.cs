/*
 * LogMessage holds the app version and package name that every log entry shares. LogAppMessage
 * adds an Android version, a message, a stack trace and CasuedBy. PaymentLogMessage adds a
 * message, a purchase token and a stack trace.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class LogAppMessage : LogMessage
    {
        public string AndroidVersion { get; set; }

        public string Message { get; set; }

        public string StackTrace { get; set; }

        public string CasuedBy { get; set; }
    }

    public class LogMessage
    {
        public string AppVersion { get; set; }

        public string PackageName { get; set; }
    }

    public class PaymentLogMessage : LogMessage
    {
		public string Message { get; set; }

		public string PurchaseToken { get; set; }

        public string StackTrace { get; set; }
    }
}
