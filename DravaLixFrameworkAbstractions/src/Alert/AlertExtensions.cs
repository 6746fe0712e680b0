using System.Threading.Tasks;

namespace DravaLix.Framework.Abstractions.Alert
{
    /// <summary>
    /// Helpers over <see cref="IAlert"/>.
    /// </summary>
    public static class AlertExtensions
    {
        /// <summary>
        /// Shows <paramref name="label"/> as a toast.
        /// </summary>
        public static Task ShowToastMessageAsync(this IAlert iAlert, string label)
        {
            iAlert.Toast(label);
            return Task.CompletedTask;
        }
    }
}
