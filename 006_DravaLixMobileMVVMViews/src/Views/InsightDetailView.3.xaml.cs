namespace DravaLix.Mobile.MVVM.Views.Views
{
    using DravaLix.Mobile.MVVM.Views.Base;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Represents the insights views.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsightDetailView : BaseContentPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InsightDetailView"/> class.
        /// </summary>
        public InsightDetailView() => InitializeComponent();

        /// <summary>
        /// Hides the navigation back button when the binding context changes.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            // Call the base first so bound properties refresh before the navigation setting is
            // applied.
            base.OnBindingContextChanged();

            // Runs on every binding context change, not only once, so the back button stays hidden
            // for any view model assigned later; HasBackButton is an attached property read by the
            // enclosing NavigationPage.
            this.SetValue(NavigationPage.HasBackButtonProperty, false);
        }
    }
}
