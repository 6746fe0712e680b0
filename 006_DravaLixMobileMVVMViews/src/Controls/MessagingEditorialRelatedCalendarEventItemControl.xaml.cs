using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialRelatedCalendarEventItemControl : Grid
    {
        /// <summary>
        /// Registered under the CLR property name so XAML bindings resolve it. The null default
        /// leaves the detail action unset until a hosting screen binds a command.
        /// </summary>
        public static readonly BindableProperty OpenDetailCommandProperty =
            BindableProperty.Create(nameof(OpenDetailCommand), typeof(ICommand),
                                    typeof(MessagingEditorialRelatedCalendarEventItemControl),
                                    null);

        public static readonly BindableProperty OpenRelatedContentCommandProperty =
            BindableProperty.Create(nameof(OpenRelatedContentCommand), typeof(ICommand),
                                    typeof(MessagingEditorialRelatedCalendarEventItemControl),
                                    null);

        public ICommand OpenRelatedContentCommand
        {
            get => (ICommand)GetValue(OpenRelatedContentCommandProperty);
            set => SetValue(OpenRelatedContentCommandProperty, value);
        }

        public ICommand OpenDetailCommand
        {
            get => (ICommand)GetValue(OpenDetailCommandProperty);
            set => SetValue(OpenDetailCommandProperty, value);
        }

        public MessagingEditorialRelatedCalendarEventItemControl()
        {
            // Loads the XAML markup. Named child elements exist only after this call.
            InitializeComponent();
        }
    }
}
