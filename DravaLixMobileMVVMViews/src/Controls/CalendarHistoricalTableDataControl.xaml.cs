/*
 * Shows a date-sorted history in pages of five. Setting History fires OnHistoryDataChanged. That
 * call rebuilds HistoryDataForGrid from a newest-first copy of History, keeping the first page.
 * ShowMoreClicked then appends the next page from that same copy. orderedHistoryIndex links the
 * two methods: it counts the items shown so far and marks where the next page starts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class CalendarHistoricalTableDataControl : ContentView
    {      
        /// <summary>
        /// Page size for both the initial fill and each show-more step.
        /// </summary>
        private const  int FrameHistory = 5;
        /// <summary>
        /// Number of sorted items already in the grid, which is also the start index for the next
        /// GetRange.
        /// </summary>
        private int orderedHistoryIndex;
        /// <summary>
        /// History sorted by DateUtc descending; stays null until a non-empty History has been set.
        /// </summary>
        private List<History> descendantOrderedHistory;
        
        public IEnumerable<History> History
        {
            get => (IEnumerable<History>)GetValue(HistoryProperty);
            set => SetValue(HistoryProperty, value);
        }

        public ObservableCollection<History> HistoryDataForGrid
        {
            get => (ObservableCollection<History>)GetValue(HistoryDataForGridProperty);
            set => SetValue(HistoryDataForGridProperty, value);
        }
        
        public static readonly BindableProperty HistoryProperty =
            BindableProperty.Create(nameof(History), typeof(IEnumerable<History>),
                typeof(CalendarHistoricalTableDataControl), default(IEnumerable<History>),propertyChanged:OnHistoryDataChanged, defaultBindingMode: BindingMode.OneWay);
        
        public static readonly BindableProperty HistoryDataForGridProperty =
            BindableProperty.Create(nameof(HistoryDataForGrid), typeof(ObservableCollection<History>),
                typeof(CalendarHistoricalDataControl), default(ObservableCollection<History>),defaultBindingMode: BindingMode.OneWay);

        public CalendarHistoricalTableDataControl()
        {
            InitializeComponent();
            // The bindable default is null, so the collection is created here before any Clear or
            // Add.
            HistoryDataForGrid = new ObservableCollection<History>();
        }

        private static void OnHistoryDataChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((CalendarHistoricalTableDataControl)bindable).GenerateOrderedHistoryData();
        }

        private void GenerateOrderedHistoryData()
        {
            HistoryDataForGrid.Clear();
            orderedHistoryIndex = 0;

            if (History.IsNullOrEmpty())
            {
                return;
            }

            descendantOrderedHistory = History.OrderByDescending(c => c.DateUtc).ToList();
            // Takes the smaller of the page size and the item count, so three items give three.
            int historyQuantity = descendantOrderedHistory.Count > FrameHistory ? FrameHistory : descendantOrderedHistory.Count;
            
            foreach (History item in descendantOrderedHistory.Take(historyQuantity))
            {
                HistoryDataForGrid.Add(item);
                orderedHistoryIndex++;
            }
        }

        private void ShowMoreClicked(object sender, EventArgs e)
        {
            // Stops once the grid holds as many items as History.
            if(History == null || descendantOrderedHistory == null || HistoryDataForGrid.Count == History.Count())
            {
                return;
            }
            
            // For twelve items at index 10, 10+5 exceeds 12, so only 12-10=2 items are added.
            int maximumHistoryToShow = orderedHistoryIndex + FrameHistory > descendantOrderedHistory.Count ? descendantOrderedHistory.Count - orderedHistoryIndex : FrameHistory;

            foreach (History item in descendantOrderedHistory.GetRange(orderedHistoryIndex, maximumHistoryToShow))
            {
                HistoryDataForGrid.Add(item);
                orderedHistoryIndex++;
            }
        }
    }
}
