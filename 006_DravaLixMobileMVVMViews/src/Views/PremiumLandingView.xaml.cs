using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.MVVM.Views.Base;
using System;

namespace DravaLix.Mobile.MVVM.Views.Views
{
	public partial class PremiumLandingView : Base.BasePopupPage
	{
		public PremiumLandingView()
		{
			// Loads the XAML layout; named elements stay null until this runs.
			InitializeComponent();
		}

        private BasePopupPage PremiumLanding => this;

        /// <summary>
        /// Builds a fresh image per item, so each item gets its own image sources and they are
        /// never shared between rows.
        /// </summary>
        private object LoadDataTemplate()
        {
            var image = new Image
            {
                Margin = new Thickness(5.0),
                Aspect = Aspect.AspectFit
            };

            // Downloads are cached for five days, so a changed picture at the same URL may not
            // show until the cache expires.
            var darkSource = new UriImageSource
            {
                CacheValidity = TimeSpan.FromDays(5),
                CachingEnabled = true
            };
            darkSource.SetBinding(UriImageSource.UriProperty, new Binding("DarkTemplateUrl"));

            // Bound to the application rather than the item, so a runtime theme switch swaps the
            // picture. If neither trigger matches, no source is set and the image stays empty.
            var darkTrigger = new DataTrigger(typeof(Image))
            {
                Binding = new Binding("RequestedTheme", source: Xamarin.Forms.Application.Current),
                Value = "Dark"
            };
            darkTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = darkSource });
            image.Triggers.Add(darkTrigger);

            var lightSource = new UriImageSource
            {
                CacheValidity = TimeSpan.FromDays(5),
                CachingEnabled = true
            };
            lightSource.SetBinding(UriImageSource.UriProperty, new Binding("LightTemplateUrl"));

            var lightTrigger = new DataTrigger(typeof(Image))
            {
                Binding = new Binding("RequestedTheme", source: Xamarin.Forms.Application.Current),
                Value = "Light"
            };
            lightTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = lightSource });
            image.Triggers.Add(lightTrigger);

            return image;
        }
    
    }
}
