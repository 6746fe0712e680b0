/*
 * Loads a grid-based XAML control's layout and exposes one bindable command property; a layout
 * load failure is logged and the constructor still returns.
 */
using System;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Framework.Abstractions.Services;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrokerItemControl : Grid
    {
        /// <summary>
        /// Backing store for BrokerCommand, defaulting to null until a command is bound or set.
        /// </summary>
        public static readonly BindableProperty BrokerCommandProperty = BindableProperty.Create(nameof(BrokerCommand), typeof(ICommand), typeof(BrokerItemControl), null);

        /// <summary>
        /// Parameterless path for XAML resolves a logger from the service locator and chains to the
        /// logging constructor.
        /// </summary>
        public BrokerItemControl() : this(ServiceLocator.Resolve<ILogger<BrokerItemControl>>()) { }

        public BrokerItemControl(
            ILogger<BrokerItemControl> iLogger)
        {
            if (iLogger == null)
                throw new ArgumentNullException(nameof(iLogger));

            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                #region logging
                iLogger.LogError(ex, ex.Message);
                #endregion
            }
        }

        /// <summary>
        /// Reads and writes go through the bindable property, so bindings and direct assignment
        /// share one value.
        /// </summary>
        public ICommand BrokerCommand
        {
            set { SetValue(BrokerCommandProperty, value); }
            get { return (ICommand)GetValue(BrokerCommandProperty); }
        }
    }
}
