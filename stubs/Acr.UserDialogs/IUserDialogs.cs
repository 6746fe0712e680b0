// Stand-in for Acr.UserDialogs' dialogs contract: the members the app calls.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);

        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);

        IProgressDialog Loading(string title = null);

        void HideLoading();

        IDisposable Toast(string title, TimeSpan? dismissTimer = null);
    }
}
