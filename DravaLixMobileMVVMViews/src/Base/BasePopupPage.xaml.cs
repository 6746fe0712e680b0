/*
 * Popup base page that forwards appearing and disappearing to a ViewModelBase BindingContext in
 * the same way as the content page base, and requires a logger at construction.
 */
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Converters.TypeConverters;
using Rg.Plugins.Popup.Pages;
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Framework.Abstractions.Services;

namespace DravaLix.Mobile.MVVM.Views.Base
{
    public partial class BasePopupPage : PopupPage
    {
        protected readonly ILogger iLogger;

        /// <summary>
        /// Resolves the logger from ServiceLocator and chains to the injecting constructor.
        /// </summary>
        public BasePopupPage() : this(ServiceLocator.Resolve<ILogger<BasePopupPage>>())
        { }

        public BasePopupPage(ILogger<BasePopupPage> iLogger)
        {
            // A null logger throws before InitializeComponent runs, so no partly built page is
            // returned.
            this.iLogger = iLogger ?? throw new System.ArgumentNullException(nameof(iLogger));

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is ViewModelBase tmpViewModelBase) tmpViewModelBase.SaveOnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is ViewModelBase tmpViewModelBase) tmpViewModelBase.OnDisappearing();
        }
    }
}
