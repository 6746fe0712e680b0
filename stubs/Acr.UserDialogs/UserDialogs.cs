// Stand-in for Acr.UserDialogs' entry point: the one dialogs instance of the app.
namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new UserDialogsImpl();

        /// <summary>
        /// The activity the dialogs are shown over.
        /// </summary>
        public static Android.App.Activity Activity { get; private set; }

        public static void Init(Android.App.Activity activity)
        {
            Activity = activity;
            Instance = new UserDialogsImpl();
        }
    }
}
