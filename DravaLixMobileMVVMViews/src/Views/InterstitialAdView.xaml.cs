/*
 * Defines a page that derives from BaseContentPage and adds no behavior of its own.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class InterstitialAdView : BaseContentPage
    {
        public InterstitialAdView()
        {

        }
    }
}
