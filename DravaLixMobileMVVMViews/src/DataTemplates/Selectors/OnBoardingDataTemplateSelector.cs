using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates.Selectors
{
    /// <summary>
    /// The onboarding carousel's items are its positions: 0 the presentation, 1 the information on
    /// the premium services, 2 the payment with the price list.
    /// </summary>
    public class OnBoardingDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate OnBoardingPresentationTemplate { get; set; }

        public DataTemplate OnBoardingInformationTemplate { get; set; }

        public DataTemplate OnBoardingPaymentTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            switch (item)
            {
                case 0:
                    return OnBoardingPresentationTemplate;
                case 1:
                    return OnBoardingInformationTemplate;
                default:
                    return OnBoardingPaymentTemplate;
            }
        }
    }
}
