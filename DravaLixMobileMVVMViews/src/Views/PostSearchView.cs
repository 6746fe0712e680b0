/*
 * Lists search results in a collection view whose item template comes from a bindable property
 * that the deriving tab fills. A spinner below the list runs while more results load. Selection
 * and taps go to the view model by property name.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    /// <summary>
    /// Base of the news and analysis search tabs: the found posts of the search view model, each
    /// shown with the DataTemplate the tab sets; a tap opens the post.
    /// </summary>
    public class PostSearchView : BaseContentPage
    {
        /// <summary>
        /// The property is bindable, so a derived tab can set the template after construction and
        /// the list still picks it up.
        /// </summary>
        public static readonly BindableProperty DataTemplateProperty =
            BindableProperty.Create(nameof(DataTemplate), typeof(DataTemplate), typeof(PostSearchView));

        public DataTemplate DataTemplate
        {
            get => (DataTemplate)GetValue(DataTemplateProperty);
            set => SetValue(DataTemplateProperty, value);
        }

        public PostSearchView()
        {
            var posts = new FXCollectionView
            {
                AutomationId = "PostSearchList",
                BackgroundColor = Color.Transparent,
                SelectionMode = SelectionMode.Single,
                VerticalScrollBarVisibility = ScrollBarVisibility.Never
            };
            // The binding source is the page itself, not its BindingContext, because the template
            // is held on the view.
            posts.SetBinding(ItemsView.ItemTemplateProperty, new Binding(nameof(DataTemplate), source: this));
            posts.SetBinding(ItemsView.ItemsSourceProperty, "PostModels");
            posts.SetBinding(SelectableItemsView.SelectedItemProperty, "SelectedPost");
            // No parameter is bound, so the tapped post reaches the view model only through the
            // SelectedPost binding above.
            posts.SetBinding(SelectableItemsView.SelectionChangedCommandProperty, "ItemTappedCommand");

            var loadingMore = new ActivityIndicator { HeightRequest = 30, Color = Color.FromHex("#E4871B") };
            loadingMore.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoadingMore");
            loadingMore.SetBinding(IsVisibleProperty, "IsLoadingMore");

            Content = new StackLayout
            {
                Spacing = 0,
                Children = { posts, loadingMore }
            };
        }
    }
}
