/*
 * Extends CollectionView so a view model can drive scrolling through two-way bindable properties.
 * Setting ScrolledPosition or ScrolledObject scrolls to that index or item, after any parent
 * RefreshView stops refreshing, and then resets the property to null so the same value can be
 * requested again. CanScrollDown flows back to the view model from the first visible index on each
 * scroll and after each index scroll. When the items are a SignalModel list, the target signal's
 * IsFocused is cleared three seconds after scrolling.
 */
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public class FXCollectionView : CollectionView
    {
        /// <summary>
        /// CanScrollDown is true only past this index: a first visible index of 2 gives true, and 1
        /// gives false.
        /// </summary>
        private const int ScrollDownMinimumIndex = 1;
        /// <summary>
        /// Null means no pending request, and the handler ignores null and negative values.
        /// </summary>
        public static readonly BindableProperty ScrolledPositionProperty = BindableProperty.Create(
            nameof(ScrolledPosition),
            typeof(int?),
            typeof(FXCollectionView),
            default(int?),
            BindingMode.TwoWay,
            propertyChanged: ScrollPositionChanged);

        public static readonly BindableProperty ScrolledObjectProperty = BindableProperty.Create(
            nameof(ScrolledObject),
            typeof(object),
            typeof(FXCollectionView),
            default,
            BindingMode.TwoWay,
            propertyChanged: ScrollObjectChanged);

        /// <summary>
        /// OneWayToSource means the control writes this value and the view model only reads it.
        /// </summary>
        public static readonly BindableProperty CanScrollDownProperty = BindableProperty.Create(
            nameof(CanScrollDown),
            typeof(bool),
            typeof(FXCollectionView),
            default,
            BindingMode.OneWayToSource);

        public bool CanScrollDown
        {
            get => (bool)GetValue(CanScrollDownProperty);
            set => SetValue(CanScrollDownProperty, value);
        }
        public int? ScrolledPosition
        {
            get => (int?)GetValue(ScrolledPositionProperty);
            set => SetValue(ScrolledPositionProperty, value);
        }

        public object ScrolledObject
        {
            get => GetValue(ScrolledObjectProperty);
            set => SetValue(ScrolledObjectProperty, value);
        }

        public FXCollectionView()
        {
            Scrolled += OnScrolled;
        }

        private void OnScrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            CanScrollDown = e.FirstVisibleItemIndex > ScrollDownMinimumIndex;
        }

        /// <summary>
        /// This is async void, so the setter does not wait for it. The try block sends ScrollTo and
        /// focus-reset failures to the logger, but the wait loop runs outside it.
        /// </summary>
        private static async void ScrollPositionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not FXCollectionView collectionView ||
                newValue is not int position ||
                position < 0)
                return;

            // Polls the direct parent every 20 ms while it is refreshing so the scroll applies to
            // the refreshed items. There is no timeout.
            var refreshView = collectionView.Parent as RefreshView;
            if (refreshView != null)
            {
                while (refreshView.IsRefreshing)
                {
                    await Task.Delay(20);

                }
            }
            try
            {
                // Position 0 jumps without animation, and any later index animates.
                collectionView.ScrollTo(position, position: ScrollToPosition.Center, animate: position > 0);
                if (collectionView.ItemsSource is IList<SignalModel> signals)
                {
                    await Task.Delay(TimeSpan.FromSeconds(3));

                    // ElementAtOrDefault yields null if the list shrank during the delay, so an
                    // out-of-range index is skipped.
                    var signal = signals.ElementAtOrDefault(position);
                    if (signal != null)
                        signal.IsFocused = false;
                }
                // Resetting to null re-enters this callback, where the guard returns, and lets the
                // same index be requested again.
                collectionView.ScrolledPosition = null;
                collectionView.CanScrollDown = position > ScrollDownMinimumIndex;
            }
            catch (Exception ex)
            {
                var logger = ServiceLocator.Resolve<ILogger<FXCollectionView>>();
                logger?.LogError(ex, ex.Message);
            }
        }

        /// <summary>
        /// Same flow by item instead of index, aligned to the end, without animation or exception
        /// handling.
        /// </summary>
        private static async void ScrollObjectChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is FXCollectionView collectionView && newValue != null)
            {
                var refreshView = collectionView.Parent as RefreshView;
                if (refreshView != null)
                {
                    while (refreshView.IsRefreshing)
                    {
                        await Task.Delay(20);

                    }
                }
                collectionView.ScrollTo(newValue, position: ScrollToPosition.End, animate: false);

                // Clearing re-triggers this callback with null, which the null check skips.
                collectionView.ScrolledObject = null;
            }
        }
    }
}
