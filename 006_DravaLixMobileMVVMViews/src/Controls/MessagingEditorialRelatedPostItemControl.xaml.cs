using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialRelatedPostItemControl : Grid
    {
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
