/*
 * Page that exposes a bindable data template and, when its reselect command runs, jumps its post
 * list back to the first item.
 */
using DravaLix.Mobile.MVVM.Commands;
using DravaLix.Mobile.MVVM.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostListSimpleView : BaseContentPage
    {
        /// <summary>
        /// Defaults to null with one-way binding, so the page reads a template set in XAML or by a
        /// binding but never writes it back.
        /// </summary>
        public static readonly BindableProperty LatestTemplateProperty =
            BindableProperty.Create(
                propertyName: nameof(LatestTemplate),
                returnType: typeof(DataTemplate),
                declaringType: typeof(PostListSimpleView),
                defaultValue: null,
               defaultBindingMode: BindingMode.OneWay);


        public DataTemplate LatestTemplate
        {
            get => (DataTemplate)GetValue(LatestTemplateProperty);
            set => SetValue(LatestTemplateProperty, value);
        }

        public PostListSimpleView()
        {
            InitializeComponent();


            TabReselectedCommand = new DelegateCommand(OnTabReselected);

        }

        private void OnTabReselected()
        {
            // Index 0 is the first item, and MakeVisible without animation jumps there at once, so
            // a list scrolled to item 40 lands straight at the top.
            PostsCollection.ScrollTo(0, position: ScrollToPosition.MakeVisible, animate: false);
        }
    }
}
