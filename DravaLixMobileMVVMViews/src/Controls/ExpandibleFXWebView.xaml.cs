/*
 * A Grid control whose row height switches between a fixed 110 units and automatic sizing that
 * fits its content, with an HTML source exposed as a bindable property. A button click flips
 * IsExpanded, and that property's change callback resizes the row, so a value set through a
 * binding resizes it the same way.
 */
using System;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class ExpandibleFXWebView : Grid
    {
        public HtmlWebViewSource Html
        {
            get => (HtmlWebViewSource)GetValue(HtmlProperty);
            set => SetValue(HtmlProperty, value);
        }
        public static readonly BindableProperty HtmlProperty = BindableProperty.Create("Html", typeof(HtmlWebViewSource), typeof(ExpandibleFXWebView), default(HtmlWebViewSource), defaultBindingMode: BindingMode.OneWay);

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        /// <summary>
        /// The callback does not run for the default false, so the row keeps its markup height
        /// until IsExpanded first changes.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create("IsExpanded", typeof(bool), typeof(ExpandibleFXWebView), false, defaultBindingMode: BindingMode.OneWay, propertyChanged: IsExpandedChanged);

        private bool isExpanded;

        public ExpandibleFXWebView()
        {

            InitializeComponent();
        }


        static void IsExpandedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ExpandibleFXWebView pView = (ExpandibleFXWebView)bindable;
            pView.UpdateRowHeight();
        }

        void UpdateRowHeight()
        {
            // Auto lets the row grow to fit its content, while 110 limits it to a fixed height.
            expandibleRow.Height = IsExpanded ? GridLength.Auto : 110;
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            IsExpanded = !IsExpanded;
        }

        
    }
}
