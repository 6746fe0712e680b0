// Stand-in for the Android device that runs the app: it creates MainApplication, launches activities on the main thread's queue, shows the app's dialogs to its caller, who answers them, passes the back key to the top activity and answers the sign-in request as cancelled.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using DravaLix.Mobile.Droid;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost;

public sealed class AndroidDevice
{
    private const string GoogleSignInAction = "com.google.android.gms.auth.GOOGLE_SIGN_IN";

    private readonly List<Activity> activities = new();
    private readonly List<AlertDialog> dialogs = new();
    private PlatformServices platform;

    public Android.App.Application Application { get; private set; }

    /// <summary>
    /// The running activities, the top one last.
    /// </summary>
    public IReadOnlyList<Activity> Activities
    {
        get { lock (activities) return activities.ToList(); }
    }

    /// <summary>
    /// The dialog on top of the screen, or null.
    /// </summary>
    public AlertDialog Dialog
    {
        get { lock (dialogs) return dialogs.LastOrDefault(d => d.IsShowing); }
    }

    /// <summary>
    /// Told of each dialog the app shows.
    /// </summary>
    public event Action<AlertDialog> DialogShown;

    /// <summary>
    /// The user taps <paramref name="choice"/> of the dialog on top of the screen (or, when null,
    /// cancels it with back).
    /// </summary>
    public void Answer(string choice)
    {
        AlertDialog dialog = Dialog ?? throw new InvalidOperationException("No dialog is showing.");
        platform.BeginInvokeOnMainThread(() =>
        {
            if (choice == null)
            {
                dialog.Cancel();
            }
            else
            {
                dialog.Choose(choice);
            }
        });
    }

    /// <summary>
    /// The user presses the back key: the top activity gets it.
    /// </summary>
    public void Back() => platform.BeginInvokeOnMainThread(() => Activities.Last().OnBackPressed());

    /// <summary>
    /// Starts the main thread, creates the application and launches its MainLauncher activity with
    /// the action, data and extras of <paramref name="launchIntent"/> (a plain launch when null).
    /// </summary>
    public void Boot(Intent launchIntent = null)
    {
        platform = PlatformServices.Install();
        ActivityHost.Starting += OnStarting;
        ActivityHost.DialogShown += OnDialogShown;

        Application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        Application.OnCreate();

        Type launcher = typeof(MainApplication).Assembly.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        Intent intent = new Intent(Application, launcher).SetAction(launchIntent?.Action ?? Intent.ActionMain).SetData(launchIntent?.Data);
        if (launchIntent?.Extras != null)
        {
            intent.PutExtras(launchIntent.Extras);
        }

        Application.StartActivity(intent);
    }

    /// <summary>
    /// Pauses, stops and destroys the activities, top first; the main thread stays for the process.
    /// </summary>
    public void Stop()
    {
        ActivityHost.Starting -= OnStarting;
        ActivityHost.DialogShown -= OnDialogShown;
        var done = new ManualResetEventSlim();
        platform.BeginInvokeOnMainThread(() =>
        {
            foreach (Activity activity in Activities.Reverse())
            {
                activity.PerformPause();
                activity.PerformStop();
                activity.PerformDestroy();
            }

            lock (activities) activities.Clear();
            done.Set();
        });
        done.Wait(TimeSpan.FromSeconds(10));
    }

    private void OnDialogShown(Android.App.Dialog dialog)
    {
        if (dialog is AlertDialog alert)
        {
            lock (dialogs)
            {
                dialogs.RemoveAll(d => !d.IsShowing);
                dialogs.Add(alert);
            }

            DialogShown?.Invoke(alert);
        }
    }

    private void OnStarting(Context from, Intent intent)
    {
        if (intent.Action == GoogleSignInAction)
        {
            // No Google account on this device: the sign-in screen comes back cancelled.
            platform.BeginInvokeOnMainThread(() => (from as Activity)?.PerformActivityResult(MainActivity.GoogleSignInResultCode, Result.Canceled, null));
            return;
        }

        if (intent.ComponentType == null)
        {
            Console.WriteLine($"[device] no activity here handles {intent.Action} {intent.Data}");
            return;
        }

        platform.BeginInvokeOnMainThread(() => Launch(intent));
    }

    private void Launch(Intent intent)
    {
        Activity previous = Activities.LastOrDefault();
        previous?.PerformPause();

        Activity activity = Activities.LastOrDefault(a => a.GetType() == intent.ComponentType);
        if (activity != null && intent.ComponentType.GetCustomAttribute<ActivityAttribute>()?.LaunchMode == LaunchMode.SingleTask)
        {
            // The running activity gets the intent while paused, then comes back to the front.
            activity.PerformNewIntent(intent);
        }
        else
        {
            activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            activity.Intent = intent;
            lock (activities) activities.Add(activity);
            activity.PerformCreate(null);
            activity.PerformStart();
        }

        activity.PerformResume();

        if (previous != null && previous != activity)
        {
            previous.PerformStop();
            // A NoHistory activity leaves the stack once another one is shown.
            if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
            {
                previous.PerformDestroy();
                lock (activities) activities.Remove(previous);
            }
        }
    }
}
