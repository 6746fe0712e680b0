// Stand-in for Firebase (app, Crashlytics, Performance, Cloud Messaging) on a plain device: reports and traces kept in the process, messages delivered by the host, nothing sent anywhere.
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

		public static FirebaseApp Instance { get; private set; }
		public Context ApplicationContext { get; }

		/// <summary>The default app, made on the first call.</summary>
		public static FirebaseApp InitializeApp (Context context) => Instance ??= new FirebaseApp (context);
	}
}

namespace Firebase.Crashlytics
{
	/// <summary>Crash and error reports: recorded ones wait as unsent reports until sent or deleted.</summary>
	[Register ("com/google/firebase/crashlytics/FirebaseCrashlytics", DoNotGenerateAcw = true)]
	public sealed class FirebaseCrashlytics : Java.Lang.Object
	{
		readonly object gate = new object ();
		readonly List<Java.Lang.Throwable> unsent = new List<Java.Lang.Throwable> ();
		readonly Dictionary<string, string> keys = new Dictionary<string, string> ();

		FirebaseCrashlytics () { }

		public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics ();

		public bool IsCrashlyticsCollectionEnabled { get; private set; }
		public string UserId { get; private set; }

		public void SetCrashlyticsCollectionEnabled (bool enabled) => IsCrashlyticsCollectionEnabled = enabled;
		public void SetUserId (string identifier) => UserId = identifier;
		public void SetCustomKey (string key, string value) { lock (gate) keys [key] = value; }
		public void Log (string message) => Android.Util.Log.Info ("FirebaseCrashlytics", message);

		public void RecordException (Java.Lang.Throwable throwable)
		{
			lock (gate)
				unsent.Add (throwable);
		}

		public bool DidCrashOnPreviousExecution () => false;

		public Android.Gms.Tasks.Task CheckForUnsentReports ()
		{
			lock (gate)
				return Android.Gms.Tasks.Tasks.ForResult (new Java.Lang.Boolean (unsent.Count > 0));
		}

		/// <summary>Hands the waiting reports on; no report service is reachable here, so they go nowhere.</summary>
		public void SendUnsentReports ()
		{
			lock (gate)
				unsent.Clear ();
		}

		public void DeleteUnsentReports ()
		{
			lock (gate)
				unsent.Clear ();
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
	/// <summary>A named timing with attributes and counters, measured from Start to Stop.</summary>
	[Register ("com/google/firebase/perf/metrics/Trace", DoNotGenerateAcw = true)]
	public sealed class Trace : Java.Lang.Object
	{
		readonly Dictionary<string, string> attributes = new Dictionary<string, string> ();
		readonly Dictionary<string, long> metrics = new Dictionary<string, long> ();
		readonly Stopwatch stopwatch = new Stopwatch ();

		internal Trace (string name) { Name = name; }

		public string Name { get; }
		public IDictionary<string, string> Attributes => attributes;
		public TimeSpan Duration => stopwatch.Elapsed;

		public void PutAttribute (string attribute, string value) => attributes [attribute] = value;
		public string GetAttribute (string attribute) => attributes.TryGetValue (attribute, out var v) ? v : null;
		public void RemoveAttribute (string attribute) => attributes.Remove (attribute);
		public void IncrementMetric (string metricName, long incrementBy) => metrics [metricName] = GetLongMetric (metricName) + incrementBy;
		public long GetLongMetric (string metricName) => metrics.TryGetValue (metricName, out var v) ? v : 0;
		public void Start () => stopwatch.Restart ();
		public void Stop () => stopwatch.Stop ();
	}
}

namespace Firebase.Messaging
{
	/// <summary>Cloud Messaging on this device: a registration token and topic subscriptions kept in the process.</summary>
	[Register ("com/google/firebase/messaging/FirebaseMessaging", DoNotGenerateAcw = true)]
	public sealed class FirebaseMessaging : Java.Lang.Object
	{
		readonly object gate = new object ();
		readonly HashSet<string> topics = new HashSet<string> ();
		string token;

		FirebaseMessaging () { }

		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging ();

		public bool AutoInitEnabled { get; set; } = true;

		public IReadOnlyCollection<string> Topics { get { lock (gate) return new List<string> (topics); } }

		/// <summary>This installation's token, made on first use.</summary>
		public Android.Gms.Tasks.Task GetToken ()
		{
			lock (gate)
				return Android.Gms.Tasks.Tasks.ForResult (new Java.Lang.String (token ??= Guid.NewGuid ().ToString ("N")));
		}

		public Android.Gms.Tasks.Task DeleteToken ()
		{
			lock (gate)
				token = null;
			return Android.Gms.Tasks.Tasks.ForResult (null);
		}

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
		public virtual void OnDeletedMessages () { }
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

		[Register ("com/google/firebase/messaging/RemoteMessage$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			readonly string to;
			readonly Dictionary<string, string> data = new Dictionary<string, string> ();
			string messageId;

			public Builder (string to) { this.to = to; }

			public Builder SetMessageId (string messageId) { this.messageId = messageId; return this; }
			public Builder AddData (string key, string value) { data [key] = value; return this; }

			public Builder SetData (IDictionary<string, string> data)
			{
				this.data.Clear ();
				foreach (var kv in data)
					this.data [kv.Key] = kv.Value;
				return this;
			}

			public RemoteMessage Build () => new RemoteMessage (to, messageId, new Dictionary<string, string> (data), null);
		}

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
