using DravaLix.Mobile.MVVM.Views.Models;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagingEditorialItemControl : Grid {

        public ICommand OpenDetailCommand { get; set; }

        /// <summary>
        /// Registered under the OpenDetailCommand name for XAML bindings; it defaults to null, so
        /// there is no command until the host screen binds one.
        /// </summary>
        public static readonly BindableProperty OpenDetailCommandProperty =
            BindableProperty.Create(nameof(OpenDetailCommand), typeof(ICommand), typeof(MessagingEditorialItemControl), null, BindingMode.OneWay);
    }
}
