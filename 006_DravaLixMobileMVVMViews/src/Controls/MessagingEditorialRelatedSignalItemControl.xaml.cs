using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialRelatedSignalItemControl : Grid
    {
        #region Properties

        public ICommand OpenRelatedContentCommand
        {
            // Reads through the bindable property so a command set by binding or XAML is returned;
            // the cast expects only ICommand values to be stored there.
            get { return (ICommand)GetValue(OpenRelatedContentCommandProperty); }
            set { SetValue(OpenRelatedContentCommandProperty, value); }
        }

        public ICommand OpenDetailCommand
        {
            get { return (ICommand)GetValue(OpenDetailCommandProperty); }
            set { SetValue(OpenDetailCommandProperty, value); }
        }

        public ICommand OpenStrategyCommand
        {
            get { return (ICommand)GetValue(OpenStrategyCommandProperty); }
            set { SetValue(OpenStrategyCommandProperty, value); }
        }

        #endregion

        #region Constructors

        public MessagingEditorialRelatedSignalItemControl()
        {
            // Builds the XAML-declared layout; its named child elements exist only after this
            // call.
            InitializeComponent();
        }

        #endregion
    }
}
