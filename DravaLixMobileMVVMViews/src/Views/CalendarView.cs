/*
 * Builds the calendar tab's page in code: a toolbar filter item and a grouped list inside a
 * pull-to-refresh view, all bound by property name to the page's view model. Rows come from
 * CreateEventRow and group headers from CalendarHeaderGroupTemplate. The list, the filter item and
 * the refresh view only forward taps, selection and pulls to view model commands, and loading and
 * filtering happen there.
 */
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using DravaLix.Mobile.MVVM.Views.Converters;
using DravaLix.Mobile.MVVM.Views.DataTemplates;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    /// <summary>
    /// A tab of the economic calendar (now, today, tomorrow, this week): the event dates grouped by
    /// day under the day's header, each with its time, country, name and actual, consensus and
    /// previous figures. A tap opens the event, pulling down reloads, the Filter item opens the
    /// calendar filter.
    /// </summary>
    public class CalendarView : BaseContentPage
    {
        public CalendarView()
        {
            var filter = new ToolbarItem
            {
                AutomationId = "Filter Button",
                Order = ToolbarItemOrder.Primary,
                Priority = 1,
                Text = AppResources.Filter
            };
            filter.SetBinding(MenuItem.CommandProperty, "OpenFiltersCommand");
            // The icon follows HasFilter through FilterIconConverter, so it changes whenever the
            // view model raises a change for that property.
            filter.SetBinding(MenuItem.IconImageSourceProperty, new Binding("HasFilter", converter: new FilterIconConverter()));
            ToolbarItems.Add(filter);

            var events = new FXCollectionView
            {
                AutomationId = "CalendarEventList",
                IsGrouped = true,
                SelectionMode = SelectionMode.Single,
                BackgroundColor = Color.Transparent,
                GroupHeaderTemplate = new DataTemplate(() => new CalendarHeaderGroupTemplate()),
                ItemTemplate = new DataTemplate(CreateEventRow)
            };
            events.SetBinding(ItemsView.ItemsSourceProperty, "CalendarDayModels");
            events.SetBinding(SelectableItemsView.SelectionChangedCommandProperty, "ItemTappedCommand");
            // The parameter is bound to the list's own SelectedItem, so ItemTappedCommand receives
            // the chosen event object rather than the selection event arguments.
            events.SetBinding(SelectableItemsView.SelectionChangedCommandParameterProperty, new Binding(nameof(SelectableItemsView.SelectedItem), source: events));

            // Wrapping the list lets a pull-down run RefreshDataCommand, and IsRefreshing, bound
            // to the view model, shows and ends the spinner.
            var refresh = new FXRefreshView { Content = events };
            refresh.SetBinding(RefreshView.CommandProperty, "RefreshDataCommand");
            refresh.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");

            Content = refresh;
        }

        /// <summary>
        /// Runs once for each realized row through the item template, so every row gets its own
        /// labels. It returns object because DataTemplate takes a Func of object.
        /// </summary>
        private static object CreateEventRow()
        {
            Label Text(string path, double size, string format = null)
            {
                var label = new Label { FontSize = size, VerticalTextAlignment = TextAlignment.Center };
                label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: format));
                // The first colour applies in the light theme and white in the dark theme.
                label.SetOnAppTheme(Label.TextColorProperty, Color.FromHex("#1A202C"), Color.White);
                return label;
            }

            var row = new Grid
            {
                Padding = new Thickness(16, 10),
                ColumnSpacing = 10,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = 48 },
                    new ColumnDefinition { Width = 40 },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            // The time is cut from DateUtc as it is, with no conversion to local time, so a
            // DateUtc at 14:05 shows "14:05".
            row.Children.Add(Text("DateUtc", 13, "{0:HH:mm}"), 0, 0);
            row.Children.Add(Text("CountryCode", 13), 1, 0);
            row.Children.Add(Text("EventName", 15), 2, 0);

            var figures = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 12 };
            figures.Children.Add(Text("Actual", 12, "A: {0}"));
            figures.Children.Add(Text("Consensus", 12, "C: {0}"));
            figures.Children.Add(Text("Previous", 12, "P: {0}"));
            // The figures sit in row 1 of the third column only, under the event name, and the
            // Grid adds that second row when the child is placed there.
            row.Children.Add(figures, 2, 1);

            return row;
        }
    }
}
