using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.Logging;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagingTradeItemControl : StackLayout
    {
        #region Properties

        #region TapCommand
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(MessagingTradeItemControl), defaultValue: default(ICommand));
        /// <summary>
        /// Bindable so the hosting screen supplies the tap behaviour through markup or binding; the
        /// control defines no action of its own and the value is null until one is set.
        /// </summary>
        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }
        #endregion

        #endregion Properties

        #region Constructors


        /// <summary>
        /// Used by the XAML loader, which needs a parameterless constructor; resolves the logger
        /// from the service locator, so that registration must exist first.
        /// </summary>
        public MessagingTradeItemControl() : this(ServiceLocator.Resolve<ILogger<MessagingTradeItemControl>>())
        {
        }

        /// <summary>
        /// The logger argument is accepted but not stored or used here.
        /// </summary>
        public MessagingTradeItemControl(ILogger<MessagingTradeItemControl> iLogger)
        {
            InitializeComponent();
        }

        #endregion Constructors
    }

}
