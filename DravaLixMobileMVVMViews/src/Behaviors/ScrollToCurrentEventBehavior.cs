/*
 * Scrolls a grouped calendar list to the "now" marker each time its ItemsSource is replaced. Each
 * CalendarDayModel is treated as a group of EventDateModel items. Searching the groups in order,
 * the first item flagged ShowNowSeparator decides the scroll target.
 */
using DravaLix.Mobile.MVVM.Models;
using DravaLix.Mobile.MVVM.Views.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Behaviors
{
    public class ScrollToCurrentEventBehavior : BehaviorBase<FXCollectionView>
    {
        protected override void OnAttachedTo(FXCollectionView fxCollectionview)
        {
            base.OnAttachedTo(fxCollectionview);

            fxCollectionview.PropertyChanged += Bindable_PropertyChanged;
        }

        protected override void OnDetachingFrom(FXCollectionView fxCollectionview)
        {
            base.OnDetachingFrom(fxCollectionview);

            fxCollectionview.PropertyChanged -= Bindable_PropertyChanged;
        }

        void Bindable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ItemsSource replacements matter here. The cast below assumes the source is a
            // sequence of CalendarDayModel.
            if (e.PropertyName != ItemsView.ItemsSourceProperty.PropertyName) return;

            IEnumerable<CalendarDayModel> calendarDayList = (IEnumerable<CalendarDayModel>)AssociatedObject.ItemsSource;
            if (calendarDayList.IsNullOrEmpty()) return;

            // groupIndex counts every group, null ones included, so it matches the group's
            // position in the source. Example: a flag at item 2 of the third day gives ScrollTo(2,
            // groupIndex: 2).
            int groupIndex = 0;
            foreach (CalendarDayModel calendarDay in calendarDayList)
            {
                EventDateModel eventDate = calendarDay?.FirstOrDefault(x => x.ShowNowSeparator);
                if (eventDate != null)
                {
                    int index = calendarDay.IndexOf(eventDate);

                    // The scroll is posted to the main thread rather than run inline. The loop
                    // breaks right after, so only one scroll is queued and the captured indices
                    // stay fixed.
                    Device.BeginInvokeOnMainThread(() => {
                        AssociatedObject.ScrollTo(index, groupIndex: groupIndex, position: ScrollToPosition.Start, animate: false);
                    });
                    break;
                }
                groupIndex++;
            }
        }
    }
}
