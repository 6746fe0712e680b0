using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialRelatedPostItemControl : Grid
    {
        /// <summary>
        /// Registered under the name "OpenDetailCommand" so XAML bindings resolve it; the string
        /// must match the property name. With no default given, the value stays null until bound.
        /// </summary>
        public static readonly BindableProperty OpenDetailCommandProperty =
            BindableProperty.Create("OpenDetailCommand", typeof(ICommand), typeof(MessagingEditorialRelatedPostItemControl));

        /// <summary>
        /// Same pattern; the string name must match for bindings to resolve, and this command is
        /// null until bound.
        /// </summary>
        public static readonly BindableProperty OpenRelatedContentCommandProperty =
            BindableProperty.Create("OpenRelatedContentCommand", typeof(ICommand), typeof(MessagingEditorialRelatedPostItemControl));

        /// <summary>
        /// Bindings call SetValue directly and skip these accessors, so they must stay plain
        /// wrappers with no extra logic.
        /// </summary>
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

        public MessagingEditorialRelatedPostItemControl()
        {
            InitializeComponent();
        }
    }
}
