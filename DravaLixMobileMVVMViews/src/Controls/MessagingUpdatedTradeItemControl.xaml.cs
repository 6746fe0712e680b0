/*
 * A stack layout loaded from compiled XAML that exposes a bindable tap command, so whoever hosts
 * it can supply the action to run.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Microsoft.Extensions.Logging;

using DravaLix.Framework.Abstractions.Services;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagingUpdatedTradeItemControl : StackLayout
    {
        /// <summary>
        /// The default value is null, so no command is attached until a binding or setter supplies
        /// one.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(MessagingUpdatedTradeItemControl), null);
        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        /// <summary>
        /// A parameterless constructor lets XAML create the control; it resolves the logger through
        /// the service locator and then chains to the other constructor.
        /// </summary>
        public MessagingUpdatedTradeItemControl() : this(DravaLix.Framework.Abstractions.Services.ServiceLocator.Resolve<ILogger<MessagingUpdatedTradeItemControl>>()) { }

        public MessagingUpdatedTradeItemControl(ILogger<MessagingUpdatedTradeItemControl> iLogger)
        {
            // Loads the compiled XAML children, so it must run before any of them are accessed.
            InitializeComponent();
        }
    }
}
