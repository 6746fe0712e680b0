using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using DravaLix.Mobile.MVVM.ViewModels.Fundamentals;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class InsightsFilterView : BaseContentPage
    {
        private DataTemplate CreateMarketItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var marketFrame = new Frame
                {
                    Margin = new Thickness(6),
                    Padding = new Thickness(16, 10),
                    WidthRequest = 128
                };

                var marketTapGesture = new TapGestureRecognizer();
                // The command lives on the page's view model, so the binding reaches it through
                // MarketGrid's BindingContext; the card's own BindingContext is the market item,
                // which has no such command.
                marketTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MarketTappedCommand", source: MarketGrid));
                // "." passes the whole bound market item as the parameter, not just its title.
                marketTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                marketFrame.GestureRecognizers.Add(marketTapGesture);

                // One trigger per IsSelected state, so the card always gets an explicit style; the
                // value is compared as the string "false" or "true".
                marketFrame.Triggers.Add(CreateSelectionStyleTrigger(typeof(Frame), "false", "MarketFrameStyle"));
                marketFrame.Triggers.Add(CreateSelectionStyleTrigger(typeof(Frame), "true", "MarketFrameSelectedStyle"));

                var marketTitleLabel = new Label();
                marketTitleLabel.SetBinding(Label.TextProperty, "Option");
                marketTitleLabel.Triggers.Add(CreateSelectionStyleTrigger(typeof(Label), "false", "MarketTitleLabelStyle"));
                marketTitleLabel.Triggers.Add(CreateSelectionStyleTrigger(typeof(Label), "true", "MarketTitleLabelSelectedStyle"));

                marketFrame.Content = marketTitleLabel;
                return marketFrame;
            });
        }

        private DataTrigger CreateSelectionStyleTrigger(Type targetType, string isSelectedValue, string styleKey)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("IsSelected"),
                Value = isSelectedValue
            };
            trigger.Setters.Add(new Setter
            {
                Property = VisualElement.StyleProperty,
                Value = FindStaticResource(styleKey)
            });
            return trigger;
        }

        /// <summary>
        /// Page resources win over application resources; a key in neither makes the application
        /// lookup throw rather than return null.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }
    }
}
