/*
 * Hides the soft keyboard for the activity in front and then clears focus from its window's decor
 * view.
 */
using Android.Content;
using Android.Views.InputMethods;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class KeyboardService : IKeyboardService
    {
        public void HideKeyboard()
        {
            var context = Android.App.Application.Context;
            var inputService = context.GetSystemService(Context.InputMethodService) as InputMethodManager;

            if (inputService != null)
            {
                // The keyboard belongs to the window of the activity in front.
                var activity = Platform.CurrentActivity;
                if (activity != null)
                {
                    // When no view has focus, a null token is passed to the input manager.
                    var token = activity.CurrentFocus != null ? activity.CurrentFocus.WindowToken : null;
                    inputService.HideSoftInputFromWindow(token, HideSoftInputFlags.None);

                    // Clears focus after hiding the keyboard so that no input view still holds
                    // focus.
                    activity.Window?.DecorView?.ClearFocus();
                }
            }
        }
    }
}
