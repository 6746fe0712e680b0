// Stand-in for Acr.UserDialogs' entry point: the one dialogs instance of the app.
namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new UserDialogsImpl();
    }
}
