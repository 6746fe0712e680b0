// Stand-in for Google Play services (tasks, availability, Mobile Ads, Google sign-in) on a plain device: services available, ads load nothing, sign-in gives no account.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Tasks
{
	/// <summary>A completed Play services task: its result, or the exception it failed with.</summary>
	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public class Task : Java.Lang.Object
	{
		readonly Java.Lang.Object result;

		internal Task (Java.Lang.Object result, Java.Lang.Exception exception)
		{
			this.result = result;
			Exception = exception;
		}

		protected Task (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual bool IsSuccessful => Exception == null;
		public virtual Java.Lang.Exception Exception { get; }

		/// <summary>The result; a failed task throws a RuntimeExecutionException around its exception.</summary>
		public virtual Java.Lang.Object Result => Exception == null ? result : throw new RuntimeExecutionException (Exception);
	}

	public static class Tasks
	{
		public static Task ForResult (Java.Lang.Object result) => new Task (result, null);
		public static Task ForException (Java.Lang.Exception exception) => new Task (null, exception);
	}

	[Register ("com/google/android/gms/tasks/RuntimeExecutionException", DoNotGenerateAcw = true)]
	public class RuntimeExecutionException : Java.Lang.Exception
	{
		public RuntimeExecutionException (Java.Lang.Throwable cause) : base (cause?.Message, cause) { }
	}
}

namespace Android.Gms.Extensions
{
	/// <summary>Awaiting a Play services task.</summary>
	public static class TasksExtensions
	{
		public static System.Threading.Tasks.Task<Java.Lang.Object> AsAsync (this Android.Gms.Tasks.Task task)
			=> task.IsSuccessful ? System.Threading.Tasks.Task.FromResult (task.Result) : System.Threading.Tasks.Task.FromException<Java.Lang.Object> (task.Exception);

		public static TaskAwaiter<Java.Lang.Object> GetAwaiter (this Android.Gms.Tasks.Task task) => task.AsAsync ().GetAwaiter ();
	}
}

namespace Android.Gms.Common
{
	public static class ConnectionResult
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
		public const int ServiceVersionUpdateRequired = 2;
		public const int ServiceDisabled = 3;
		public const int ServiceInvalid = 9;
	}

	/// <summary>Play services on this device: the stand-ins here, so available.</summary>
	[Register ("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
	public class GoogleApiAvailability : Java.Lang.Object
	{
		GoogleApiAvailability () { }
		protected GoogleApiAvailability (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();

		/// <summary>
		/// This stub always returns Success. The real check returns a code such as ServiceMissing
		/// or ServiceVersionUpdateRequired when Play services are absent or out of date on the
		/// device.
		/// </summary>
		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;

		/// <summary>Missing, outdated or disabled services the user can install, update or enable.</summary>
		public virtual bool IsUserResolvableError (int errorCode)
			=> errorCode == ConnectionResult.ServiceMissing || errorCode == ConnectionResult.ServiceVersionUpdateRequired || errorCode == ConnectionResult.ServiceDisabled;

		public virtual string GetErrorString (int errorCode)
		{
			switch (errorCode) {
			case ConnectionResult.Success: return "SUCCESS";
			case ConnectionResult.ServiceMissing: return "SERVICE_MISSING";
			case ConnectionResult.ServiceVersionUpdateRequired: return "SERVICE_VERSION_UPDATE_REQUIRED";
			case ConnectionResult.ServiceDisabled: return "SERVICE_DISABLED";
			case ConnectionResult.ServiceInvalid: return "SERVICE_INVALID";
			default: return "UNKNOWN_ERROR_CODE(" + errorCode + ")";
			}
		}
	}
}

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/ApiException", DoNotGenerateAcw = true)]
	public class ApiException : Java.Lang.Exception
	{
		public ApiException (int statusCode, string message) : base (statusCode + ": " + message) { StatusCode = statusCode; }
		public int StatusCode { get; }
	}
}

namespace Android.Gms.Ads
{
	[Register ("com/google/android/gms/ads/MobileAds", DoNotGenerateAcw = true)]
	public static class MobileAds
	{
		public static bool IsInitialized { get; private set; }
		public static void Initialize (Context context) => IsInitialized = true;
	}

	[Register ("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
	public class AdRequest : Java.Lang.Object
	{
		public const int ErrorCodeInternalError = 0;
		public const int ErrorCodeInvalidRequest = 1;
		public const int ErrorCodeNetworkError = 2;
		public const int ErrorCodeNoFill = 3;

		protected AdRequest (IEnumerable<string> keywords) { Keywords = new List<string> (keywords); }
		protected AdRequest (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public IList<string> Keywords { get; }

		[Register ("com/google/android/gms/ads/AdRequest$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly List<string> keywords = new List<string> ();

			public Builder () { }
			protected Builder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public virtual Builder AddKeyword (string keyword) { keywords.Add (keyword); return this; }
			public virtual AdRequest Build () => new AdRequest (keywords);
		}
	}

	[Register ("com/google/android/gms/ads/LoadAdError", DoNotGenerateAcw = true)]
	public class LoadAdError : Java.Lang.Object
	{
		public LoadAdError (int code, string message, string domain)
		{
			Code = code;
			Message = message;
			Domain = domain;
		}

		public int Code { get; }
		public string Message { get; }
		public string Domain { get; }

		/// <summary>What every request gets here: no ad to show.</summary>
		internal static LoadAdError NoFill () => new LoadAdError (AdRequest.ErrorCodeNoFill, "No ad to show.", "com.google.android.gms.ads");

		public override string ToString () => $"Code: {Code}, Message: {Message}, Domain: {Domain}";
	}

	[Register ("com/google/android/gms/ads/AdSize", DoNotGenerateAcw = true)]
	public sealed class AdSize : Java.Lang.Object
	{
		public AdSize (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }
		public int Height { get; }
	}

	/// <summary>An ad view's events; the failure with an error also reaches the older overload with its code.</summary>
	[Register ("com/google/android/gms/ads/AdListener", DoNotGenerateAcw = true)]
	public abstract class AdListener : Java.Lang.Object
	{
		protected AdListener () { }
		protected AdListener (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual void OnAdClicked () { }
		public virtual void OnAdClosed () { }
		public virtual void OnAdFailedToLoad (LoadAdError error) => OnAdFailedToLoad (error?.Code ?? 0);
		public virtual void OnAdFailedToLoad (int errorCode) { }
		public virtual void OnAdImpression () { }
		public virtual void OnAdLeftApplication () { }
		public virtual void OnAdLoaded () { }
		public virtual void OnAdOpened () { }
	}

	/// <summary>A banner: loading asks for an ad and reports that none came.</summary>
	[Register ("com/google/android/gms/ads/BaseAdView", DoNotGenerateAcw = true)]
	public abstract class BaseAdView : Android.Widget.FrameLayout
	{
		protected BaseAdView (Context context) : base (context) { }
		protected BaseAdView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string AdUnitId { get; set; }
		public virtual AdListener AdListener { get; set; }

		public virtual void LoadAd (AdRequest request)
		{
			if (string.IsNullOrEmpty (AdUnitId))
				throw new Java.Lang.IllegalStateException ("The ad unit ID must be set on AdView before loadAd is called.");
			// This stub reports no fill for every request, at once and on the calling thread. The
			// Mobile Ads SDK requests an ad over the network and calls the listener later, with
			// OnAdLoaded when an ad is filled.
			AdListener?.OnAdFailedToLoad (LoadAdError.NoFill ());
		}
	}
}

namespace Android.Gms.Ads.AdManager
{
	[Register ("com/google/android/gms/ads/admanager/AdManagerAdRequest", DoNotGenerateAcw = true)]
	public sealed class AdManagerAdRequest : Android.Gms.Ads.AdRequest
	{
		AdManagerAdRequest (IEnumerable<string> keywords) : base (keywords) { }

		[Register ("com/google/android/gms/ads/admanager/AdManagerAdRequest$Builder", DoNotGenerateAcw = true)]
		public new sealed class Builder : Java.Lang.Object
		{
			readonly List<string> keywords = new List<string> ();

			public Builder AddKeyword (string keyword) { keywords.Add (keyword); return this; }
			public AdManagerAdRequest Build () => new AdManagerAdRequest (keywords);
		}
	}

	[Register ("com/google/android/gms/ads/admanager/AdManagerAdView", DoNotGenerateAcw = true)]
	public sealed class AdManagerAdView : Android.Gms.Ads.BaseAdView
	{
		public AdManagerAdView (Context context) : base (context) { }

		public Android.Gms.Ads.AdSize [] GetAdSizes () => adSizes;
		Android.Gms.Ads.AdSize [] adSizes = Array.Empty<Android.Gms.Ads.AdSize> ();

		public void SetAdSizes (params Android.Gms.Ads.AdSize [] adSizes) => this.adSizes = adSizes ?? Array.Empty<Android.Gms.Ads.AdSize> ();
	}
}

namespace Android.Gms.Ads.Interstitial
{
	/// <summary>A full-screen ad; loading one reports that none came.</summary>
	[Register ("com/google/android/gms/ads/interstitial/InterstitialAd", DoNotGenerateAcw = true)]
	public abstract class InterstitialAd : Java.Lang.Object
	{
		protected InterstitialAd () { }
		protected InterstitialAd (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract string AdUnitId { get; }
		public abstract void Show (Activity activity);

		public static void Load (Context context, string adUnitId, Android.Gms.Ads.AdRequest adRequest, InterstitialAdLoadCallback loadCallback)
		{
			if (context == null || adUnitId == null || adRequest == null || loadCallback == null)
				throw new Java.Lang.IllegalArgumentException ("Context, ad unit ID, request and callback cannot be null.");
			// As with banners, every load here fails with no fill before Load returns. The Mobile
			// Ads SDK loads over the network and can pass an InterstitialAd to OnAdLoaded.
			loadCallback.OnAdFailedToLoad (Android.Gms.Ads.LoadAdError.NoFill ());
		}
	}

	[Register ("com/google/android/gms/ads/interstitial/InterstitialAdLoadCallback", DoNotGenerateAcw = true)]
	public abstract class InterstitialAdLoadCallback : Java.Lang.Object
	{
		protected InterstitialAdLoadCallback () { }
		protected InterstitialAdLoadCallback (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual void OnAdLoaded (InterstitialAd interstitialAd) { }
		public virtual void OnAdFailedToLoad (Android.Gms.Ads.LoadAdError error) { }
	}
}

namespace Android.Gms.Auth.Api.SignIn
{
	[Register ("com/google/android/gms/auth/api/signin/GoogleSignInStatusCodes", DoNotGenerateAcw = true)]
	public static class GoogleSignInStatusCodes
	{
		public const int SignInFailed = 12500;
	}

	[Register ("com/google/android/gms/auth/api/signin/GoogleSignInOptions", DoNotGenerateAcw = true)]
	public sealed class GoogleSignInOptions : Java.Lang.Object
	{
		GoogleSignInOptions (string serverClientId, bool emailRequested)
		{
			ServerClientId = serverClientId;
			IsEmailRequested = emailRequested;
		}

		public static GoogleSignInOptions DefaultSignIn { get; } = new GoogleSignInOptions (null, false);

		public string ServerClientId { get; }
		public bool IsIdTokenRequested => ServerClientId != null;
		public bool IsEmailRequested { get; }

		[Register ("com/google/android/gms/auth/api/signin/GoogleSignInOptions$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			string serverClientId;
			bool email;

			public Builder (GoogleSignInOptions options)
			{
				serverClientId = options.ServerClientId;
				email = options.IsEmailRequested;
			}

			public Builder RequestIdToken (string serverClientId) { this.serverClientId = serverClientId; return this; }
			public Builder RequestEmail () { email = true; return this; }
			public GoogleSignInOptions Build () => new GoogleSignInOptions (serverClientId, email);
		}
	}

	[Register ("com/google/android/gms/auth/api/signin/GoogleSignInAccount", DoNotGenerateAcw = true)]
	public sealed class GoogleSignInAccount : Java.Lang.Object
	{
		public GoogleSignInAccount (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Nothing ever sets this in the stub, so it is always null. An account from Google Sign-In
		/// carries an ID token when the options requested one with RequestIdToken.
		/// </summary>
		public string IdToken { get; }
	}

	/// <summary>The sign-in client: its intent opens the account chooser, sign-out succeeds.</summary>
	[Register ("com/google/android/gms/auth/api/signin/GoogleSignInClient", DoNotGenerateAcw = true)]
	public sealed class GoogleSignInClient : Java.Lang.Object
	{
		public const string SignInAction = "com.google.android.gms.auth.GOOGLE_SIGN_IN";

		internal GoogleSignInClient (GoogleSignInOptions options) { Options = options; }

		public GoogleSignInOptions Options { get; }
		public Intent SignInIntent => new Intent (SignInAction);
		public Android.Gms.Tasks.Task SignOut () => Android.Gms.Tasks.Tasks.ForResult (null);
	}

	/// <summary>Google sign-in on a device with no Google account: a sign-in result carries no account.</summary>
	public static class GoogleSignIn
	{
		public static GoogleSignInClient GetClient (Context context, GoogleSignInOptions options) => new GoogleSignInClient (options);

		/// <summary>
		/// This stub ignores the intent and always returns a failed task with status 12500. Google
		/// Sign-In reads the account chooser's result from the intent and succeeds with the chosen
		/// account.
		/// </summary>
		public static Android.Gms.Tasks.Task GetSignedInAccountFromIntent (Intent data)
			=> Android.Gms.Tasks.Tasks.ForException (new Android.Gms.Common.Apis.ApiException (GoogleSignInStatusCodes.SignInFailed, "No Google account on this device."));
	}
}
