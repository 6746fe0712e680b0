// Stand-in for Android.Content, Android.OS, Android.App, Android.Util of Mono.Android: a plain device and host with no Java behind it.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle () { }
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public bool ContainsKey (string key) => values.ContainsKey (key);
		public void PutString (string key, string value) => values [key] = value;
		public string GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public void PutInt (string key, int value) => values [key] = value;
		public int GetInt (string key) => values.TryGetValue (key, out var v) && v is int i ? i : 0;
		public void PutBoolean (string key, bool value) => values [key] = value;
		public ICollection<string> KeySet () => values.Keys;
	}

	public enum BuildVersionCodes
	{
		Lollipop = 21,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		Q = 29,
		R = 30,
		S = 31,
		Tiramisu = 33,
	}

	public static class Build
	{
		/// <summary>
		/// Fixed in this stub: the model is always "Host" and the version always API 33 ("13"),
		/// whereas Android reports those of the running device.
		/// </summary>
		public static string Model => "Host";

		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
			public static string Release => "13";
		}
	}

	/// <summary>The main thread's message loop of the plain device.</summary>
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		public Looper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Looper () { }

		public static Looper MainLooper { get; } = new Looper ();
	}

	/// <summary>Posts work to a queue; callbacks run on the thread pool after their delay.</summary>
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		public Handler () { }
		public Handler (Looper looper) { }
		public Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public bool Post (Action action) => PostDelayed (action, 0);
		public bool Post (Java.Lang.IRunnable r) => PostDelayed (r.Run, 0);
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => PostDelayed (r.Run, delayMillis);

		/// <summary>
		/// In this stub the callback runs on a thread-pool thread once the delay has passed, and
		/// the method always returns true; Android runs it on the handler's looper thread. The
		/// looper passed to the constructor is also ignored here.
		/// </summary>
		public bool PostDelayed (Action action, long delayMillis)
		{
			System.Threading.Tasks.Task.Delay ((int) Math.Max (0, delayMillis)).ContinueWith (_ => action ());
			return true;
		}

	}
}

namespace Android.Content
{
	/// <summary>An app context of the plain device: resources from no package, nothing launched elsewhere.</summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Context ApplicationContext => this;
		public virtual Res.Resources Resources { get; } = new Res.Resources ();
		public virtual Res.AssetManager Assets { get; } = new Res.AssetManager ();
		public virtual string PackageName => "com.dravalix.mobile";
		/// <summary>
		/// Every service name gives null in this stub, while Android returns the named system
		/// service.
		/// </summary>
		public virtual Java.Lang.Object GetSystemService (string name) => null;
		public virtual void StartActivity (Intent intent) => Android.App.ActivityHost.Start (this, intent);
		/// <summary>
		/// Every id gives an empty string here, where Android returns the resource's text or throws
		/// for an unknown id.
		/// </summary>
		public virtual string GetString (int resId) => "";

		public const string InputMethodService = "input_method";
		public const string WindowService = "window";
		public const string NotificationService = "notification";
		public const string ClipboardService = "clipboard";
		public const string ConnectivityService = "connectivity";
	}

	public enum FileCreationMode
	{
		Private = 0,
	}

	[Register ("android/content/SharedPreferences", "", "")]
	public interface ISharedPreferences : IJavaObject
	{
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper (Context baseContext) { BaseContext = baseContext; }
		protected ContextWrapper () { }
		protected ContextWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual Context BaseContext { get; }
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 0x10000000,
		ClearTop = 0x04000000,
		SingleTop = 0x20000000,
		ClearTask = 0x00008000,
		NoAnimation = 0x00010000,
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { ComponentType = type; }
		public Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string Action { get; set; }
		public virtual Android.Net.Uri Data { get; set; }
		public Type ComponentType { get; private set; }
		public virtual ActivityFlags Flags { get; set; }
		public virtual Android.OS.Bundle Extras { get; private set; }

		public virtual Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public virtual Intent PutExtra (string name, string value) { (Extras ??= new Android.OS.Bundle ()).PutString (name, value); return this; }
		public virtual Intent PutExtra (string name, bool value) { (Extras ??= new Android.OS.Bundle ()).PutBoolean (name, value); return this; }
		public virtual Intent PutExtra (string name, int value) { (Extras ??= new Android.OS.Bundle ()).PutInt (name, value); return this; }

		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string ActionMain = "android.intent.action.MAIN";
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		public Resources () { }
		public Resources (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
		public virtual Configuration Configuration { get; } = new Configuration ();
		public static Resources System { get; } = new Resources ();
		/// <summary>
		/// Every name gives 0, which is Android's "not found" answer. Every string or dimension id
		/// gives "" or 0 instead of a resource value or a NotFoundException.
		/// </summary>
		public virtual int GetIdentifier (string name, string defType, string defPackage) => 0;
		public virtual string GetString (int id) => "";
		public virtual int GetDimensionPixelSize (int id) => 0;
	}

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed class Configuration : Java.Lang.Object
	{
		public Configuration () { }
		public Configuration (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
		public AssetManager () { }
		public AssetManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Reads from an Assets folder beside the app's base directory on disk, not from the
		/// package, so a missing file throws FileNotFoundException.
		/// </summary>
		public System.IO.Stream Open (string fileName) => System.IO.File.OpenRead (System.IO.Path.Combine (AppContext.BaseDirectory, "Assets", fileName));
	}

	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object
	{
		/// <summary>
		/// The states are dropped in this stub, so DefaultColor is the first colour, whereas
		/// Android takes the colour whose state set is empty.
		/// </summary>
		public ColorStateList (int [] [] states, int [] colors) { Colors = colors; }
		public ColorStateList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int [] Colors { get; }
		public virtual int DefaultColor => Colors != null && Colors.Length > 0 ? Colors [0] : 0;
		public static ColorStateList ValueOf (Android.Graphics.Color color) => new ColorStateList (new [] { new int [0] }, new int [] { color });
	}

	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object
	{
		public TypedArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void Recycle () { }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		Sensor = 4,
		FullSensor = 10,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x80,
		ScreenLayout = 0x100,
		UiMode = 0x200,
		ScreenSize = 0x400,
		SmallestScreenSize = 0x800,
		Keyboard = 0x10,
		KeyboardHidden = 0x20,
		Locale = 0x4,
		Density = 0x1000,
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		protected Uri () { }
		protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Android throws on a null string; this stub keeps null, and its ToString then gives null.
		/// </summary>
		public static Uri Parse (string uriString) => new StringUri (uriString);

		sealed class StringUri : Uri
		{
			readonly string value;
			public StringUri (string value) { this.value = value; }
			public override string ToString () => value;
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject
	{
		int AttributeCount { get; }
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	internal sealed class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
	{
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int AttributeCount => 0;
	}

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics () { }
		public DisplayMetrics (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>A phone-sized screen of the plain device (xxhdpi).</summary>
		public float Density = 3f;
		public float ScaledDensity = 3f;
		public int WidthPixels = 1080;
		public int HeightPixels = 2340;
		public float Xdpi = 480f;
		public float Ydpi = 480f;
		public int DensityDpi = 480;
	}

	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
		Pt = 3,
		In = 4,
		Mm = 5,
	}

	[Register ("android/util/TypedValue", DoNotGenerateAcw = true)]
	public class TypedValue : Java.Lang.Object
	{
		public TypedValue () { }
		public TypedValue (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Px: return value;
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
			case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
			case ComplexUnitType.In: return value * metrics.Xdpi;
			case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
			}
			return 0;
		}
	}

	/// <summary>Logcat: written to the standard error stream.</summary>
	public static class Log
	{
		/// <summary>
		/// Always returns 0 here, while Android's Log methods return the number of bytes written.
		/// </summary>
		static int Write (string level, string tag, string msg) { Console.Error.WriteLine ($"{level}/{tag}: {msg}"); return 0; }
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);
		public static int Info (string tag, string msg) => Write ("I", tag, msg);
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		public static int Error (string tag, string msg, Java.Lang.Throwable tr) => Write ("E", tag, msg + Environment.NewLine + tr);
	}
}

namespace Android.App
{
	/// <summary>Starts activities of the plain device: the host creates the activity of an intent and runs its OnCreate; it is told of each dialog shown.</summary>
	public static class ActivityHost
	{
		public static event Action<Content.Context, Content.Intent> Starting;
		public static event Action<Dialog> DialogShown;
		internal static void Start (Content.Context from, Content.Intent intent) => Starting?.Invoke (from, intent);
		internal static void ShowDialog (Dialog dialog) => DialogShown?.Invoke (dialog);
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Content.ContextWrapper
	{
		public Application () { }
		protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { Current ??= this; }

		internal static Application Current;

		/// <summary>The app's context: the running application.</summary>
		public static Content.Context Context => Current;

		public virtual void OnCreate () { Current = this; }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Content.ContextWrapper
	{
		public Activity () { }
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Content.Intent Intent { get; set; }
		public virtual Android.Views.Window Window { get; } = new Android.Views.Window ();
		public virtual Application Application => Application.Current;
		public virtual bool IsFinishing { get; private set; }

		protected virtual void OnCreate (OS.Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Content.Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Content.Intent data) { }
		public virtual void OnBackPressed () => Finish ();
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Content.PM.Permission [] grantResults) { }
		public virtual void SetContentView (Android.Views.View view) { }
		public virtual void SetContentView (int layoutResID) { }
		/// <summary>
		/// Only sets IsFinishing in this stub; Android would go on to pause, stop and destroy the
		/// activity.
		/// </summary>
		public virtual void Finish () => IsFinishing = true;
		/// <summary>
		/// Runs the action at once on the calling thread, where Android posts it to the UI thread
		/// when called from another thread.
		/// </summary>
		public virtual void RunOnUiThread (Action action) => action ();
		/// <summary>
		/// The request code is ignored here, and nothing in this stub routes a result back to
		/// OnActivityResult.
		/// </summary>
		public virtual void StartActivityForResult (Content.Intent intent, int requestCode) => StartActivity (intent);

		/// <summary>The host's lifecycle calls.</summary>
		public void PerformCreate (OS.Bundle savedInstanceState) => OnCreate (savedInstanceState);
		public void PerformStart () => OnStart ();
		public void PerformResume () => OnResume ();
		public void PerformPause () => OnPause ();
		public void PerformStop () => OnStop ();
		public void PerformDestroy () => OnDestroy ();
	}

	public enum Result
	{
		Canceled = 0,
		Ok = -1,
		FirstUser = 1,
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public bool Exported { get; set; }
		public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Content.PM.LaunchMode LaunchMode { get; set; }
		public string Name { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool Debuggable { get; set; }
		public string Name { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string [] Categories { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class UsesPermissionAttribute : Attribute
	{
		public UsesPermissionAttribute () { }
		public UsesPermissionAttribute (string name) { Name = name; }
		public string Name { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; }
		public string Value { get; set; }
		public string Resource { get; set; }
	}
}
