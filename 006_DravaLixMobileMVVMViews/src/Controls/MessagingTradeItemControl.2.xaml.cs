using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagingTradeItemControl : StackLayout
    {
        public MessagingTradeItemControl()
        {
            // Loads the compiled XAML layout; child elements declared there exist only after this
            // call.
            InitializeComponent();
        }

        public ICommand TapCommand { get; set; }

        /// <summary>
        /// Registered under the name produced by nameof(TapCommand), so renaming the property also
        /// renames this registration.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(MessagingTradeItemControl));
    }
}
