/*
 * Lays out a closed signal as a three-row, two-column grid wrapped in a card. The strategy cell is
 * handed to MessagingLayout.OnTap together with this control and StrategyDetailCommandProperty.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    /// <summary>
    /// A closed signal: asset and strategy, entry price, pips and the opening and closing times; a
    /// tap on the strategy runs StrategyDetailCommand with the signal.
    /// </summary>
    public class SignalsClosedItemControl : Grid
    {
        /// <summary>
        /// A bindable property, so an item template can bind a page's command here; OnTap receives
        /// the property itself rather than its current value.
        /// </summary>
        public static readonly BindableProperty StrategyDetailCommandProperty =
            BindableProperty.Create(nameof(StrategyDetailCommand), typeof(ICommand), typeof(SignalsClosedItemControl));

        public SignalsClosedItemControl()
        {
            var details = new Grid { ColumnSpacing = 12, RowSpacing = 4 };

            var strategy = MessagingLayout.Text("StrategyFancyName", 13);
            MessagingLayout.OnTap(strategy, this, StrategyDetailCommandProperty);

            // Children.Add(view, column, row): asset and strategy share row 0, entry price and
            // pips row 1, and opening and closing times row 2.
            details.Children.Add(MessagingLayout.Text("Asset", 16, true), 0, 0);
            details.Children.Add(strategy, 1, 0);
            details.Children.Add(MessagingLayout.Text("EntryPrice", 13), 0, 1);
            details.Children.Add(MessagingLayout.Text("Pips", 13, format: "{0} pips"), 1, 1);
            details.Children.Add(MessagingLayout.Text("OpeningTimeUtc", 12, format: "{0:g}"), 0, 2);
            details.Children.Add(MessagingLayout.Text("ClosingTimeUtc", 12, format: "{0:g}"), 1, 2);

            // The finished details grid, inside its card, is the one child this constructor adds
            // to the control.
            Children.Add(MessagingLayout.Card(details));
        }

        public ICommand StrategyDetailCommand
        {
            get => (ICommand)GetValue(StrategyDetailCommandProperty);
            set => SetValue(StrategyDetailCommandProperty, value);
        }
    }
}
