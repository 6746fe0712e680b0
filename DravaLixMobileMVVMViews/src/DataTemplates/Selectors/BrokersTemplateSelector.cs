using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors
{
    /// <summary>
    /// The sponsored broker gets its own template, every other broker the plain one.
    /// </summary>
    public class BrokersTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BrokersSponsoredTemplate { get; set; }

        public DataTemplate BrokersTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return (item as BrokerSimple)?.IsSponsored == true ? BrokersSponsoredTemplate : BrokersTemplate;
        }
    }
}
