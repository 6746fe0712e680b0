// Stand-in for the Xamarin Community Toolkit's Expander: a header that, when tapped, shows or hides the content below it.
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    [ContentProperty(nameof(Content))]
    public class Expander : StackLayout
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(
            nameof(Header), typeof(View), typeof(Expander),
            propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable).OnHeaderChanged((View)oldValue, (View)newValue));

        public static readonly BindableProperty ContentProperty = BindableProperty.Create(
            nameof(Content), typeof(View), typeof(Expander),
            propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable).OnContentChanged());

        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(
            nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable).OnIsExpandedChanged());

        /// <summary>
        /// Follows IsExpanded; a binding on it receives every step (one way to the source).
        /// </summary>
        public static readonly BindableProperty StateProperty = BindableProperty.Create(
            nameof(State), typeof(ExpandState), typeof(Expander), ExpandState.Collapsed, BindingMode.OneWayToSource);

        private readonly TapGestureRecognizer headerTap;

        public Expander()
        {
            Spacing = 0;
            headerTap = new TapGestureRecognizer { Command = CommandFactory.Create(() => IsExpanded = !IsExpanded) };
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public ExpandState State
        {
            get => (ExpandState)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        private void OnHeaderChanged(View oldHeader, View newHeader)
        {
            oldHeader?.GestureRecognizers.Remove(headerTap);
            newHeader?.GestureRecognizers.Add(headerTap);
            Rebuild();
        }

        private void OnContentChanged()
        {
            if (Content != null)
                Content.IsVisible = IsExpanded;
            Rebuild();
        }

        private void Rebuild()
        {
            Children.Clear();
            if (Header != null)
                Children.Add(Header);
            if (Content != null)
                Children.Add(Content);
        }

        /// <summary>
        /// Content is shown or hidden at once, and State steps through Expanding to Expanded (or
        /// Collapsing to Collapsed) within this one call; the toolkit's Expander animates the
        /// content's height between those steps.
        /// </summary>
        private void OnIsExpandedChanged()
        {
            bool expanding = IsExpanded;

            State = expanding ? ExpandState.Expanding : ExpandState.Collapsing;

            if (Content != null)
                Content.IsVisible = expanding;

            State = expanding ? ExpandState.Expanded : ExpandState.Collapsed;
        }
    }
}
