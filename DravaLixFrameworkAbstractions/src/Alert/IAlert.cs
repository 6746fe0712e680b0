using System;
using System.Threading;
using System.Threading.Tasks;

namespace DravaLix.Framework.Abstractions.Alert
{
    /// <summary>
    /// Shows dialogs, loading indicators and toasts to the user.
    /// </summary>
    public interface IAlert
    {
        /// <summary>Shows a message with a single button.</summary>
        Task ShowAsync(string title, string message, string cancel);

        /// <summary>Shows a message with two buttons; true when accept was chosen.</summary>
        Task<bool> ShowAsync(string title, string message, string accept, string cancel);

        /// <summary>Shows an action sheet; returns the text of the chosen button.</summary>
        Task<string> ShowActionSheetAsync(string title, string cancel, string destruction, params string[] buttons);

        /// <summary>Asks for a confirmation; true when accept was chosen.</summary>
        Task<bool> ConfirmAsync(string title, string message, string accept, string cancel, CancellationToken? cancelToken = null);

        /// <summary>Shows a loading indicator until the returned object is disposed.</summary>
        IDisposable Loading(string message = default);

        /// <summary>Hides the loading indicator.</summary>
        void HideLoading();

        /// <summary>Shows a short message that goes away by itself.</summary>
        void Toast(string message, TimeSpan? timeSpan = null);
    }
}
