using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Contracts;
using DravaLix.Mobile.MVVM.Models;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors
{
    /// <summary>
    /// Picks a post's template: in the lists, the ad template for a post shown as a text ad and the
    /// post template otherwise; in the highlights carousel, the campaign's promotion template for the
    /// highlight that opens the premium landing and the post template otherwise, of the post's kind
    /// (analysis or news).
    /// </summary>
    public class PostTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Template { get; set; }

        public DataTemplate AdTemplate { get; set; }

        public DataTemplate CarrouselAnalysisTemplate { get; set; }

        public DataTemplate CarrouselNewsTemplate { get; set; }

        public DataTemplate PremiumHighlightAnalysisTemplate { get; set; }

        public DataTemplate PremiumHighlightNewsTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (AdTemplate != null && item is IAdModel adModel && adModel.ShowAsTextAd)
            {
                return AdTemplate;
            }

            if (Template != null)
            {
                return Template;
            }

            var post = item as SimplePostModel;
            bool isAnalysis = post?.Type == PostType.Analysis;
            if (post?.Action == ActionType.Landing)
            {
                return isAnalysis ? PremiumHighlightAnalysisTemplate : PremiumHighlightNewsTemplate;
            }

            return isAnalysis ? CarrouselAnalysisTemplate : CarrouselNewsTemplate;
        }
    }
}
