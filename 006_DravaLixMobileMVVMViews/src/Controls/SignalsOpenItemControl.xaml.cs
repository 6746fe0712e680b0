using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using DravaLix.Mobile.MVVM.Helpers;
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignalsOpenItemControl : Grid {
        /// <summary>
        /// No default value is given, so each command stays null until a binding sets it. Anything
        /// that executes these commands must allow for null.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand),
                                                                       typeof(ICommand),
                                                                       typeof(SignalsOpenItemControl));

        /// <summary>
        /// The name passed to Create must match the property wrapper's name for XAML bindings to
        /// resolve, which is why nameof is used.
        /// </summary>
        public static readonly BindableProperty StrategyDetailCommandProperty =
                                                        BindableProperty.Create(nameof(StrategyDetailCommand),
                                                        typeof(ICommand),
                                                        typeof(SignalsOpenItemControl));

        public static readonly BindableProperty ToolTipCommandProperty =
                                                        BindableProperty.Create(nameof(ToolTipCommand),
                                                        typeof(ICommand),
                                                        typeof(SignalsOpenItemControl));

        public ICommand TapCommand {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public ICommand StrategyDetailCommand {
            get => (ICommand)GetValue(StrategyDetailCommandProperty);
            set => SetValue(StrategyDetailCommandProperty, value);
        }

        public ICommand ToolTipCommand {
            get => (ICommand)GetValue(ToolTipCommandProperty);
            set => SetValue(ToolTipCommandProperty, value);
        }

        /// <summary>
        /// Lets XAML create the control, resolving the logger from ServiceLocator.
        /// </summary>
        public SignalsOpenItemControl() : this(ServiceLocator.Resolve<ILogger<SignalsOpenItemControl>>()) {

        }

        public SignalsOpenItemControl(ILogger<SignalsOpenItemControl> iLogger) {
            // Checked outside the try, since the catch needs the logger.
            if (iLogger == null) {
                throw new ArgumentNullException(nameof(iLogger));
            }

            // Failures are logged and swallowed, so the control still exists, possibly without its
            // XAML content.
            try {
                this.InitializeComponent();

                // Must follow InitializeComponent, which creates SignalsOpenIC; without the
                // service, the XAML height stays.
                IHotFixService hotFixService = ServiceLocator.Resolve<IHotFixService>();
                if (hotFixService != null && hotFixService.ApplyHeightRequestFix) {
                    this.SignalsOpenIC.HeightRequest = 190;
                }
            } catch (Exception e) {
                iLogger.LogError(e, "Could not initialize SignalOpenItemControl");
            }
        }
    }
}
