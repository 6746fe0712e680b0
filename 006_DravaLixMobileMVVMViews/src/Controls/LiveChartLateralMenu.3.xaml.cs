using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class LiveChartLateralMenu : ContentView
    {
        /// <summary>
        /// Backing store for UpdateFilterCommand; defaults to null and binds two-way, so the
        /// control can write a command back to the page.
        /// </summary>
        public static readonly BindableProperty UpdateFilterCommandProperty = BindableProperty.Create(
            nameof(UpdateFilterCommand),
            typeof(ICommand),
            typeof(LiveChartLateralMenu),
            defaultValue: default(ICommand),
            defaultBindingMode: BindingMode.TwoWay
        );
    }
}
