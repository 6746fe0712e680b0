using Xamarin.Forms;

using DravaLix.Mobile.MVVM.Views.Controls;

namespace DravaLix.Mobile.MVVM.Views.Views
{
    public partial class SignalsMessagingView : Base.BaseContentPage
    {
        /// <summary>
        /// Each message row gets its own control from this factory, and its BindingContext is the
        /// message itself, so the commands are read from MessagingV's BindingContext, the page view
        /// model, instead.
        /// </summary>
        private DataTemplate CreateEditorialItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var item = new MessagingEditorialItemControl();
                item.SetBinding(MessagingEditorialItemControl.ImageTapCommandProperty,
                    new Binding("BindingContext.OpenImageCommand", source: MessagingV));
                item.SetBinding(MessagingEditorialItemControl.OpenLinkCommandProperty,
                    new Binding("BindingContext.OpenLinkCommand", source: MessagingV));
                // Only editorial rows bind a tap command; tapping the row opens the signal.
                item.SetBinding(MessagingEditorialItemControl.TapCommandProperty,
                    new Binding("BindingContext.OpenSignalCommand", source: MessagingV));
                return item;
            });
        }

        private DataTemplate CreateExpanderItemTemplate()
        {
            // Expander rows bind no TapCommand, so tapping the row itself calls nothing on the
            // view model.
            return new DataTemplate(() =>
            {
                var item = new MessagingExpanderItemControl();
                item.SetBinding(MessagingExpanderItemControl.ImageTapCommandProperty,
                    new Binding("BindingContext.OpenImageCommand", source: MessagingV));
                item.SetBinding(MessagingExpanderItemControl.OpenLinkCommandProperty,
                    new Binding("BindingContext.OpenLinkCommand", source: MessagingV));
                return item;
            });
        }
    }
}
