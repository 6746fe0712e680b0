/*
 * Code-behind for a XAML view that adds a bindable DataTemplate property, so the template can be
 * set from markup, styles or data bindings.
 */
using DravaLix.Mobile.MVVM.Views.Base;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Views;

public partial class BookmarksView
{
    /// <summary>
    /// No default value is passed, so the property stays null until something assigns it.
    /// </summary>
    public static readonly BindableProperty DataTemplateProperty = BindableProperty.Create(nameof(DataTemplate), typeof(DataTemplate), typeof(BookmarksView));

    public DataTemplate DataTemplate { get => (DataTemplate)GetValue(DataTemplateProperty); set => SetValue(DataTemplateProperty, value); }

    public BookmarksView() => InitializeComponent();
}
