/*
 * Makes the control visible once a History sequence with items is bound: setting the History
 * bindable property fires a static change callback, which calls UpdateVisibility on the instance,
 * and that method only ever turns IsVisible on.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class CalendarHistoricalDataControl : ContentView
    {
     
        #region [BL] - BindableProperties
        /// <summary>
        /// One-way bindable property with a null default; propertyChanged runs on each value
        /// change, whether from a binding or the History setter.
        /// </summary>
        public static readonly BindableProperty HistoryProperty =
           BindableProperty.Create(
               "History",
               typeof(IEnumerable<History>),
               typeof(CalendarHistoricalDataControl),
               default(IEnumerable<History>),
               BindingMode.OneWay,
               propertyChanged: OnHistoricalPropertyChanged);

        private static void OnHistoricalPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The callback is static, so the cast recovers the control whose value changed.
            if (bindable is CalendarHistoricalDataControl controlBase)
            {
                controlBase.UpdateVisibility();
            }
        }
        #endregion

        #region [BL] - Public Properties
        public IEnumerable<History> History
        {
            get { return (IEnumerable<History>)GetValue(HistoryProperty); }
            set { SetValue(HistoryProperty, value); }
        }
        #endregion

        #region [BL] - Private methods
        private void UpdateVisibility()
        {
            // Returning here leaves IsVisible as it was, so a later null or empty value does not
            // hide the control again.
            if (History.IsNullOrEmpty())
            {
                return;
            }

            IsVisible = true;
        }
        #endregion
        
        #region [BL] - Constructor
        public CalendarHistoricalDataControl()
        {
            // Loads the XAML-defined layout of this partial class.
            InitializeComponent();
        }
        #endregion 
    }
}
