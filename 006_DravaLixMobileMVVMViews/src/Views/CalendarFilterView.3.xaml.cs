using System;
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarFilterView : BaseContentPage
    {
        private View CreateCountryOptionTemplate()
        {
            var optionFrame = new Frame
            {
                Padding = new Thickness(30, 10),
                CornerRadius = 17,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };

            var tapGesture = new TapGestureRecognizer();
            // The binding's source is the page, not the item, because each pill's own binding
            // context is the option, while the command lives on the screen's view model.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectedCountryOptionCommand", source: this));
            // "." passes the whole option item as the command parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            optionFrame.GestureRecognizers.Add(tapGesture);

            optionFrame.Triggers.Add(CreateSelectionTrigger(typeof(Frame), "true", VisualElement.BackgroundColorProperty, "#304C70", "#FFFFFF"));
            optionFrame.Triggers.Add(CreateSelectionTrigger(typeof(Frame), "false", VisualElement.BackgroundColorProperty, "#F3F3F8", "#4A5568"));

            var optionLabel = new Label
            {
                FontFamily = (string)FindResource("BoldFont")
            };
            optionLabel.SetBinding(Label.TextProperty, new Binding("Option", converter: (IValueConverter)FindResource("CountryFilterOptionToTextConverter")));

            optionLabel.Triggers.Add(CreateSelectionTrigger(typeof(Label), "true", Label.TextColorProperty, "#FFFFFF", "#484A54"));
            optionLabel.Triggers.Add(CreateSelectionTrigger(typeof(Label), "false", Label.TextColorProperty, "#484A54", "#FFFFFF"));

            optionFrame.Content = optionLabel;
            return optionFrame;
        }

        /// <summary>
        /// The value is a string ("true"/"false") that the trigger compares with the item's
        /// IsSelected value; each call covers one of the two states, so a pill needs both calls to
        /// have a colour either way.
        /// </summary>
        private static DataTrigger CreateSelectionTrigger(Type targetType, string isSelected, BindableProperty property, string lightColor, string darkColor)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("IsSelected"),
                Value = isSelected
            };

            var setter = new Setter { Property = property };
            var themeColor = new AppThemeBindingExtension
            {
                Light = Color.FromHex(lightColor),
                Dark = Color.FromHex(darkColor)
            };
            // The theme markup extension is given a target naming the Setter so it returns a
            // binding the Setter can hold, rather than a plain colour, letting the pill recolour
            // when the app theme changes without rebuilding the template.
            setter.Value = ((IMarkupExtension<BindingBase>)themeColor).ProvideValue(new SetterValueTarget(setter));

            trigger.Setters.Add(setter);
            return trigger;
        }

        /// <summary>
        /// Page resources take precedence over application resources; a missing key yields null, so
        /// the font or converter is then left unset.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            return null;
        }

        private sealed class SetterValueTarget : IServiceProvider, IProvideValueTarget
        {
            public SetterValueTarget(Setter setter)
            {
                TargetObject = setter;
            }

            public object TargetObject { get; }

            public object TargetProperty => null;

            public object GetService(Type serviceType)
            {
                // Only IProvideValueTarget is offered; any other service request gets null.
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
