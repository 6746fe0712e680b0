// Stand-in for Rg.Plugins.Popup's PopupNavigation: the one popup stack of the app.
using Rg.Plugins.Popup.IoC;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance => PopupContainer.Navigation;
    }
}
