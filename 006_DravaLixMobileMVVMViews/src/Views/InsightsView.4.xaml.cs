using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    /// <summary>
    /// Insights view.
    /// </summary>
    public partial class InsightsView : BaseContentPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InsightsView"/> class.
        /// </summary>
        public InsightsView()
        {
            InitializeComponent();

            // Templates are built after InitializeComponent because they reference the list views
            // and the Insights element, which exist only once the XAML is loaded.
            SetStrategyCardTemplate();
            SetUpdatedStrategyCardTemplate();
            SetRelatedContentTemplate();
        }

        /// <summary>
        /// Sets the strategy card item template.
        /// </summary>
        private void SetStrategyCardTemplate()
        {
            // The factory runs once per realized cell, so every card gets its own control and
            // binding instances.
            var dataTemplate = new DataTemplate(() =>
            {
                var messageItem = new Controls.MessagingTradeItemControl();

                // Each card's own BindingContext is its list item, so the command is bound through
                // Insights to reach the page's view model; a plain path would look for
                // OpenMessageCommand on the item.
                messageItem.SetBinding(
                    Controls.MessagingTradeItemControl.TapCommandProperty,
                    new Binding("BindingContext.OpenMessageCommand", source: Insights));

                return messageItem;
            });

            MessagingStrategyCardsListview.ItemTemplate = dataTemplate;
        }

        /// <summary>
        /// Sets the updated strategy card item template.
        /// </summary>
        private void SetUpdatedStrategyCardTemplate()
        {
            var dataTemplate = new DataTemplate(() =>
            {
                // Updated cards open messages with the same command as strategy cards; only the
                // control type differs.
                var messageItem = new Controls.MessagingUpdatedTradeItemControl();

                messageItem.SetBinding(
                    Controls.MessagingUpdatedTradeItemControl.TapCommandProperty,
                    new Binding("BindingContext.OpenMessageCommand", source: Insights));

                return messageItem;
            });

            UpdatedMessagingStrategyCardsListview.ItemTemplate = dataTemplate;
        }

        /// <summary>
        /// Sets the related content item template.
        /// </summary>
        private void SetRelatedContentTemplate()
        {
            var dataTemplate = new DataTemplate(() =>
            {
                var messageItem = new Controls.MessagingEditorialRelatedSignalItemControl();

                // All three commands share the Insights source, so they follow that element's
                // BindingContext and update if it is replaced.
                var openDetailBindingExpression = new Binding(
                    "BindingContext.OpenMessageCommand",
                    source: Insights);
                messageItem.SetBinding(
                    Controls.MessagingEditorialRelatedSignalItemControl.OpenDetailCommandProperty,
                    openDetailBindingExpression);

                var openRelatedContentBindingExpression = new Binding(
                    "BindingContext.OpenRelatedContentCommand",
                    source: Insights);
                messageItem.SetBinding(
                    Controls.MessagingEditorialRelatedSignalItemControl.OpenRelatedContentCommandProperty,
                    openRelatedContentBindingExpression);

                var openStrategyBindingExpression = new Binding(
                    "BindingContext.OpenStrategyCommand",
                    source: Insights);
                messageItem.SetBinding(
                    Controls.MessagingEditorialRelatedSignalItemControl.OpenStrategyCommandProperty,
                    openStrategyBindingExpression);

                return messageItem;
            });

            MessagingEditorialRelatedSignalListView.ItemTemplate = dataTemplate;
        }
    }
}
