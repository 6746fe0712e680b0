// Stand-in for Firebase (app, Crashlytics, Performance, Cloud Messaging) on a plain device: traces and topic subscriptions kept in the process, nothing sent anywhere.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;

namespace Firebase
{
	[Register ("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
	public sealed class FirebaseApp : Java.Lang.Object
	{
		FirebaseApp (Context context) { ApplicationContext = context; }

		/// <summary>
		/// In this stub Instance stays null until InitializeApp is called, whereas
		/// FirebaseApp.getInstance throws IllegalStateException when the default app has not been
		/// initialized.
		/// </summary>
		public static FirebaseApp Instance { get; private set; }
		public Context ApplicationContext { get; }

		/// <summary>The default app, made on the first call.</summary>
		public static FirebaseApp InitializeApp (Context context) => Instance ??= new FirebaseApp (context);
	}
}

namespace Firebase.Crashlytics
{
	/// <summary>Crash reporting: its collection switch; no report service is reachable here.</summary>
	[Register ("com/google/firebase/crashlytics/FirebaseCrashlytics", DoNotGenerateAcw = true)]
	public sealed class FirebaseCrashlytics : Java.Lang.Object
	{
		FirebaseCrashlytics () { }

		public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics ();

		public bool IsCrashlyticsCollectionEnabled { get; private set; }

		public void SetCrashlyticsCollectionEnabled (bool enabled) => IsCrashlyticsCollectionEnabled = enabled;

		/// <summary>Hands the waiting reports on; nothing records reports here, so none wait.</summary>
		public void SendUnsentReports ()
		{
		}
	}
}

namespace Firebase.Perf
{
	[Register ("com/google/firebase/perf/FirebasePerformance", DoNotGenerateAcw = true)]
	public sealed class FirebasePerformance : Java.Lang.Object
	{
		FirebasePerformance () { }

		public static FirebasePerformance Instance { get; } = new FirebasePerformance ();

		public bool PerformanceCollectionEnabled { get; set; }

		public Firebase.Perf.Metrics.Trace NewTrace (string traceName) => new Firebase.Perf.Metrics.Trace (traceName);
	}
}

namespace Firebase.Perf.Metrics
{
	/// <summary>A named timing with attributes, measured from Start to Stop.</summary>
	[Register ("com/google/firebase/perf/metrics/Trace", DoNotGenerateAcw = true)]
	public sealed class Trace : Java.Lang.Object
	{
		readonly Dictionary<string, string> attributes = new Dictionary<string, string> ();
		readonly Stopwatch stopwatch = new Stopwatch ();

		internal Trace (string name) { Name = name; }

		public string Name { get; }
		public IDictionary<string, string> Attributes => attributes;
		public TimeSpan Duration => stopwatch.Elapsed;

		/// <summary>
		/// Any key and value is kept here. Firebase Performance Monitoring keeps at most five
		/// custom attributes per trace and drops attributes whose names or values are too long or
		/// invalid.
		/// </summary>
		public void PutAttribute (string attribute, string value) => attributes [attribute] = value;
		public void Start () => stopwatch.Restart ();
		public void Stop () => stopwatch.Stop ();
	}
}

namespace Firebase.Messaging
{
	/// <summary>Cloud Messaging on this device: topic subscriptions kept in the process.</summary>
	[Register ("com/google/firebase/messaging/FirebaseMessaging", DoNotGenerateAcw = true)]
	public sealed class FirebaseMessaging : Java.Lang.Object
	{
		readonly object gate = new object ();
		readonly HashSet<string> topics = new HashSet<string> ();

		FirebaseMessaging () { }

		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging ();

		public IReadOnlyCollection<string> Topics { get { lock (gate) return new List<string> (topics); } }

		/// <summary>
		/// This stub stores any name as given and returns a task that has already finished.
		/// Firebase Messaging throws IllegalArgumentException for a topic name outside its allowed
		/// format, and its task completes only after the server answers.
		/// </summary>
		public Android.Gms.Tasks.Task SubscribeToTopic (string topic)
		{
			lock (gate)
				topics.Add (topic);
			return Android.Gms.Tasks.Tasks.ForResult (null);
		}

		public Android.Gms.Tasks.Task UnsubscribeFromTopic (string topic)
		{
			lock (gate)
				topics.Remove (topic);
			return Android.Gms.Tasks.Tasks.ForResult (null);
		}
	}

	/// <summary>The service that receives tokens and messages; the host calls these entry points.</summary>
	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
	public class FirebaseMessagingService : Android.App.Service
	{
		public FirebaseMessagingService () { }
		protected FirebaseMessagingService (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual void OnNewToken (string token) { }
		public virtual void OnMessageReceived (RemoteMessage message) { }
	}

	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
	public sealed class RemoteMessage : Java.Lang.Object
	{
		readonly Notification notification;

		RemoteMessage (string to, string messageId, IDictionary<string, string> data, Notification notification)
		{
			To = to;
			MessageId = messageId;
			Data = data;
			this.notification = notification;
		}

		public string To { get; }
		public string MessageId { get; }
		public IDictionary<string, string> Data { get; }

		/// <summary>The notification payload, or null for a data message.</summary>
		public Notification GetNotification () => notification;

		[Register ("com/google/firebase/messaging/RemoteMessage$Notification", DoNotGenerateAcw = true)]
		public sealed class Notification : Java.Lang.Object
		{
			internal Notification () { }

			public string Title { get; internal set; }
			public string TitleLocalizationKey { get; internal set; }
			public string Body { get; internal set; }
			public string BodyLocalizationKey { get; internal set; }
			public Android.Net.Uri ImageUrl { get; internal set; }
			public Android.Net.Uri Link { get; internal set; }
			public string Tag { get; internal set; }
			public string Sound { get; internal set; }
			public string Icon { get; internal set; }
			public string ClickAction { get; internal set; }
			public string Color { get; internal set; }
			internal string [] TitleLocalizationArgs = Array.Empty<string> ();
			internal string [] BodyLocalizationArgs = Array.Empty<string> ();

			public string [] GetTitleLocalizationArgs () => TitleLocalizationArgs;
			public string [] GetBodyLocalizationArgs () => BodyLocalizationArgs;
		}
	}
}
