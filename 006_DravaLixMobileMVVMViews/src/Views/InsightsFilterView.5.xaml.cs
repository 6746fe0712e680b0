using System;
using System.Reflection;

using CarouselView.FormsPlugin.Abstractions;
using DravaLix.Mobile.MVVM.Interfaces.ViewModels;
using DravaLix.Mobile.MVVM.Resources.Colors;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.ViewModel.Internals.Topics;
using DravaLix.Mobile.MVVM.ViewModels.Models.v2;

using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Xamarin.Forms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightsFilterView : BaseContentPage
    {
        public InsightsFilterView()
        {
            InitializeComponent();
        }

        private View LoadTopicTemplate()
        {
            var frame = new Frame
            {
                Margin = new Thickness(4),
                Padding = new Thickness(20, 8),
                CornerRadius = 16,
                HasShadow = false
            };

            var tapGesture = new TapGestureRecognizer();
            // The template's own BindingContext is the topic item, so the command is read from the
            // grid's context instead, and the item itself goes in as the parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.TopicTappedCommand", source: TopicsGrid));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            frame.GestureRecognizers.Add(tapGesture);

            frame.Triggers.Add(CreateSelectionTrigger(typeof(Frame), false, VisualElement.BackgroundColorProperty, "#F3F3F8", "#4A5568"));
            frame.Triggers.Add(CreateSelectionTrigger(typeof(Frame), true, VisualElement.BackgroundColorProperty, "#304C70", "#F9F9FC"));

            var label = new Label();

            // Looks in the page resources first, then the application's. If neither has the key,
            // boldFont stays null and the label keeps the default font.
            if (!Resources.TryGetValue("BoldFont", out var boldFont))
            {
                Application.Current?.Resources.TryGetValue("BoldFont", out boldFont);
            }

            label.FontFamily = boldFont as string;
            label.FontSize = 15;
            label.HorizontalOptions = LayoutOptions.Center;
            label.SetBinding(Label.TextProperty, new Binding("TopicName", stringFormat: "#{0}"));

            // The light and dark pairs are reversed against the frame's background colours, so the
            // text contrasts with its background in both states and both themes.
            label.Triggers.Add(CreateSelectionTrigger(typeof(Label), false, Label.TextColorProperty, "#484A54", "#FFFFFF"));
            label.Triggers.Add(CreateSelectionTrigger(typeof(Label), true, Label.TextColorProperty, "#FFFFFF", "#484A54"));

            frame.Content = label;
            return frame;
        }

        /// <summary>
        /// Builds one trigger per selection state. Both states are added, so the colours follow
        /// IsSelected in both directions.
        /// </summary>
        private static DataTrigger CreateSelectionTrigger(Type targetType, bool isSelected, BindableProperty property, string light, string dark)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("IsSelected"),
                Value = isSelected
            };

            var setter = new Setter { Property = property };
            var themeColor = new AppThemeBindingExtension
            {
                Light = Color.FromHex(light),
                Dark = Color.FromHex(dark)
            };
            // AppThemeBindingExtension needs an IProvideValueTarget whose target is the Setter and
            // whose property is Setter.Value, so it yields a binding the setter can hold and
            // re-evaluate when the theme changes.
            setter.Value = ((IMarkupExtension<BindingBase>)themeColor).ProvideValue(new SetterValueTarget(setter));

            trigger.Setters.Add(setter);
            return trigger;
        }

        private sealed class SetterValueTarget : IServiceProvider, IProvideValueTarget
        {
            public SetterValueTarget(Setter setter)
            {
                TargetObject = setter;
            }

            public object TargetObject { get; }

            /// <summary>
            /// Reports the Setter.Value property info, so the extension treats the target as a
            /// Setter value rather than a bindable property.
            /// </summary>
            public object TargetProperty => typeof(Setter).GetRuntimeProperty(nameof(Setter.Value));

            public object GetService(Type serviceType)
            {
                // Only IProvideValueTarget is served; any other service request gets null.
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
