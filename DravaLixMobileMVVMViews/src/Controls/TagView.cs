/*
 * Lays out one view per item of a bound list and wraps them into rows from left to right. Each
 * view is created from TagItemTemplate, or from a DataTemplateSelector's choice, and gets its item
 * as BindingContext. Replacing TagItems, or any change raised by an observable list, rebuilds
 * every child through ForceReload. OnMeasure and LayoutChildren both place children one after
 * another and start a new row when the next child would pass the available width, with Spacing
 * between items and between rows. Dispose detaches the list handlers.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class TagView : Layout<View>, IDisposable
    {
        public static readonly BindableProperty TagItemTemplateProperty =
            BindableProperty.Create("TagItemTemplate", typeof(DataTemplate), typeof(TagView));

        /// <summary>
        /// The binding defaults to TwoWay.
        /// </summary>
        public static readonly BindableProperty TagItemsProperty =
           BindableProperty.Create("TagItems", typeof(IList), typeof(TagView), null, BindingMode.TwoWay);

        /// <summary>
        /// The default gap is 6. Changing it forces a new layout pass without rebuilding the
        /// children.
        /// </summary>
        public static readonly BindableProperty SpacingProperty = BindableProperty.Create("Spacing", typeof(double), typeof(TagView), 6d, propertyChanged: (bindable, oldValue, newValue) => ((TagView)bindable).OnSizeChanged());

        public DataTemplate TagItemTemplate
        {
            get { return (DataTemplate)GetValue(TagItemTemplateProperty); }
            set { SetValue(TagItemTemplateProperty, value); }
        }

        public IList TagItems
        {
            get { return (IList)GetValue(TagItemsProperty); }
            set { SetValue(TagItemsProperty, value); }
        }

        public double Spacing
        {
            get { return (double)GetValue(SpacingProperty); }
            set { SetValue(SpacingProperty, value); }
        }

        public TagView()
        {
            // PropertyChanging fires while TagItems still holds the old list, so the handler comes
            // off the old list before PropertyChanged hooks up the new one.
            PropertyChanged += TagViewPropertyChanged;
            PropertyChanging += TagViewPropertyChanging;
        }

        void TagViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == TagItemsProperty.PropertyName)
            {
                var notifyCollection = TagItems as INotifyCollectionChanged;
                if (notifyCollection != null)
                {
                    notifyCollection.CollectionChanged += TagItemsCollectionChanged;
                }
                ForceReload();
            }
        }

        void TagViewPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e)
        {
            if (e.PropertyName == TagItemsProperty.PropertyName)
            {
                var notifyCollection = TagItems as INotifyCollectionChanged;
                if (notifyCollection != null)
                {
                    notifyCollection.CollectionChanged -= TagItemsCollectionChanged;
                }
            }
        }

        /// <summary>
        /// Every kind of change, whether add, remove or reset, discards all children and recreates
        /// them.
        /// </summary>
        void TagItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ForceReload();
        }

        /// <summary>
        /// All children are removed first. A null TagItems therefore leaves the layout empty.
        /// </summary>
        public void ForceReload()
        {
            Children.Clear();

            if (TagItems == null) return;

            foreach (var tagItemViewModel in TagItems)
            {
                View view;
                var selector = TagItemTemplate as DataTemplateSelector;
                if (selector != null)
                {
                    // A selector picks a template for each item; the container argument is passed
                    // as null.
                    view = (View)selector.SelectTemplate(tagItemViewModel, null).CreateContent();
                }
                else
                {
                    // When TagItems is not null and no selector is used, TagItemTemplate must be
                    // set, because CreateContent is called on it.
                    view = (View)TagItemTemplate.CreateContent();
                }

                view.BindingContext = tagItemViewModel;

                Children.Add(view);
            }
        }

        void OnSizeChanged()
        {
            ForceLayout();
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // A positive WidthRequest or HeightRequest caps the constraint it applies to.
            if (WidthRequest > 0)
            {
                widthConstraint = Math.Min(widthConstraint, WidthRequest);
            }

            if (HeightRequest > 0)
            {
                heightConstraint = Math.Min(heightConstraint, HeightRequest);
            }

            // Negative constraints are clamped to 0, and an unbounded constraint stays infinite.
            var internalWidth = Double.IsPositiveInfinity(widthConstraint) ? Double.PositiveInfinity : Math.Max(0, widthConstraint);
            var internalHeight = Double.IsPositiveInfinity(heightConstraint) ? Double.PositiveInfinity : Math.Max(0, heightConstraint);

            return DoHorizontalMeasure(internalWidth, internalHeight);
        }

        /// <summary>
        /// Example: widthConstraint 100, Spacing 6, three children 40 wide and 20 high. The running
        /// width goes 46, then 92; the third child gives 138 &gt; 100, so a second row starts at
        /// 40. The result is width max(40, 92) = 92 and height (20 + 6) × 2 − 6 = 46.
        /// </summary>
        SizeRequest DoHorizontalMeasure(double widthConstraint, double heightConstraint)
        {
            int countRows = 1;

            double widthRequest = 0;

            double heightRequest = 0;
            double minWidth = 0;

            double minHeight = 0;
            double singleRowRequest = 0;

            foreach (var child in Children)
            {
                var sizeRequest = child.Measure(widthConstraint, heightConstraint);

                // Every row is measured at the height of the tallest child of all.
                heightRequest = Math.Max(heightRequest, sizeRequest.Request.Height);

                var widthTmp = widthRequest + sizeRequest.Request.Width + Spacing;
                if (widthTmp > widthConstraint)
                {
                    countRows++;

                    singleRowRequest = Math.Max(widthRequest, singleRowRequest);
                    // A new row starts with the child's width alone. The width of the finished
                    // row, including its trailing spacing, is kept in singleRowRequest.
                    widthRequest = sizeRequest.Request.Width;
                }
                else
                {
                    widthRequest = widthTmp;
                }

                minHeight = Math.Max(minHeight, sizeRequest.Minimum.Height);
                minWidth = Math.Max(minWidth, sizeRequest.Minimum.Width);
            }

            if (countRows > 1)
            {
                widthRequest = Math.Max(widthRequest, singleRowRequest);
                heightRequest = (heightRequest + Spacing) * countRows - Spacing;
            }

            return new SizeRequest(new Size(widthRequest, heightRequest), new Size(minWidth, minHeight));
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            double maxLiniaHeight = 0;
            double cursorLinia = y;

            //position
            var cursorX = x;

            foreach (var child in Children)
            {
                if (!child.IsVisible)
                    continue;

                //get child sizeRequest
                var sizeRequest = child.Measure(width, height);

                var w = sizeRequest.Request.Width;
                var h = sizeRequest.Request.Height;

                // A child that would pass the width moves to a new row that starts at x again.
                if (cursorX + w > width)
                {
                    cursorX = x;
                    // The next row starts below the tallest child of the current row plus Spacing.
                    cursorLinia += maxLiniaHeight + Spacing;
                    maxLiniaHeight = 0;
                }

                maxLiniaHeight = Math.Max(maxLiniaHeight, h);

                var region = new Rectangle(cursorX, cursorLinia, w, h);
                LayoutChildIntoBoundingRegion(child, region);

                // The cursor moves right by the child's width plus Spacing, ready for the next
                // visible child.
                cursorX += region.Width + Spacing;
            }
        }

        /// <summary>
        /// Removes the PropertyChanged handler and the handler on the list TagItems currently
        /// holds.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= TagViewPropertyChanged;

            var notifyCollection = TagItems as INotifyCollectionChanged;
            if (notifyCollection != null)
            {
                notifyCollection.CollectionChanged -= TagItemsCollectionChanged;
            }
        }
    }
}
