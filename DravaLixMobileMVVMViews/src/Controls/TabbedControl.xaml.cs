/*
 * Shows a row of text tabs inside a frame, with one shared content view below them. Setting Tabs
 * builds a label for each string in a single-row grid, with one-unit separator columns between
 * labels. Tapping a label, or setting Contents, runs OnTabSelected. OnTabSelected restyles every
 * label and gives the shared view, as its BindingContext, the Contents item at the selected index.
 * The tabs list and selectedTabIndex carry this state between calls. The view from ContentTemplate
 * is reused for every tab, so ContentView.Content must hold a view before any tab is selected.
 */
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class TabbedControl : Frame
    {
        private List<Label> tabs;
        private int selectedTabIndex;

        /// <summary>
        /// XAML needs a parameterless constructor, so this one resolves the logger from the service
        /// locator and delegates to the injecting constructor.
        /// </summary>
        public TabbedControl() : this(ServiceLocator.Resolve<ILogger<TabbedControl>>()) { }

        public TabbedControl(ILogger<TabbedControl> iLogger)
        {
            if (iLogger == null) throw new ArgumentNullException(nameof(iLogger));

            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // A failure in InitializeComponent is logged and not rethrown, so construction
                // still completes.
                iLogger.LogError(ex, ex.Message);
            }
        }

        public static readonly BindableProperty TabsProperty =
            BindableProperty.Create(nameof(Tabs), typeof(IEnumerable<string>), typeof(TabbedControl), propertyChanged: (bindable, value, newValue) => ((TabbedControl)bindable).OnTabsChanged(value, newValue));

        public IEnumerable<string> Tabs
        {
            get => (IEnumerable<string>)GetValue(TabsProperty);
            set => SetValue(TabsProperty, value);
        }

        public static readonly BindableProperty ContentsProperty =
            BindableProperty.Create(nameof(Contents), typeof(IEnumerable<object>), typeof(TabbedControl), propertyChanged: (bindable, value, newValue) => ((TabbedControl)bindable).OnContentsChanged(value, newValue));

        public IEnumerable<object> Contents
        {
            get => (IEnumerable<object>)GetValue(ContentsProperty);
            set => SetValue(ContentsProperty, value);
        }

        public static readonly BindableProperty ContentTemplateProperty =
            BindableProperty.Create(nameof(ContentTemplate), typeof(View), typeof(TabbedControl), propertyChanged: (bindable, value, newValue) => ((TabbedControl)bindable).OnContentTemplateChanged(value, newValue));

        public View ContentTemplate
        {
            get => (View)GetValue(ContentTemplateProperty);
            set => SetValue(ContentTemplateProperty, value);
        }

        private void OnTabsChanged(object value, object newValue)
        {
            // A null value, or one that is not a string sequence, is ignored and the current tabs
            // stay as they are.
            if (!(newValue is IEnumerable<string> tabs))
                return;

            if (this.tabs == null)
                this.tabs = new List<Label>();

            // Count and ElementAt both enumerate the sequence, so a lazily built sequence is
            // walked more than once.
            int tabsCount = tabs.Count();
            for (int i = 0; i < tabsCount; i++)
            {
                // A separator comes before every tab except the first. With three tabs, the
                // columns are star, 1, star, 1, star, and tab i lands in column 2i.
                if (i > 0 && i < tabsCount)
                {
                    //Separator
                    ContentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 1 });
                    BoxView separator = new BoxView();
                    separator.SetAppThemeColor(BoxView.BackgroundColorProperty, Color.FromHex("#CBD5E0"), Color.FromHex("#718096"));
                    Grid.SetRow(separator, 0);
                    Grid.SetColumn(separator, ContentGrid.ColumnDefinitions.Count - 1);
                    ContentGrid.Children.Add(separator);
                }

                ContentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                Label tab = new Label
                {
                    Text = tabs.ElementAt(i),
                    FontSize = 13,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };

                // The first tab starts in the selected style, which matches the default
                // selectedTabIndex of 0.
                SetTabColors(tab, i == 0);
                // The closure captures the label rather than i, and OnTabSelected looks its index
                // up again when it runs.
                tab.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnTabSelected(tab)) });

                Grid.SetRow(tab, 0);
                Grid.SetColumn(tab, ContentGrid.ColumnDefinitions.Count - 1);
                ContentGrid.Children.Add(tab);

                this.tabs.Add(tab);
            }

            Grid.SetColumn(ContentView, 0);
            // The content view spans every column, so with three tabs it gets a span of 5.
            Grid.SetColumnSpan(ContentView, ContentGrid.ColumnDefinitions.Count);

            // Without Contents there is nothing to bind yet, so the first selection waits until
            // Contents is set.
            if (Contents != null && this.tabs.Count > 0)
                OnTabSelected(this.tabs[0]);
        }

        private void OnContentsChanged(object value, object newValue)
        {
            if (this.tabs == null || this.tabs.Count == 0)
                return;

            // Re-selects the current tab so that the shared view binds to the new item at the same
            // index.
            OnTabSelected(this.tabs[selectedTabIndex]);
        }

        private void OnContentTemplateChanged(object value, object newValue)
        {
            if (!(newValue is View contentTemplate))
                return;

            // The template view is placed once; switching tabs only changes its BindingContext.
            this.ContentView.Content = contentTemplate;
        }

        private void SetTabColors(Label tab, bool isSelected)
        {
            if (isSelected)
            {
                // The first SetAppThemeColor value applies to the light theme and the second to
                // the dark theme.
                tab.FontFamily = Xamarin.Forms.Application.Current.Resources["BoldFont"] as string;
                tab.SetAppThemeColor(Label.BackgroundColorProperty, Color.FromHex("#FEFFFF"), Color.FromHex("#2D3748"));
                tab.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#484A54"), Color.White);
                return;
            }

            tab.FontFamily = string.Empty;
            tab.SetAppThemeColor(Label.BackgroundColorProperty, Color.FromHex("#E2E8F0"), Color.FromHex("#4A5568"));
            tab.SetAppThemeColor(Label.TextColorProperty, Color.FromHex("#4A5568"), Color.FromHex("#CBD5E0"));
        }

        private void OnTabSelected(Label tab)
        {
            // The index is the label's position in the tabs list, which is also the Contents
            // position used below.
            selectedTabIndex = tabs.IndexOf(tab);

            int tabsCount = tabs.Count();
            for (int i = 0; i < tabsCount; i++)
                SetTabColors(tabs[i], i == selectedTabIndex);

            // When Contents has fewer items than there are tabs, the context is cleared. For
            // example, with 2 items and index 2, the check 2 > 2 fails, so the context becomes
            // null.
            if (Contents != null && Contents.Count() > selectedTabIndex)
            {
                this.ContentView.Content.BindingContext = Contents.ElementAt(selectedTabIndex);
                return;
            }

            this.ContentView.Content.BindingContext = null;
        }
    }
}
