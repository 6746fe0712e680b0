/*
 * Shows a trade message as a card of labels bound to the BindingContext's Content fields and
 * DateUtc, and wires a tap on that card to a bindable command. Both constructors end in
 * InitializeComponent, which builds the grid, wraps it in a card and passes TapCommandProperty to
 * the tap hookup.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagingTradeItemControl : StackLayout
    {
        #region Properties

        #region TapCommand
        /// <summary>
        /// A bindable property, so a page can bind a view model's command to it; its default is
        /// null.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(MessagingTradeItemControl), defaultValue: default(ICommand));
        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }
        #endregion

        #endregion Properties

        #region Constructors


        /// <summary>
        /// The parameterless constructor lets XAML and item templates create the control by
        /// resolving the logger from ServiceLocator and chaining to the logger constructor.
        /// </summary>
        public MessagingTradeItemControl() : this(ServiceLocator.Resolve<ILogger<MessagingTradeItemControl>>())
        {
        }

        public MessagingTradeItemControl(ILogger<MessagingTradeItemControl> iLogger)
        {
            // Builds the card once per instance; its labels take values from whatever
            // BindingContext is set later.
            InitializeComponent();
        }

        #endregion Constructors

        /// <summary>
        /// A trade message: symbol and side, the action, the entry price, stop loss, take profit
        /// and pips; a tap runs TapCommand with the message.
        /// </summary>
        private void InitializeComponent()
        {
            var details = new Grid { ColumnSpacing = 12, RowSpacing = 4 };
            details.Children.Add(MessagingLayout.Text("Content.Symbol", 16, true), 0, 0);
            details.Children.Add(MessagingLayout.Text("Content.Side", 14), 1, 0);
            details.Children.Add(MessagingLayout.Text("Content.ActionType", 14), 2, 0);
            details.Children.Add(MessagingLayout.Text("Content.EntryPrice", 13), 0, 1);
            details.Children.Add(MessagingLayout.Text("Content.StopLoss", 13, format: "SL {0}"), 1, 1);
            details.Children.Add(MessagingLayout.Text("Content.TakeProfit", 13, format: "TP {0}"), 2, 1);
            details.Children.Add(MessagingLayout.Text("Content.Pips", 13, format: "{0} pips"), 0, 2);
            details.Children.Add(MessagingLayout.Text("DateUtc", 12, format: "{0:g}"), 1, 2);

            var card = MessagingLayout.Card(details);
            MessagingLayout.OnTap(card, this, TapCommandProperty);
            Children.Add(card);
        }
    }

}
