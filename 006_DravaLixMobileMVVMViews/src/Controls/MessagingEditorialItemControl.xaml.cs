using System.Windows.Input;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialItemControl : Grid
    {
        /// <summary>
        /// Bindings set the value through SetValue directly and bypass this setter, so add no logic
        /// here.
        /// </summary>
        public ICommand OpenDetailCommand 
        {
            get
            {
                var property = (ICommand)GetValue(OpenDetailCommandProperty);

                return property;
            }
            set
            {
                SetValue(OpenDetailCommandProperty, value);
            }
        }

        public MessagingEditorialItemControl()
        {
            InitializeComponent();
        }
    }
}
