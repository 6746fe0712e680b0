/*
 * Code-behind for a compiled XAML view whose tap handler flips the checked state of its
 * RadioButton member.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangePremiumSubscriptionTemplate : ContentView
    {
        public ChangePremiumSubscriptionTemplate()
        {
            InitializeComponent();
        }

        private void OnTapped(object sender, EventArgs e)
        {
            // Negating rather than setting true lets a second tap uncheck it.
            RadioButton.IsChecked = !RadioButton.IsChecked;
        }
    }
}
