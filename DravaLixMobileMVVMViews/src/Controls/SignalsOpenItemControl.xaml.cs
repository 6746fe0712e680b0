/*
 * Shows one open trading signal as a tappable card whose three command slots are filled by
 * bindings from the page. The constructor builds the card's layout first and only then applies an
 * optional height override from a resolved hot-fix service. Any exception during that setup is
 * logged rather than rethrown. The tap handlers look up this control's command properties, so
 * commands bound after construction still take effect.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignalsOpenItemControl : Grid {
        /// <summary>
        /// None of the three commands has a default value, so each is null until a binding or
        /// setter supplies one.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand),
                                                                       typeof(ICommand),
                                                                       typeof(SignalsOpenItemControl));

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
        /// XAML needs a parameterless constructor, so this one resolves the logger itself; if that
        /// resolve yields null, the chained constructor throws.
        /// </summary>
        public SignalsOpenItemControl() : this(ServiceLocator.Resolve<ILogger<SignalsOpenItemControl>>()) {

        }

        public SignalsOpenItemControl(ILogger<SignalsOpenItemControl> iLogger) {
            // Checked outside the try so the catch block can always rely on a usable logger.
            if (iLogger == null) {
                throw new ArgumentNullException(nameof(iLogger));
            }

            try {
                this.InitializeComponent();

                IHotFixService hotFixService = ServiceLocator.Resolve<IHotFixService>();
                if (hotFixService != null && hotFixService.ApplyHeightRequestFix) {
                    // Must run after InitializeComponent, which creates this grid; 190 replaces
                    // the height of 170 set there.
                    this.SignalsOpenIC.HeightRequest = 190;
                }
            } catch (Exception e) {
                // Construction still completes, so the control may be left empty or only partly
                // built.
                iLogger.LogError(e, "Could not initialize SignalOpenItemControl");
            }
        }

        /// <summary>
        /// Holds the inner grid; it stays null until InitializeComponent assigns it.
        /// </summary>
        private Grid SignalsOpenIC;

        /// <summary>
        /// An open signal: asset and strategy, entry price, stop loss, take profit, pips and the
        /// opening time. A tap on the card runs TapCommand and on the strategy StrategyDetailCommand,
        /// each with the signal; a tap on the information mark runs ToolTipCommand with its limit type.
        /// </summary>
        private void InitializeComponent()
        {
            SignalsOpenIC = new Grid { ColumnSpacing = 12, RowSpacing = 4, HeightRequest = 170 };

            var strategy = MessagingLayout.Text("StrategyFancyName", 13);
            MessagingLayout.OnTap(strategy, this, StrategyDetailCommandProperty);

            var toolTip = new Label { Text = "ⓘ", FontSize = 16, HorizontalOptions = LayoutOptions.End };
            toolTip.SetBinding(BindingContextProperty, "LimitType");
            MessagingLayout.OnTap(toolTip, this, ToolTipCommandProperty);

            SignalsOpenIC.Children.Add(MessagingLayout.Text("Asset", 16, true), 0, 0);
            SignalsOpenIC.Children.Add(strategy, 1, 0);
            SignalsOpenIC.Children.Add(toolTip, 2, 0);
            SignalsOpenIC.Children.Add(MessagingLayout.Text("EntryPrice", 13), 0, 1);
            SignalsOpenIC.Children.Add(MessagingLayout.Text("StopLoss", 13, format: "SL {0}"), 1, 1);
            SignalsOpenIC.Children.Add(MessagingLayout.Text("TakeProfit", 13, format: "TP {0}"), 2, 1);
            SignalsOpenIC.Children.Add(MessagingLayout.Text("Pips", 13, format: "{0} pips"), 0, 2);
            SignalsOpenIC.Children.Add(MessagingLayout.Text("OpeningTimeUtc", 12, format: "{0:g}"), 1, 2);

            var card = MessagingLayout.Card(SignalsOpenIC);
            MessagingLayout.OnTap(card, this, TapCommandProperty);
            Children.Add(card);
        }
    }
}
