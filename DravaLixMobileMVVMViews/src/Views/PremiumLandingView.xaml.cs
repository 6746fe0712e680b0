/*
 * Builds a paywall popup in code: the constructor calls a code-defined InitializeComponent that
 * lays out controls bound by name to the page's binding context. Each subscription item is an
 * image from LoadDataTemplate, which picks a dark or light template URL by the application's
 * requested theme.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DravaLix.Mobile.MVVM.Views.Base;
using System;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Converters;

namespace DravaLix.Mobile.MVVM.Views.Views
{
	public partial class PremiumLandingView : Base.BasePopupPage
	{
		public PremiumLandingView()
		{
			InitializeComponent();
		}

        private BasePopupPage PremiumLanding => this;

        /// <summary>
        /// Called by the DataTemplate once per rendered item; Source is set only by the two
        /// triggers below, so while neither matches, the image shows nothing.
        /// </summary>
        private object LoadDataTemplate()
        {
            var image = new Image
            {
                Margin = new Thickness(5.0),
                Aspect = Aspect.AspectFit
            };

            var darkSource = new UriImageSource
            {
                CacheValidity = TimeSpan.FromDays(5),
                CachingEnabled = true
            };
            // DarkTemplateUrl resolves against the item bound to this cell, not the page.
            darkSource.SetBinding(UriImageSource.UriProperty, new Binding("DarkTemplateUrl"));

            // Binding to Application.Current lets the trigger re-evaluate when the app theme
            // changes.
            var darkTrigger = new DataTrigger(typeof(Image))
            {
                Binding = new Binding("RequestedTheme", source: Xamarin.Forms.Application.Current),
                Value = "Dark"
            };
            darkTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = darkSource });
            image.Triggers.Add(darkTrigger);

            // A separate source keeps both URLs bound at once.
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

        /// <summary>
        /// The paywall: the close button, the campaign's header image, its subscriptions (each its
        /// campaign picture, a tap choosing it), the subscribe button, the disclaimer and the links
        /// to the terms, the privacy policy and more information.
        /// </summary>
        private void InitializeComponent()
        {
            var close = new Button { Text = AppResources.Close, BackgroundColor = Color.Transparent, HorizontalOptions = LayoutOptions.End };
            close.SetBinding(Button.CommandProperty, "CloseCommand");

            var header = new Image { Aspect = Aspect.AspectFit, HeightRequest = 160 };
            header.SetBinding(Image.SourceProperty, new Binding("CampaignConfig.HeaderImageUrl", converter: new ImageUriConverter()));

            var subscriptions = new CollectionView { SelectionMode = SelectionMode.Single, ItemTemplate = new DataTemplate(LoadDataTemplate) };
            subscriptions.SetBinding(ItemsView.ItemsSourceProperty, "CampaignSubscriptions");
            subscriptions.SetBinding(SelectableItemsView.SelectedItemProperty, "SelectedSubscription", BindingMode.TwoWay);
            subscriptions.SetBinding(SelectableItemsView.SelectionChangedCommandProperty, "SubscriptionTappedCommand");
            subscriptions.SetBinding(SelectableItemsView.SelectionChangedCommandParameterProperty, "SelectedSubscription");

            var subscribe = new Button { Text = AppResources.Subscribe, Style = (Style)Xamarin.Forms.Application.Current.Resources["HighlightedButtonStyle"] };
            subscribe.SetBinding(Button.CommandProperty, "SubscribeToPremiumCommand");

            var disclaimer = new Label { FontSize = 12, HorizontalTextAlignment = TextAlignment.Center };
            disclaimer.SetBinding(Label.TextProperty, "CampaignConfig.Disclaimer");

            var terms = new Button { Text = AppResources.TermsOfService, BackgroundColor = Color.Transparent, FontSize = 12 };
            terms.SetBinding(Button.CommandProperty, "OpenTermsOfServicePremiumCommand");
            var privacy = new Button { Text = AppResources.PrivacyPolicy, BackgroundColor = Color.Transparent, FontSize = 12 };
            privacy.SetBinding(Button.CommandProperty, "OpenPrivacyPolicyCommand");
            var moreInfo = new Button { Text = AppResources.OnBoarding_LearnMore, BackgroundColor = Color.Transparent, FontSize = 12 };
            moreInfo.SetBinding(Button.CommandProperty, "OpenMoreInfoCommand");

            var page = new StackLayout
            {
                Padding = new Thickness(20),
                Children =
                {
                    close,
                    header,
                    subscriptions,
                    subscribe,
                    disclaimer,
                    new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center, Children = { terms, privacy, moreInfo } }
                }
            };
            page.SetOnAppTheme(VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#1A202C"));
            Content = page;
        }
	}
}
