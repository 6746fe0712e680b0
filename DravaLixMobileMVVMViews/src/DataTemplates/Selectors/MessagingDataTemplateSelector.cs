using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors
{
    /// <summary>
    /// Picks a signal message's template from its content: a trade as opened or as updated, an
    /// editorial by its related content (post, calendar event, signal), else as an expander when
    /// the page has one and the editorial carries a description, else as a plain editorial.
    /// </summary>
    public class MessagingDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate EditorialContentTemplate { get; set; }

        public DataTemplate EditorialExpanderContentTemplate { get; set; }

        public DataTemplate EditorialContentRelatedPostTemplate { get; set; }

        public DataTemplate EditorialContentRelatedCalendarEventTemplate { get; set; }

        public DataTemplate EditorialRelatedSignalTemplate { get; set; }

        public DataTemplate TradeContentTemplate { get; set; }

        public DataTemplate UpdatedTradeContentTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            object content = item is SignalMessage message ? message.Content : item;

            if (content is SignalMessageTradeContent trade)
            {
                return trade.ActionType == TradeActionType.Opened ? TradeContentTemplate : UpdatedTradeContentTemplate ?? TradeContentTemplate;
            }

            if (content is SignalMessageEditorialContent editorial)
            {
                switch (editorial.RelatedContentType)
                {
                    case RelatedContentType.Post when EditorialContentRelatedPostTemplate != null:
                        return EditorialContentRelatedPostTemplate;
                    case RelatedContentType.Calendar when EditorialContentRelatedCalendarEventTemplate != null:
                        return EditorialContentRelatedCalendarEventTemplate;
                    case RelatedContentType.Signal when EditorialRelatedSignalTemplate != null:
                        return EditorialRelatedSignalTemplate;
                }

                if (EditorialExpanderContentTemplate != null && !string.IsNullOrEmpty(editorial.Description))
                {
                    return EditorialExpanderContentTemplate;
                }
            }

            return EditorialContentTemplate;
        }
    }
}
