/*
 * Defines a filter footer control whose bindable properties pass commands, command parameters and
 * automation ids onto two buttons, ClearAllButton and ConfirmButton, which InitializeComponent
 * creates. Each property with a change callback follows one path: a new value triggers the
 * callback, an equality check skips unchanged values, and the value is copied onto the matching
 * button. The constructor must therefore run InitializeComponent before any callback writes to a
 * button. The automation id callbacks also refuse to overwrite an id the button already has.
 */
using System;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class FilterFooter
    {
        /// <summary>
        /// All four command properties are one-way and default to null. Each forwards changes
        /// through its callback, so the bound command runs on the inner button rather than on this
        /// control.
        /// </summary>
        public static readonly BindableProperty ClearAllTappedCommandProperty = BindableProperty.Create(
            nameof(ClearAllTappedCommand), typeof(ICommand), typeof(FilterFooter), null, BindingMode.OneWay,
            propertyChanged:
            (bindable, oldValue, newValue) => { ((FilterFooter)bindable).OnClearAllTappedCommandChanged(oldValue, newValue); });

        public static readonly BindableProperty ClearAllTappedCommandParameterProperty = BindableProperty.Create(
            nameof(ClearAllTappedCommandParameter), typeof(object), typeof(FilterFooter), null,
            BindingMode.OneWay, propertyChanged
            :
            (bindable, oldValue, newValue) => { ((FilterFooter)bindable).OnClearAllTappedCommandParameterChanged(oldValue, newValue); });

        public static readonly BindableProperty ConfirmTappedCommandProperty = BindableProperty.Create(
            nameof(ConfirmTappedCommand), typeof(ICommand), typeof(FilterFooter), null, BindingMode.OneWay,
            propertyChanged
            :
            (bindable, oldValue, newValue) => { ((FilterFooter)bindable).OnConfirmTappedCommandChanged(oldValue, newValue); });

        public static readonly BindableProperty ConfirmTappedCommandParameterProperty = BindableProperty.Create(
            nameof(ConfirmTappedCommandParameter), typeof(object), typeof(FilterFooter), null,
            BindingMode.OneWay, propertyChanged
            :
            (bindable, oldValue, newValue) => { ((FilterFooter)bindable).OnConfirmTappedCommandParameterChanged(oldValue, newValue); });

        public static readonly BindableProperty ClearAllAutomationIdProperty = BindableProperty.Create(
            nameof(ClearAllAutomationId), typeof(string), typeof(FilterFooter), null, BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => { ((FilterFooter)bindable).OnClearAllAutomationIdChanged(oldValue, newValue); });

        /// <summary>
        /// This property has no change callback, so nothing in this class copies the text onto a
        /// button.
        /// </summary>
        public static readonly BindableProperty ClearButtonTextProperty = BindableProperty.Create(
            nameof(ClearButtonText), typeof(string), typeof(FilterFooter), null, BindingMode.OneWay);

        public static readonly BindableProperty ConfirmAutomationIdProperty = BindableProperty.Create(
            nameof(ConfirmAutomationId), typeof(string), typeof(FilterFooter), null, BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => { ((FilterFooter)bindable).OnConfirmAutomationIdChanged(oldValue, newValue); });

        public string ClearAllAutomationId
        {
            get => (string)GetValue(ClearAllAutomationIdProperty);
            set => SetValue(ClearAllAutomationIdProperty, value);
        }

        public string ConfirmAutomationId
        {
            get => (string)GetValue(ConfirmAutomationIdProperty);
            set => SetValue(ConfirmAutomationIdProperty, value);
        }

        public ICommand ClearAllTappedCommand
        {
            get => (ICommand)GetValue(ClearAllTappedCommandProperty);
            set => SetValue(ClearAllTappedCommandProperty, value);
        }

        public object ClearAllTappedCommandParameter
        {
            get => GetValue(ClearAllTappedCommandParameterProperty);
            set => SetValue(ClearAllTappedCommandParameterProperty, value);
        }

        public ICommand ConfirmTappedCommand
        {
            get => (ICommand)GetValue(ConfirmTappedCommandProperty);
            set => SetValue(ConfirmTappedCommandProperty, value);
        }

        public object ConfirmTappedCommandParameter
        {
            get => GetValue(ConfirmTappedCommandParameterProperty);
            set => SetValue(ConfirmTappedCommandParameterProperty, value);
        }

        public string ClearButtonText
        {
            get => (string)GetValue(ClearButtonTextProperty);
            set => SetValue(ClearButtonTextProperty, value);
        }

        /// <inheritdoc />
        public FilterFooter()
            : this(ServiceLocator.Resolve<ILogger<FilterFooter>>())
        { }

        /// <inheritdoc />
        public FilterFooter(ILogger<FilterFooter> iLogger)
        {
            // A null logger is rejected before InitializeComponent runs, because the catch below
            // needs a logger to report to. The parameterless constructor reaches this point with a
            // logger resolved from ServiceLocator.
            if (iLogger is null)
            {
                throw new ArgumentNullException(nameof(iLogger));
            }

            // An exception while building the XAML tree is logged with its own message and not
            // rethrown, so the constructor still completes.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, ex.Message);
            }
        }

        private void OnClearAllTappedCommandChanged(object oldValue, object newValue)
        {
            // The static Equals accepts null on either side. Changing a bound command to null
            // still reaches the cast below, which leaves the button without a command.
            if (Equals(oldValue, newValue))
            {
                return;
            }

            ClearAllButton.Command = (ICommand)newValue;
        }

        private void OnClearAllTappedCommandParameterChanged(object oldValue, object newValue)
        {
            if (Equals(oldValue, newValue))
            {
                return;
            }

            // The parameter is passed through untouched, whatever its type, and goes to the
            // command whenever the button runs it.
            ClearAllButton.CommandParameter = newValue;
        }

        private void OnConfirmTappedCommandChanged(object oldValue, object newValue)
        {
            if (Equals(oldValue, newValue))
            {
                return;
            }

            // The cast accepts null, and any other value must implement ICommand, since the
            // property was registered with that type.
            ConfirmButton.Command = (ICommand)newValue;
        }

        private void OnConfirmTappedCommandParameterChanged(object oldValue, object newValue)
        {
            if (Equals(oldValue, newValue))
            {
                return;
            }

            ConfirmButton.CommandParameter = newValue;
        }

        private void OnClearAllAutomationIdChanged(object oldValue, object newValue)
        {
            // Only the first id that reaches a button sticks. For example, setting "a" and then
            // "b" gives the button "a". On the second call AutomationId is no longer null, so the
            // method returns. Xamarin.Forms allows an AutomationId to be set only once.
            if (Equals(oldValue, newValue) || ClearAllButton.AutomationId != null)
            {
                return;
            }

            ClearAllButton.AutomationId = (string)newValue;
        }

        private void OnConfirmAutomationIdChanged(object oldValue, object newValue)
        {
            // This follows the same first-value-wins rule as the clear-all id. An id already set
            // on ConfirmButton, for example from XAML, blocks the bound value.
            if (Equals(oldValue, newValue) || ConfirmButton.AutomationId != null)
            {
                return;
            }

            ConfirmButton.AutomationId = (string)newValue;
        }
    }
}
