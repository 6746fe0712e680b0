/*
 * Base page that hands its lifecycle events to a ViewModelBase set as its BindingContext:
 * appearing awaits the view model's SaveOnAppearing, disappearing calls its OnDisappearing, and
 * the back button lets the view model decide. It also turns on iOS safe-area layout and offers two
 * bindable properties, IsPremium and TabReselectedCommand, which hold values for bindings without
 * reacting to changes themselves.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Base
{
    public partial class BaseContentPage : ContentPage
    {
        protected readonly ILogger iLogger;

        public static readonly BindableProperty IsPremiumProperty = BindableProperty.Create(nameof(IsPremium), typeof(bool), typeof(BaseContentPage), false, propertyChanged: null);
        public bool IsPremium
        {
            get { return (bool)GetValue(IsPremiumProperty); }
            set { SetValue(IsPremiumProperty, value); }
        }

        public static readonly BindableProperty TabReselectedCommandProperty = BindableProperty.Create(nameof(TabReselectedCommand), typeof(ICommand), typeof(BaseContentPage), default(ICommand), propertyChanged: null);
        public ICommand TabReselectedCommand
        {
            get { return (ICommand)GetValue(TabReselectedCommandProperty); }
            set { SetValue(TabReselectedCommandProperty, value); }
        }

        public BaseContentPage()
        {
            this.InitializeComponent();

            // Pads the content on iOS so it stays clear of the status bar and notch; other
            // platforms ignore this setting.
            this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is ViewModelBase tmpViewModelBase) await tmpViewModelBase.SaveOnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is ViewModelBase tmpViewModelBase) tmpViewModelBase.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true stops the default back navigation, so the view model can cancel or
            // handle it itself; without a ViewModelBase the page acts as a plain ContentPage.
            if (BindingContext is ViewModelBase tmpViewModelBase) return tmpViewModelBase.OnBackButtonPressed();
            else return base.OnBackButtonPressed();
        }
    }
}
