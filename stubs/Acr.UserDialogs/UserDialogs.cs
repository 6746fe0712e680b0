// Stand-in for Acr.UserDialogs' entry point: the one dialogs instance of the app.
using Android.App;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; private set; } = new UserDialogsImpl();

        /// <summary>
        /// The dialogs show on Xamarin.Forms pages, so the activity is not needed to show them.
        /// </summary>
        public static void Init(Activity activity)
        {
            Instance = new UserDialogsImpl();
        }
    }
}
