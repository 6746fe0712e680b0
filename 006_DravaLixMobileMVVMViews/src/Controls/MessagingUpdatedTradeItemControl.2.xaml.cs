using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class MessagingUpdatedTradeItemControl : StackLayout
  {
    /// <summary>
    /// Default value is null and binding mode one-way, so a host that binds nothing gets a null
    /// command.
    /// </summary>
    public static readonly BindableProperty TapCommandProperty =
      BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(MessagingUpdatedTradeItemControl));

		/// <summary>
		/// CLR wrapper must only call GetValue/SetValue; bindings bypass it, so logic placed here
		/// would not run.
		/// </summary>
		public ICommand TapCommand
		{
			get => (ICommand)GetValue(TapCommandProperty);
			set => SetValue(TapCommandProperty, value);
		}
	}
}
