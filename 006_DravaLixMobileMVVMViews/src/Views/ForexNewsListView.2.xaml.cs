using DravaLix.Mobile.MVVM.Views.Base;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class ForexNewsListView : PostListView
    {
        public ForexNewsListView()
        {
            // Builds the XAML-declared post and ad templates and LatestTemplate selector.
            InitializeComponent();
        }
    }
}
