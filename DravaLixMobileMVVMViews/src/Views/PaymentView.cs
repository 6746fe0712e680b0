/*
 * Lays out the subscription payment popup in code as one vertical stack bound by name to its view
 * model. Two local helpers build the bound labels and the styled command buttons. Each of the
 * three purchase and restore buttons is shown only while its own view model flag is true, so the
 * flags decide which store's button appears.
 */
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    /// <summary>
    /// The payment of the chosen subscription: its name and price, the store's purchase button (or
    /// the restore button when restoring), the failure notice with the support address, and the
    /// links to the terms. The back button leaves.
    /// </summary>
    public class PaymentView : BasePopupPage
    {
        public PaymentView()
        {
            Label Text(string path, double size, bool bold = false)
            {
                var label = new Label { FontSize = size, FontAttributes = bold ? FontAttributes.Bold : FontAttributes.None, HorizontalTextAlignment = TextAlignment.Center };
                label.SetBinding(Label.TextProperty, path);
                label.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.White);
                return label;
            }

            Button Command(string text, string command, string isVisible)
            {
                // The style is read from the application resources when the page is built, so the
                // key HighlightedButtonStyle must exist by then or the lookup throws.
                var button = new Button { Text = text, Style = (Style)Xamarin.Forms.Application.Current.Resources["HighlightedButtonStyle"] };
                button.SetBinding(Button.CommandProperty, command);
                // A null visibility path leaves the button always visible, and every call below
                // passes one.
                if (isVisible != null)
                {
                    button.SetBinding(IsVisibleProperty, isVisible);
                }

                return button;
            }

            var back = new Button { Text = AppResources.Close, BackgroundColor = Color.Transparent, HorizontalOptions = LayoutOptions.End };
            back.SetBinding(Button.CommandProperty, "GoBackCommand");

            var failed = new StackLayout { Children = { Text("ContactSupport", 13) } };
            // The failure notice and its mail button stay hidden until DidPaymentFail turns true.
            failed.SetBinding(IsVisibleProperty, "DidPaymentFail");
            var sendEmail = new Button { Text = "✉", BackgroundColor = Color.Transparent };
            sendEmail.SetBinding(Button.CommandProperty, "SendEmailCommand");
            failed.Children.Add(sendEmail);

            var terms = new Button { Text = AppResources.TermsOfService, BackgroundColor = Color.Transparent, FontSize = 12 };
            terms.SetBinding(Button.CommandProperty, "OpenTermsOfServicePremiumCommand");

            // The nested paths follow Subscription, so replacing the whole object refreshes both
            // the name and price labels.
            var page = new StackLayout
            {
                Padding = new Thickness(20),
                Spacing = 12,
                Children =
                {
                    back,
                    Text("Subscription.Name", 20, true),
                    Text("Subscription.DisplayPrice", 18),
                    Command(AppResources.Subscribe, "PurchaseWithGoogleCommand", "IsGooglePurchase"),
                    Command(AppResources.Subscribe, "PurchaseWithAppleCommand", "IsApplePurchase"),
                    Command(AppResources.RestorePurchases, "RestorePurchaseCommand", "IsRestorePurchase"),
                    failed,
                    terms
                }
            };
            // The background swaps the two colours the labels use for their text, white in the
            // light theme, so the text contrasts in both themes.
            page.SetOnAppTheme(VisualElement.BackgroundColorProperty, Color.White, Color.FromHex("#1A202C"));
            Content = page;
        }
    }
}
