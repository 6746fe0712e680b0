/*
 * A reusable Xamarin.Forms view exposing a text, a command and an icon string as bindable
 * properties. The parameterless constructor resolves a logger from the service locator and hands
 * it to the logger constructor, which loads the XAML and logs any load failure instead of
 * rethrowing it.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Services;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class AppleButton : ContentView
    {
        /// <summary>
        /// TwoWay is the default mode, so bindings that omit Mode write changes back to their
        /// source.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create
        (
            "Text",
            typeof(string),
            typeof(AppleButton),
            default(string),
            BindingMode.TwoWay
        );

        public static readonly BindableProperty CommandProperty = BindableProperty.Create
        (
            "Command",
            typeof(ICommand),
            typeof(AppleButton),
            default(ICommand),
            BindingMode.TwoWay
        );

        /// <summary>
        /// Registered under the name "Icon", which matches the wrapper property below rather than
        /// this field's name.
        /// </summary>
        public static readonly BindableProperty IconSourceProperty = BindableProperty.Create
        (
            "Icon",
            typeof(string),
            typeof(AppleButton),
            default(string),
            BindingMode.TwoWay
        );

        public AppleButton()
            : this(ServiceLocator.Resolve<ILogger<AppleButton>>())
        {
        }

        public AppleButton(ILogger<AppleButton> iLogger)
        {
            // Checked before loading so the catch block below always has a logger.
            if (iLogger is null) throw new ArgumentNullException(nameof(iLogger));
            // A failed XAML load is logged and swallowed, so the control still constructs but may
            // lack its children.
            try { InitializeComponent(); } catch (Exception e) { iLogger.LogError(e, e.Message); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public string Icon
        {
            get { return (string)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }
    }
}
