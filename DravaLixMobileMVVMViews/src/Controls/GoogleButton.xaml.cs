/*
 * A Xamarin.Forms content view that exposes a command, a text and an icon string as one-way
 * bindable properties and loads its XAML in the constructor. The parameterless constructor gets a
 * logger from the service locator so that XAML can create the control, and an error while the
 * markup loads is logged instead of thrown.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class GoogleButton : ContentView
    {
        #region Fields

        /// <summary>
        /// These static fields back the CLR properties below, so bindings and styles set values
        /// through the property system; each defaults to null and uses one-way binding.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(GoogleButton), default(ICommand), BindingMode.OneWay);
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(GoogleButton), default(string), BindingMode.OneWay);
        public static readonly BindableProperty IconSourceProperty = BindableProperty.Create(nameof(Icon), typeof(string), typeof(AppleButton), default(string), BindingMode.OneWay);
        #endregion

        #region Properties

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Icon
        {
            get => (string)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }
        #endregion
        #region Constructors

        /// <summary>
        /// If the locator returns null, the chained constructor throws ArgumentNullException.
        /// </summary>
        public GoogleButton() : this(ServiceLocator.Resolve<ILogger<GoogleButton>>())
        {

        }

        public GoogleButton(ILogger<GoogleButton> iLogger)
        {
            if (iLogger is null)
            {
                throw new ArgumentNullException(nameof(iLogger));
            }

            // Catching here keeps a markup failure from crashing the page that hosts the button,
            // but the control may then lack some or all of its content.
            try { InitializeComponent(); } catch (Exception ex) { iLogger.LogError(ex, ex.Message); }
        }

        #endregion
    }
}
