/*
 * Defines a reusable Xamarin.Forms view for a device's notification settings, with a visual tree
 * built from its XAML partial. It exposes two bindable properties, an expanded flag and a command
 * for opening device settings, so a page can bind both to its view model.
 */
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Grid = Xamarin.Forms.Grid;
using Label = Xamarin.Forms.Label;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class NotificationsSettingsDeviceControl : ContentView
    {
        /// <summary>
        /// No default value is given, so the flag starts as false; TwoWay lets changes made inside
        /// the control write back to the bound source.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(
            nameof(IsExpanded),
            typeof(bool),
            typeof(NotificationsSettingsDeviceControl),
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Defaults to null until a command is bound.
        /// </summary>
        public static readonly BindableProperty OpenDeviceSettingsCommandProperty = BindableProperty.Create(
            nameof(OpenDeviceSettingsCommand),
            typeof(ICommand),
            typeof(NotificationsSettingsDeviceControl),
            defaultBindingMode: BindingMode.TwoWay);

        public bool IsExpanded
        {
            get => (bool) GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public ICommand OpenDeviceSettingsCommand
        {
            get => (ICommand) GetValue(OpenDeviceSettingsCommandProperty);
            set => SetValue(OpenDeviceSettingsCommandProperty, value);
        }

        public NotificationsSettingsDeviceControl()
        {
            // Builds the XAML-declared child elements, which must exist before any code touches
            // them.
            InitializeComponent();
        }
    }
}
