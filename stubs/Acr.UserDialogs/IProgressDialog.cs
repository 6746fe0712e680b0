// Stand-in for Acr.UserDialogs' progress dialog: shown until disposed or hidden.
using System;

namespace Acr.UserDialogs
{
    public interface IProgressDialog : IDisposable
    {
        string Title { get; }

        bool IsShowing { get; }

        void Hide();
    }
}
