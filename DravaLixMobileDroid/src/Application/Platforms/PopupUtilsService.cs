/*
 * Forwards a back-button press, with its handler, to Rg.Plugins.Popup and returns the plugin's
 * boolean result.
 */
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using System;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class PopupUtilsService : IPopupUtilsService
    {
        public bool SendBackPressed(Action handler) => Rg.Plugins.Popup.Popup.SendBackPressed(handler);
    }
}
