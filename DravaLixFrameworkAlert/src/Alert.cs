using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using DravaLix.Framework.Abstractions.Alert;
using Xamarin.Forms;

namespace DravaLix.Framework.Alert
{
    /// <summary>
    /// Implements IAlert interface
    /// </summary>
    /// <seealso cref="IAlert" />
    public class Alert : IAlert
    {
        /// <inheritdoc cref="IAlert.ShowAsync"/>
        public Task ShowAsync(string title, string message, string cancel) => UserDialogs.Instance.AlertAsync(message, title, cancel);

        /// <inheritdoc cref="IAlert.ShowAsync"/>
        public Task<bool> ShowAsync(string title, string message, string accept, string cancel) =>
                Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);

        /// <inheritdoc cref="IAlert.ShowActionSheetAsync"/>
        public Task<string> ShowActionSheetAsync(string title, string cancel, string destruction, params string[] buttons) =>
            Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons);

        /// <inheritdoc cref="IAlert.ConfirmAsync"/>
        public async Task<bool> ConfirmAsync(string title, string message, string accept, string cancel, System.Threading.CancellationToken? cancelToken = null) =>
            await UserDialogs.Instance.ConfirmAsync(message, title, accept, cancel, cancelToken);

        /// <inheritdoc cref="IAlert.Loading"/>
        public IDisposable Loading(string message = default) => UserDialogs.Instance.Loading(message);

        /// <inheritdoc cref="IAlert.HideLoading"/>
        public void HideLoading() => UserDialogs.Instance.HideLoading();

        /// <inheritdoc cref="IAlert.Toast"/>
        public void Toast(string message, TimeSpan? timeSpan = null) => UserDialogs.Instance.Toast(message, timeSpan);
    }
}
