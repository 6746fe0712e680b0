/*
 * Maps a tour carousel item to one of four page templates, taking the item as its position. Each
 * case is a constant pattern on the boxed value, so only an int 0, 1 or 2 picks one of the first
 * three; any other value, such as 3, 7, a long 0 or the string "0", falls to the premium template.
 */
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors
{
    /// <summary>
    /// The product tour carousel's items are its positions: 0 news and analysis, 1 rates and
    /// charts, 2 the calendar, 3 premium.
    /// </summary>
    public class ProductTourDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ProductTourNewsAnalysisTemplate { get; set; }

        public DataTemplate ProductTourRatesChartsTemplate { get; set; }

        public DataTemplate ProductTourCalendarTemplate { get; set; }

        public DataTemplate ProductTourPremiumTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            switch (item)
            {
                case 0:
                    return ProductTourNewsAnalysisTemplate;
                case 1:
                    return ProductTourRatesChartsTemplate;
                case 2:
                    return ProductTourCalendarTemplate;
                default:
                    return ProductTourPremiumTemplate;
            }
        }
    }
}
