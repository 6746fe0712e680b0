// Stand-in for Rg.Plugins.Popup's service container: holds the one popup navigation the app shares.
using System;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup.IoC
{
    internal static class PopupContainer
    {
        private static readonly Lazy<IPopupNavigation> navigation = new(() => new PopupNavigationImpl());

        public static IPopupNavigation Navigation => navigation.Value;
    }
}
