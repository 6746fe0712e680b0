/*
 * Defines a grid-based XAML control that exposes a bindable command property. The parameterless
 * constructor resolves a logger from the service locator and passes it to the logger constructor.
 * That constructor loads the XAML and logs any load failure instead of throwing it.
 */
using System;
using System.Windows.Input;
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// Broker sponsored item control.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrokerSponsoredItemControl : Xamarin.Forms.Grid
    {
        /// <summary>
        /// Broker command.
        /// </summary>
        public static readonly BindableProperty BrokerCommandProperty =
            BindableProperty.Create(
                propertyName: nameof(BrokerCommand),
                returnType: typeof(ICommand),
                declaringType: typeof(BrokerSponsoredItemControl),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Instantiate a new <see cref="BrokerSponsoredItemControl"/>.
        /// </summary>
        public BrokerSponsoredItemControl()
            : this(ServiceLocator.Resolve<ILogger<BrokerSponsoredItemControl>>())
        {
            // Nothing to do.
        }

        /// <summary>
        /// Instantiate a new <see cref="BrokerSponsoredItemControl"/>.
        /// </summary>
        /// <param name="iLogger">Logger.</param>
        public BrokerSponsoredItemControl(ILogger<BrokerSponsoredItemControl> iLogger)
        {
            // A null logger is rejected here, including one the service locator returns through
            // the parameterless constructor, because the catch block below relies on it.
            if (iLogger == null)
            {
                throw new ArgumentNullException(paramName: nameof(iLogger));
            }

            try
            {
                // Load failures are caught and logged, so construction still succeeds, possibly
                // with an incompletely built layout.
                InitializeComponent();
            }
            catch (Exception exception)
            {
                iLogger.LogError(exception: exception, message: exception.Message);
            }
        }

        /// <summary>
        /// Broker invoke command.
        /// </summary>
        public ICommand BrokerCommand
        {
            // Reads go through the bindable property store, so the value reflects bindings and
            // defaults to null.
            get => (ICommand)GetValue(BrokerCommandProperty);
            // Because the default binding mode is one-way, a bound command flows from the source
            // into the control.
            set => SetValue(BrokerCommandProperty, value);
        }
    }
}
