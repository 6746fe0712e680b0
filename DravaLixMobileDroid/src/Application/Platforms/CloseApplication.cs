using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using Xamarin.Essentials;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class CloseApplication : ICloseApplication
    {
        /// <summary>
        /// Finishes every activity of the app's task.
        /// </summary>
        public void Close()
        {
            Platform.CurrentActivity?.FinishAffinity();
        }
    }
}
