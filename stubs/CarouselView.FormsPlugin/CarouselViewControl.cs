// Stand-in for CarouselView.FormsPlugin's CarouselViewControl: shows the item of ItemsSource at Position through
// ItemTemplate (or the template its selector picks), and follows changes of the items and the position.
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace CarouselView.FormsPlugin.Abstractions
{
    public class CarouselViewControl : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(CarouselViewControl),
            propertyChanged: (bindable, oldValue, newValue) => ((CarouselViewControl)bindable).OnItemsSourceChanged((IEnumerable)oldValue, (IEnumerable)newValue));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(CarouselViewControl),
            propertyChanged: (bindable, oldValue, newValue) => ((CarouselViewControl)bindable).ShowCurrentItem());

        public static readonly BindableProperty PositionProperty = BindableProperty.Create(
            nameof(Position), typeof(int), typeof(CarouselViewControl), 0, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((CarouselViewControl)bindable).ShowCurrentItem());

        /// <summary>
        /// Orientation is only stored and nothing here reads it, whereas the plugin lays its pages
        /// out horizontally or vertically by it.
        /// </summary>
        public static readonly BindableProperty OrientationProperty = BindableProperty.Create(
            nameof(Orientation), typeof(CarouselViewOrientation), typeof(CarouselViewControl), CarouselViewOrientation.Horizontal);

        private object shownItem;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public int Position
        {
            get => (int)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        public CarouselViewOrientation Orientation
        {
            get => (CarouselViewOrientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        private void OnItemsSourceChanged(IEnumerable oldItems, IEnumerable newItems)
        {
            if (oldItems is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnItemsChanged;
            if (newItems is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnItemsChanged;

            ShowCurrentItem();
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => ShowCurrentItem();

        /// <summary>
        /// Only the item at Position is built and shown, with no swiping, so Position changes only
        /// when set from code or a binding; the plugin shows a swipeable pager that updates
        /// Position as the user swipes.
        /// </summary>
        private void ShowCurrentItem()
        {
            // A position the items do not (yet) reach shows nothing until they do.
            object item = Position >= 0 ? ItemsSource?.Cast<object>().ElementAtOrDefault(Position) : null;

            if (item == null || ItemTemplate == null)
            {
                shownItem = null;
                Content = null;
                return;
            }

            if (ReferenceEquals(item, shownItem) && Content != null)
                return;

            DataTemplate template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
            object content = template.CreateContent();
            View view = content as View ?? (content as ViewCell)?.View;

            if (view != null)
                view.BindingContext = item;

            shownItem = item;
            Content = view;
        }
    }
}
