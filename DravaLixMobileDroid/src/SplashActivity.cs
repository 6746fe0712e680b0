/*
 * Launch and deep-link entry activity that forwards to MainActivity on resume. For view intents
 * from the listed hosts it copies the action and the URI, and it copies any extras, such as those
 * MessagingService puts on a notification tap.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using AndroidX.AppCompat.App;

namespace DravaLix.Mobile.Droid
{
    /// <summary>
    /// NoHistory removes the splash from the back stack once MainActivity starts.
    /// </summary>
    [Activity(MainLauncher = true, Theme = "@style/MainTheme.Splash", NoHistory = true)]
    [IntentFilter(new[] { Intent.ActionView },
        Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault },
        DataSchemes = new[] { "https", "http" },
        DataHosts = new[] { "www.dravalix.example", "qa.dravalix.example", "dravalix1.typeform.example" },
        DataPathPrefixes = new[] { "/account/manage-password", "/mobile-app", "/to/"})]
    public class SplashActivity : AppCompatActivity
    {
        protected override void OnResume()
        {
            base.OnResume();

            var intent = new Intent(Android.App.Application.Context, typeof(MainActivity));
            // Other actions, such as the launcher's, are not copied, so MainActivity then starts
            // with no action.
            if (Intent?.Action == Intent.ActionView)
            {
                intent.SetAction(Intent.Action);
                intent.SetData(Intent.Data);
            }

            if (Intent?.Extras != null)
            {
                intent.PutExtras(Intent.Extras);
            }

            // Starts the main activity
            StartActivity(intent);
        }

        // Prevents the user from pressing the back button during initialization
        public override void OnBackPressed()
        {
        }
    }
}
