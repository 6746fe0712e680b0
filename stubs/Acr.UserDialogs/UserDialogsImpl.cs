// Stand-in for Acr.UserDialogs' dialogs: alerts and confirmations are Xamarin.Forms page dialogs of the main page, loading is the main page's busy state, a toast is logged.
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Acr.UserDialogs
{
    public class UserDialogsImpl : IUserDialogs
    {
        private const string DefaultOkText = "Ok";
        private const string DefaultCancelText = "Cancel";
        private readonly object sync = new object();
        private ProgressDialog loading;

        /// <summary>
        /// The token is ignored, so the alert stays until tapped; Acr.UserDialogs dismisses the
        /// alert when the token is cancelled.
        /// </summary>
        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null) =>
            Device.InvokeOnMainThreadAsync(() => MainPage.DisplayAlert(title, message, okText ?? DefaultOkText));

        /// <summary>
        /// False when the user cancels or <paramref name="cancelToken"/> is cancelled before an answer.
        /// </summary>
        public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            Task<bool> answer = Device.InvokeOnMainThreadAsync(() => MainPage.DisplayAlert(title, message, okText ?? DefaultOkText, cancelText ?? DefaultCancelText));
            if (cancelToken == null)
            {
                return await answer;
            }

            var cancelled = new TaskCompletionSource<bool>();
            using (cancelToken.Value.Register(() => cancelled.TrySetResult(false)))
            {
                return await await Task.WhenAny(answer, cancelled.Task);
            }
        }

        /// <summary>
        /// Shows the loading state; a newer one replaces the one shown.
        /// </summary>
        public IProgressDialog Loading(string title = null)
        {
            var dialog = new ProgressDialog(this, title);
            lock (sync)
            {
                loading = dialog;
            }

            // Only the main page's IsBusy is set, where Acr.UserDialogs shows a native progress
            // dialog.
            SetBusy(true);
            return dialog;
        }

        public void HideLoading()
        {
            lock (sync)
            {
                loading = null;
            }

            SetBusy(false);
        }

        public IDisposable Toast(string title, TimeSpan? dismissTimer = null)
        {
            // The toast is only written to the console and dismissTimer is ignored;
            // Acr.UserDialogs shows it on screen and hides it when the timer ends.
            Console.WriteLine($"[toast] {title}");
            return new ToastHandle();
        }

        private static Page MainPage => Application.Current?.MainPage ?? throw new InvalidOperationException("The application has no main page to show a dialog on.");

        private void Hide(ProgressDialog dialog)
        {
            lock (sync)
            {
                // Hiding a dialog that was replaced leaves the newer one shown.
                if (!ReferenceEquals(loading, dialog))
                {
                    return;
                }

                loading = null;
            }

            SetBusy(false);
        }

        private static void SetBusy(bool isBusy)
        {
            Page page = Application.Current?.MainPage;
            if (page != null)
            {
                Device.BeginInvokeOnMainThread(() => page.IsBusy = isBusy);
            }
        }

        private sealed class ToastHandle : IDisposable
        {
            // A logged toast has nothing left to dismiss.
            public void Dispose()
            {
            }
        }

        private sealed class ProgressDialog : IProgressDialog
        {
            private readonly UserDialogsImpl owner;

            public ProgressDialog(UserDialogsImpl owner, string title)
            {
                this.owner = owner;
                Title = title;
                IsShowing = true;
            }

            public string Title { get; }

            public bool IsShowing { get; private set; }

            public void Hide()
            {
                if (!IsShowing)
                {
                    return;
                }

                IsShowing = false;
                owner.Hide(this);
            }

            public void Dispose() => Hide();
        }
    }
}
