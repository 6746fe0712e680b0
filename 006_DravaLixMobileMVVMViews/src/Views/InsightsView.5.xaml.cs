using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    /// <summary>
    /// The insights view xaml class.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightsView : BaseContentPage
    {
        /// <summary>
        /// The <see cref="InsightsView"/> xaml class.
        /// </summary>
        public InsightsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the date group header shown above each group of insights.
        /// </summary>
        private sealed class GroupHeaderTemplate
        {
            private readonly InsightsView page;

            internal GroupHeaderTemplate(InsightsView page)
            {
                this.page = page;
            }

            internal object LoadDataTemplate()
            {
                // The two star columns share the remaining width equally, so the auto-sized label
                // stays centred between the divider lines.
                var grid = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    },
                    RowDefinitions = new RowDefinitionCollection
                    {
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                // When the header is hidden, its height request is forced to 0 so the collapsed
                // header takes no vertical space in the list.
                var hiddenTrigger = new Trigger(typeof(Grid))
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = false
                };
                hiddenTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0d });
                grid.Triggers.Add(hiddenTrigger);

                // A 1-unit-high view centred vertically acts as the thin divider line beside the
                // label.
                var leftLine = new ContentView
                {
                    HeightRequest = 1d,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(leftLine, 0);
                // The first colour applies in the light theme and the second in the dark theme.
                leftLine.SetAppThemeColor(VisualElement.BackgroundColorProperty, Color.FromHex("#CBD5E0"), Color.FromHex("#718096"));
                grid.Children.Add(leftLine);

                var dateLabel = new Label
                {
                    Margin = new Thickness(0d, 12d),
                    FontSize = 13d
                };
                Grid.SetColumn(dateLabel, 1);
                // The date label and the today label share column 1, so the two visibility
                // converters are expected to show only one of them for a given date; otherwise the
                // texts overlap.
                dateLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Date", converter: FindResource("GroupHeaderVisibilityConverter") as IValueConverter));
                // The format produces a header like "March 5, 2024", using the current culture's
                // month name.
                dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:MMMM d, yyyy}"));
                dateLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#F3F3F8"));
                grid.Children.Add(dateLabel);

                var todayLabel = new Label
                {
                    Margin = new Thickness(0d, 12d),
                    FontSize = 13d
                };
                Grid.SetColumn(todayLabel, 1);
                todayLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Date", converter: FindResource("TodayConverter") as IValueConverter));
                // Only the year comes from the bound date; the word "Today" is fixed text.
                todayLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "Today, {0:yyyy}"));
                todayLabel.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.FromHex("#F3F3F8"));
                grid.Children.Add(todayLabel);

                var rightLine = new ContentView
                {
                    HeightRequest = 1d,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(rightLine, 2);
                rightLine.SetBinding(VisualElement.BackgroundColorProperty, new Binding(".", source: "#CBD5E0"));
                grid.Children.Add(rightLine);

                return grid;
            }

            /// <summary>
            /// Looks in the page's own resources first and then in the application resources, so a
            /// page-level entry overrides an application one with the same key. Returns null when
            /// neither dictionary has the key.
            /// </summary>
            private object FindResource(string key)
            {
                if (page?.Resources != null && page.Resources.TryGetValue(key, out var value))
                {
                    return value;
                }

                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                {
                    return value;
                }

                return null;
            }
        }
    }
}
