/*
 * A Xamarin.Forms view whose markup is compiled at build time, exposing a bindable string AdUnit
 * so XAML bindings can set it.
 */
using DravaLix.Mobile.MVVM.Views.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostAdTemplate : ContentView
    {
        /// <summary>
        /// Registered as "AdUnit" with an empty-string default, so reads return "" rather than null
        /// until a value is set.
        /// </summary>
        public static readonly BindableProperty AdUnitProperty = BindableProperty.Create("AdUnit", typeof(string), typeof(PostAdTemplate), string.Empty);

        public string AdUnit
        {
            get { return (string)GetValue(AdUnitProperty); }
            set { SetValue(AdUnitProperty, value); }
        }

        public PostAdTemplate()
        {
            // Builds the child elements from the compiled XAML, so named children are null before
            // this runs.
            InitializeComponent();
        }
    }
}
