using System;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views
{
    public partial class App : global::Xamarin.Forms.Application, IDisposable
    {
        /// <summary>
        /// Builds a fresh underlined label each time the template is inflated, so every tour page
        /// gets its own instance.
        /// </summary>
        private DataTemplate CreateSkipIntroTemplate()
        {
            return new DataTemplate(() =>
            {
                var label = new Label
                {
                    FontFamily = (string)Resources["RegularFont"],
                    FontSize = 16,
                    HorizontalTextAlignment = TextAlignment.End,
                    Text = AppResources.ProductTour_SkipIntro
                };
                // First colour applies in the light theme, second in dark; the label switches when
                // the system theme changes.
                label.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#4A5568"), Color.FromHex("#F3F3F8"));
                label.TextDecorations = TextDecorations.Underline;
                return label;
            });
        }
    }
}
