// Stand-in for Rg.Plugins.Popup's Popup entry point: hands the device's back press to the open popups.
using System;
using System.Linq;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// The activity that hosts the popups, set by Init.
        /// </summary>
        public static global::Android.Content.Context Context { get; private set; }

        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Called by the activity before Forms starts: popups are shown over this activity.
        /// </summary>
        public static void Init(global::Android.Content.Context context)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            IsInitialized = true;
        }

        /// <summary>
        /// With a popup open, the top popup gets the back press (and is closed unless it handles
        /// it itself) and true is returned; with none open, <paramref name="backPressedHandler"/>
        /// runs and false is returned.
        /// </summary>
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var popupStack = PopupNavigation.Instance.PopupStack;

            if (popupStack.Count == 0)
            {
                backPressedHandler?.Invoke();
                return false;
            }

            if (!popupStack.Last().SendBackButtonPressed())
                _ = PopupNavigation.Instance.PopAsync();

            return true;
        }
    }
}
