/*
 * Shows a message item as a card holding an editorial title and description above a nested card
 * for its related signal, which lists asset, side, entry price and strategy name. Three bindable
 * command properties are each handed to MessagingLayout.OnTap with one part of the layout: the
 * editorial block, the signal card, or the strategy text, which sits inside the signal card.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialRelatedSignalItemControl : Grid
    {
        /// <summary>
        /// Each command property defaults to null and binds two-way unless a binding says
        /// otherwise; no validation or change callbacks are set.
        /// </summary>
        public static readonly global::Xamarin.Forms.BindableProperty OpenStrategyCommandProperty = global::Xamarin.Forms.BindableProperty.Create("OpenStrategyCommand", typeof(global::System.Windows.Input.ICommand), typeof(MessagingEditorialRelatedSignalItemControl), default(global::System.Windows.Input.ICommand), Xamarin.Forms.BindingMode.TwoWay, null, null, null, null, null);

        public static readonly global::Xamarin.Forms.BindableProperty OpenDetailCommandProperty = global::Xamarin.Forms.BindableProperty.Create("OpenDetailCommand", typeof(global::System.Windows.Input.ICommand), typeof(MessagingEditorialRelatedSignalItemControl), default(global::System.Windows.Input.ICommand), Xamarin.Forms.BindingMode.TwoWay, null, null, null, null, null);

        public static readonly global::Xamarin.Forms.BindableProperty OpenRelatedContentCommandProperty = global::Xamarin.Forms.BindableProperty.Create("OpenRelatedContentCommand", typeof(global::System.Windows.Input.ICommand), typeof(MessagingEditorialRelatedSignalItemControl), default(global::System.Windows.Input.ICommand), Xamarin.Forms.BindingMode.TwoWay, null, null, null, null, null);

        #region Properties

        /// <summary>
        /// The wrappers go through GetValue and SetValue, so values set in code and values set by a
        /// binding share one store.
        /// </summary>
        public ICommand OpenRelatedContentCommand
        {
            get { return (ICommand)GetValue(OpenRelatedContentCommandProperty); }
            set { SetValue(OpenRelatedContentCommandProperty, value); }
        }

        public ICommand OpenDetailCommand
        {
            get { return (ICommand)GetValue(OpenDetailCommandProperty); }
            set { SetValue(OpenDetailCommandProperty, value); }
        }

        public ICommand OpenStrategyCommand
        {
            get { return (ICommand)GetValue(OpenStrategyCommandProperty); }
            set { SetValue(OpenStrategyCommandProperty, value); }
        }

        #endregion

        #region Constructors

        public MessagingEditorialRelatedSignalItemControl()
        {
            // Builds the whole visual tree once; the tap wiring receives the property identifiers,
            // not the commands' current values.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// The editorial (title and text) with the signal it points to below it; a tap on the
        /// editorial opens it, on the signal opens the signal, on the strategy name opens the
        /// strategy.
        /// </summary>
        private void InitializeComponent()
        {
            var editorial = new StackLayout { Children = { MessagingLayout.Text("Content.Title", 16, true), MessagingLayout.Text("Content.Description") } };
            MessagingLayout.OnTap(editorial, this, OpenDetailCommandProperty);

            var strategy = MessagingLayout.Text("Content.RelatedSignal.StrategyFancyName", 13);
            MessagingLayout.OnTap(strategy, this, OpenStrategyCommandProperty);

            var signal = MessagingLayout.Card(new StackLayout
            {
                Children =
                {
                    MessagingLayout.Text("Content.RelatedSignal.Asset", 15, true),
                    MessagingLayout.Text("Content.RelatedSignal.SideType", 13),
                    MessagingLayout.Text("Content.RelatedSignal.EntryPrice", 13),
                    strategy
                }
            });
            MessagingLayout.OnTap(signal, this, OpenRelatedContentCommandProperty);

            Children.Add(MessagingLayout.Card(new StackLayout { Children = { editorial, signal } }));
        }
    }
}
