// Stand-in for Rg.Plugins.Popup's PopupPage: a content page that PopupNavigation shows above the app's pages.
using Rg.Plugins.Popup.Animations;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(
            nameof(Animation), typeof(IPopupAnimation), typeof(PopupPage),
            defaultValueCreator: bindable => new ScaleAnimation());

        /// <summary>
        /// Whether the popup keeps clear of the system bars; this machine has none, so it leaves the
        /// padding as it is.
        /// </summary>
        public static readonly BindableProperty HasSystemPaddingProperty = BindableProperty.Create(
            nameof(HasSystemPadding), typeof(bool), typeof(PopupPage), true);

        public IPopupAnimation Animation
        {
            get => (IPopupAnimation)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        public bool HasSystemPadding
        {
            get => (bool)GetValue(HasSystemPaddingProperty);
            set => SetValue(HasSystemPaddingProperty, value);
        }
    }
}
