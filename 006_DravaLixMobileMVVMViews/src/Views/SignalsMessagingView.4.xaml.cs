using System.Linq;
using System.Reflection;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class SignalsMessagingView : BaseContentPage
    {
        private static object ProvideMarkupValue(IMarkupExtension extension, object target, object[] parentValues, object targetProperty, INameScope scope)
        {
            var serviceProvider = new XamlServiceProvider();
            // The target goes first and the parent values follow, so a name lookup checks the new
            // item before walking out through its ancestors.
            var valueTarget = new SimpleValueTargetProvider(new object[] { target }.Concat(parentValues).ToArray(), targetProperty, scope);
            serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
            serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
            return extension.ProvideValue(serviceProvider);
        }

        private sealed partial class bv
        {
            internal object LoadDataTemplate()
            {
                var control = new MessagingTradeItemControl();
                var scope = new NameScope();
                NameScope.SetNameScope(control, scope);

                // Each item gets its own new, empty name scope, so "MessagingV" resolves only
                // through the parent values, not inside the item.
                var source = ProvideMarkupValue(new ReferenceExtension { Name = "MessagingV" }, control, parentValues, typeof(Binding).GetRuntimeProperty("Source"), scope);
                // The source is the named element rather than the item's data, so this path
                // reaches OpenSignalCommand on that element's binding context instead of the trade
                // item.
                control.SetBinding(MessagingTradeItemControl.TapCommandProperty, new Binding("BindingContext.OpenSignalCommand", source: source));
                return control;
            }
        }

        private sealed class UpdatedTradeTemplate
        {
            internal object[] parentValues;
            internal SignalsMessagingView root;
            public UpdatedTradeTemplate()
            {
            }

            internal object LoadDataTemplate()
            {
                var control = new MessagingUpdatedTradeItemControl();
                var scope = new NameScope();
                NameScope.SetNameScope(control, scope);

                var source = ProvideMarkupValue(new ReferenceExtension { Name = "MessagingV" }, control, parentValues, typeof(Binding).GetRuntimeProperty("Source"), scope);
                // Same lookup as for pending trades: a tap on an updated trade runs the element's
                // OpenSignalCommand, not a command on the item.
                control.SetBinding(MessagingUpdatedTradeItemControl.TapCommandProperty, new Binding("BindingContext.OpenSignalCommand", source: source));
                return control;
            }
        }

        private sealed class DateHeaderTemplate
        {
            internal object[] parentValues;
            internal SignalsMessagingView root;
            public DateHeaderTemplate()
            {
            }

            internal object LoadDataTemplate()
            {
                // The star, auto and star columns keep the label centred, and the two lines split
                // the space left over equally.
                var grid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };
                var scope = new NameScope();
                NameScope.SetNameScope(grid, scope);

                // The converter comes from the resources in reach of this grid; it turns Date into
                // the header's visibility, so a header with no date is hidden.
                var visibilityConverter = (IValueConverter)ProvideMarkupValue(new StaticResourceExtension { Key = "GroupHeaderVisibilityConverter" }, grid, parentValues, typeof(Binding).GetRuntimeProperty("Converter"), scope);
                grid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Date", converter: visibilityConverter));
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // A hidden header could still keep its requested height in a list row, so the
                // height is forced to 0 while it is hidden.
                var collapseTrigger = new Trigger(typeof(Grid))
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = false
                };
                collapseTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0d });
                grid.Triggers.Add(collapseTrigger);

                var leftLine = new ContentView
                {
                    HeightRequest = 1,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(leftLine, 0);
                // The binding delivers the hex string itself, which is converted to a Color for
                // the property.
                leftLine.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", source: "#CBD5E0"));
                grid.Children.Add(leftLine);

                var dateLabel = new Label
                {
                    Margin = new Thickness(0, 12),
                    FontSize = 13
                };
                Grid.SetColumn(dateLabel, 1);
                // The text shows a two-digit day, the full month name in the current culture, and
                // a four-digit year.
                dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:dd MMMM yyyy}"));
                dateLabel.SetBinding(Label.TextColorProperty, new Binding(".", source: "#484A54"));
                grid.Children.Add(dateLabel);

                var rightLine = new ContentView
                {
                    HeightRequest = 1,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(rightLine, 2);
                rightLine.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", source: "#CBD5E0"));
                grid.Children.Add(rightLine);

                return grid;
            }
        }
    }
}
