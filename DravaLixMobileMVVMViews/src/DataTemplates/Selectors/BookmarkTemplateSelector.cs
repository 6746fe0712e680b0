using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Models;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors
{
    /// <summary>
    /// A bookmarked analysis gets the analysis template, any other bookmarked post the news one.
    /// </summary>
    public class BookmarkTemplateSelector : DataTemplateSelector
    {
        public DataTemplate AnalysisTemplate { get; set; }

        public DataTemplate NewsTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return (item as SimplePostModel)?.Type == PostType.Analysis ? AnalysisTemplate : NewsTemplate;
        }
    }
}
