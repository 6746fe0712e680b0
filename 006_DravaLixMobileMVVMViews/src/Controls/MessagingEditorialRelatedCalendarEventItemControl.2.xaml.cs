using DravaLix.Mobile.MVVM.Views.Converters;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.Controls
{
    public partial class MessagingEditorialRelatedCalendarEventItemControl : Grid
    {
        /// <summary>
        /// Declares the bindable backing for the command that opens the event's detail. With no
        /// default value given, it stays null until bound. Xamarin.Forms matches bindings by the
        /// "OpenDetailCommand" name string, so it must equal the CLR property name.
        /// </summary>
        public static readonly BindableProperty OpenDetailCommandProperty = BindableProperty.Create(
                                                                    "OpenDetailCommand",
                                                                    typeof(ICommand),
                                                                    typeof(MessagingEditorialRelatedCalendarEventItemControl));

        /// <summary>
        /// Backing for the related-content command, also null until bound; its registered name must
        /// equal the CLR property for bindings to resolve.
        /// </summary>
        public static readonly BindableProperty OpenRelatedContentCommandProperty = BindableProperty.Create(
                                                                                                    "OpenRelatedContentCommand",
                                                                                                    typeof(ICommand),
                                                                                                    typeof(MessagingEditorialRelatedCalendarEventItemControl));

    }
}
