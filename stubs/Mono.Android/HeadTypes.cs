// Stand-in for the Mono.Android types that the Android head and its AndroidX, Google and Forms stand-ins use (dialogs, services, notifications, menus, text and image widgets, web clients): a plain device with no Java behind it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	/// <summary>A dialog window: shown and dismissed on no screen, its dismiss listeners told.</summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object
	{
		public Dialog (Context context) { Context = context; }
		protected Dialog (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Context Context { get; }
		public virtual bool IsShowing { get; private set; }
		public virtual Android.Views.View ContentView { get; private set; }

		public event EventHandler DismissEvent;

		public virtual void SetContentView (Android.Views.View view) => ContentView = view;

		public virtual void Show ()
		{
			IsShowing = true;
			ActivityHost.ShowDialog (this);
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			// Dismiss listeners run at once, inside Dismiss. Android instead posts the dismiss
			// callback to the dialog's handler and runs it later.
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		/// <summary>
		/// Here Cancel is only Dismiss, and no cancel listener runs. In Android, cancel runs the
		/// dialog's cancel listener before dismissing.
		/// </summary>
		public virtual void Cancel () => Dismiss ();
	}

	/// <summary>A dialog of a title, a message, items and buttons: the device shows its choices and clicks the one the user picks.</summary>
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog
	{
		readonly List<(string Text, Action Click)> choices = new List<(string, Action)> ();

		protected AlertDialog (Context context) : base (context) { }

		public string Title { get; private set; }
		public string Message { get; private set; }

		/// <summary>The items, then the buttons, as the user sees them.</summary>
		public IReadOnlyList<string> Choices => choices.Select (c => c.Text).ToList ();

		public event EventHandler CancelEvent;

		/// <summary>The user's tap on a choice: the dialog closes and the choice's listener runs.</summary>
		public void Choose (string text)
		{
			var choice = choices.First (c => c.Text == text);
			Dismiss ();
			choice.Click ();
		}

		public override void Cancel ()
		{
			CancelEvent?.Invoke (this, EventArgs.Empty);
			base.Cancel ();
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder (Context context) { dialog = new AlertDialog (context); }

			public Builder SetTitle (string title) { dialog.Title = title; return this; }
			public Builder SetMessage (string message) { dialog.Message = message; return this; }

			public Builder SetItems (string [] items, EventHandler<DialogClickEventArgs> handler)
			{
				for (var i = 0; i < items.Length; i++)
					Add (items [i], handler, i);
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => Add (text, handler, -1);
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => Add (text, handler, -2);
			/// <summary>
			/// Each call returns the one dialog built so far, so a second Create gives the same
			/// object. In Android, every create makes a new AlertDialog.
			/// </summary>
			public AlertDialog Create () => dialog;

			Builder Add (string text, EventHandler<DialogClickEventArgs> handler, int which)
			{
				dialog.choices.Add ((text, () => handler (dialog, new DialogClickEventArgs (which))));
				return this;
			}
		}
	}

	/// <summary>A background service: the host creates it and calls its entry points.</summary>
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper
	{
		protected Service () { }
		protected Service (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override Context ApplicationContext => Application.Context ?? this;
		public virtual void OnCreate () { }
		public virtual void OnDestroy () { }
	}

	[Flags]
	public enum PendingIntentFlags
	{
		Mutable = 0x02000000,
		Immutable = 0x04000000,
		UpdateCurrent = 0x08000000,
		CancelCurrent = 0x10000000,
		NoCreate = 0x20000000,
		OneShot = 0x40000000,
	}

	/// <summary>An intent handed to another party to start later: Send starts its activity.</summary>
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		PendingIntent (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			Context = context;
			RequestCode = requestCode;
			Intent = intent;
			Flags = flags;
		}

		public PendingIntent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Context Context { get; }
		public int RequestCode { get; }
		public Intent Intent { get; }
		public PendingIntentFlags Flags { get; }

		/// <summary>
		/// The flags are kept but not acted on. NoCreate still returns a new intent here, where
		/// Android returns null when no matching one exists, and no earlier intent is updated or
		/// cancelled.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
			=> new PendingIntent (context, requestCode, intent, flags);

		public void Send () => Context.StartActivity (Intent);
	}

	public enum NotificationImportance
	{
		Unspecified = -1000,
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
		Max = 5,
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		public NotificationChannel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Id { get; }
		public string Name { get; set; }
		public NotificationImportance Importance { get; set; }
		public string Description { get; set; }
	}

	/// <summary>A notification as posted: what the builder set.</summary>
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public sealed class Notification : Java.Lang.Object
	{
		public Notification () { }
		public Notification (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string ChannelId { get; set; }
		public string Title { get; set; }
		public string Text { get; set; }
		public int SmallIcon { get; set; }
		public Android.Graphics.Bitmap LargeIcon { get; set; }
		public Android.Graphics.Bitmap Picture { get; set; }
		public bool AutoCancel { get; set; }
		public PendingIntent ContentIntent { get; set; }
		public string Group { get; set; }
		public bool GroupSummary { get; set; }
	}

	/// <summary>The device's notification shade: channels and posted notifications by id.</summary>
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public sealed class NotificationManager : Java.Lang.Object
	{
		static readonly NotificationManager device = new NotificationManager ();

		readonly object gate = new object ();
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();
		readonly Dictionary<int, Notification> posted = new Dictionary<int, Notification> ();

		NotificationManager () { }
		public NotificationManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static NotificationManager FromContext (Context context) => device;

		/// <summary>
		/// Always true here, whereas Android reports false once the user has turned the app's
		/// notifications off.
		/// </summary>
		public bool AreNotificationsEnabled () => true;

		public void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (gate) {
				// An existing channel keeps its importance; name and description follow the new one.
				if (channels.TryGetValue (channel.Id, out var existing)) {
					existing.Name = channel.Name;
					existing.Description = channel.Description;
				} else
					channels [channel.Id] = channel;
			}
		}

		public NotificationChannel GetNotificationChannel (string channelId)
		{
			lock (gate)
				return channels.TryGetValue (channelId, out var c) ? c : null;
		}

		public void Notify (int id, Notification notification)
		{
			lock (gate)
				posted [id] = notification;
		}

		public void Cancel (int id)
		{
			lock (gate)
				posted.Remove (id);
		}

		public void CancelAll ()
		{
			lock (gate)
				posted.Clear ();
		}

		/// <summary>The notifications in the shade, by id.</summary>
		public IReadOnlyDictionary<int, Notification> GetActiveNotifications ()
		{
			// Returns a copy keyed by id, not the array of status bar notifications that Android
			// returns, so later Notify or Cancel calls leave it unchanged.
			lock (gate)
				return new Dictionary<int, Notification> (posted);
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/MenuItem", "", "")]
	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		int Order { get; }
		string Title { get; }
		bool IsChecked { get; }
		bool IsEnabled { get; }
		IMenuItem SetChecked (bool @checked);
		IMenuItem SetEnabled (bool enabled);
		IMenuItem SetTitle (string title);
	}

	[Register ("android/view/Menu", "", "")]
	public interface IMenu : IJavaObject
	{
		int Size ();
		IMenuItem GetItem (int index);
		IMenuItem FindItem (int id);
		IMenuItem Add (int groupId, int itemId, int order, string title);
		void RemoveItem (int id);
		void Clear ();
	}

	/// <summary>A menu kept in item order; checking an item unchecks the others (one checkable group).</summary>
	[Register ("android/view/Menu", DoNotGenerateAcw = true)]
	public class Menu : Java.Lang.Object, IMenu
	{
		readonly List<Item> items = new List<Item> ();

		public Menu () { }
		protected Menu (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>Raised when an item's checked state is set to true.</summary>
		public event Action<IMenuItem> ItemChecked;

		/// <summary>Raised when items are added or removed.</summary>
		public event EventHandler Changed;

		public int Size () => items.Count;
		public IMenuItem GetItem (int index) => index >= 0 && index < items.Count ? items [index] : null;
		public IMenuItem FindItem (int id) => items.FirstOrDefault (i => i.ItemId == id);

		/// <summary>
		/// The group id is ignored, so all items form one checkable group. Android makes items
		/// exclusive only within a group set as exclusive-checkable.
		/// </summary>
		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new Item (this, itemId, order, title);
			var at = items.FindIndex (i => i.Order > order);
			if (at < 0)
				items.Add (item);
			else
				items.Insert (at, item);
			Changed?.Invoke (this, EventArgs.Empty);
			return item;
		}

		public void RemoveItem (int id)
		{
			if (items.RemoveAll (i => i.ItemId == id) > 0)
				Changed?.Invoke (this, EventArgs.Empty);
		}

		public void Clear ()
		{
			items.Clear ();
			Changed?.Invoke (this, EventArgs.Empty);
		}

		void Check (Item item)
		{
			foreach (var i in items)
				i.Checked = i == item;
			ItemChecked?.Invoke (item);
		}

		sealed class Item : Java.Lang.Object, IMenuItem
		{
			readonly Menu menu;

			public Item (Menu menu, int itemId, int order, string title)
			{
				this.menu = menu;
				ItemId = itemId;
				Order = order;
				Title = title;
			}

			public int ItemId { get; }
			public int Order { get; }
			public string Title { get; private set; }
			public bool Checked;
			public bool IsChecked => Checked;
			public bool IsEnabled { get; private set; } = true;

			public IMenuItem SetChecked (bool @checked)
			{
				if (@checked)
					menu.Check (this);
				else
					Checked = false;
				return this;
			}

			public IMenuItem SetEnabled (bool enabled) { IsEnabled = enabled; return this; }
			public IMenuItem SetTitle (string title) { Title = title; return this; }
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		public EditText (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		protected EditText (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string Hint { get; set; }
		/// <summary>
		/// Nothing sets these, so both stay 0 whatever the text; Android's follow the cursor and
		/// selection.
		/// </summary>
		public virtual int SelectionStart { get; private set; }
		public virtual int SelectionEnd { get; private set; }
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
		protected ImageButton (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>A search field: its query text, its plate and its search icon as child views with ids.</summary>
	[Register ("android/widget/SearchView", DoNotGenerateAcw = true)]
	public class SearchView : LinearLayout
	{
		public SearchView (Context context) : base (context) { }
		protected SearchView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string Query { get; private set; }
		public virtual string QueryHint { get; set; }
		/// <summary>
		/// The submit flag is ignored and no submit listener runs, unlike Android, which submits a
		/// non-empty query when the flag is true.
		/// </summary>
		public virtual void SetQuery (string query, bool submit) => Query = query;

		/// <summary>The first view in this tree with the id, or null.</summary>
		public Android.Views.View FindViewById (int id) => Find (this, id);

		static Android.Views.View Find (Android.Views.View view, int id)
		{
			if (view.Id == id)
				return view;
			if (view is Android.Views.ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++) {
					var found = Find (group.GetChildAt (i), id);
					if (found != null)
						return found;
				}
			return null;
		}
	}
}

namespace Android.Webkit
{
	public enum HitTestResult
	{
		UnknownType = 0,
		AnchorType = 1,
		PhoneType = 2,
		GeoType = 3,
		EmailType = 4,
		ImageType = 5,
		ImageAnchorType = 6,
		SrcAnchorType = 7,
		SrcImageAnchorType = 8,
		EditTextType = 9,
	}

	[Register ("android/webkit/WebResourceRequest", "", "")]
	public interface IWebResourceRequest : IJavaObject
	{
		Android.Net.Uri Url { get; }
		bool IsForMainFrame { get; }
		string Method { get; }
	}

	/// <summary>The page events of a web view; a plain client lets every load go on.</summary>
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		public WebViewClient () { }
		protected WebViewClient (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;

		[Obsolete ("deprecated")]
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
	}
}

namespace Android.OS
{
	/// <summary>A message with a bundle of data, as handed to and filled by a callee.</summary>
	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object
	{
		public Message () { }
		public Message (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int What { get; set; }
		public Bundle Data { get; set; } = new Bundle ();

		/// <summary>
		/// Returns a new message on every call; Android hands out recycled messages from a shared
		/// pool.
		/// </summary>
		public static Message Obtain () => new Message ();
	}
}

namespace Android.Views
{
	/// <summary>Recognises taps and scrolls in a touch stream: a down then an up near it is a single tap.</summary>
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object
	{
		/// <summary>
		/// A fixed slop in pixels; Android takes the touch slop from the view configuration, scaled
		/// for the screen density.
		/// </summary>
		const float TouchSlop = 24f;

		readonly IOnGestureListener listener;
		MotionEvent down;
		float lastX, lastY;
		bool moved;

		public GestureDetector (Context context, IOnGestureListener listener) { this.listener = listener; }
		protected GestureDetector (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Only down, scroll and single tap reach the listener; flings, long presses, show-press
		/// and double taps are never detected here, unlike Android. Example: a down at (100,100)
		/// then a move to (110,130) passes the slop on y (30 is not under 24) and gives OnScroll
		/// with distances (-10,-30).
		/// </summary>
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			switch (e.ActionMasked) {
			case MotionEventActions.Down:
				down = e;
				lastX = e.GetX ();
				lastY = e.GetY ();
				moved = false;
				return listener.OnDown (e);
			case MotionEventActions.Move:
				if (down == null)
					return false;
				var dx = lastX - e.GetX ();
				var dy = lastY - e.GetY ();
				if (!moved && Math.Abs (e.GetX () - down.GetX ()) < TouchSlop && Math.Abs (e.GetY () - down.GetY ()) < TouchSlop)
					return false;
				moved = true;
				lastX = e.GetX ();
				lastY = e.GetY ();
				return listener.OnScroll (down, e, dx, dy);
			case MotionEventActions.Up:
				var tap = down != null && !moved;
				down = null;
				return tap && listener.OnSingleTapUp (e);
			case MotionEventActions.Cancel:
				down = null;
				return false;
			}
			return false;
		}

		[Register ("android/view/GestureDetector$OnGestureListener", "", "")]
		public interface IOnGestureListener : IJavaObject
		{
			bool OnDown (MotionEvent e);
			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress (MotionEvent e);
			bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
			void OnShowPress (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
		{
			public SimpleOnGestureListener () { }
			protected SimpleOnGestureListener (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public virtual bool OnDown (MotionEvent e) => false;
			public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
			public virtual void OnLongPress (MotionEvent e) { }
			public virtual bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
			public virtual void OnShowPress (MotionEvent e) { }
			public virtual bool OnSingleTapUp (MotionEvent e) => false;
		}
	}

	/// <summary>The cutout of a display: none on the plain device's screen.</summary>
	[Register ("android/view/DisplayCutout", DoNotGenerateAcw = true)]
	public sealed class DisplayCutout : Java.Lang.Object
	{
		public DisplayCutout (Android.Graphics.Rect safeInsets) { SafeInsetLeft = safeInsets.Left; SafeInsetTop = safeInsets.Top; SafeInsetRight = safeInsets.Right; SafeInsetBottom = safeInsets.Bottom; }
		public DisplayCutout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int SafeInsetLeft { get; }
		public int SafeInsetTop { get; }
		public int SafeInsetRight { get; }
		public int SafeInsetBottom { get; }
	}

	[Register ("android/view/WindowInsets", DoNotGenerateAcw = true)]
	public sealed class WindowInsets : Java.Lang.Object
	{
		public WindowInsets (DisplayCutout displayCutout) { DisplayCutout = displayCutout; }
		public WindowInsets (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public DisplayCutout DisplayCutout { get; }
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object
	{
		public WebSettings () { }
		protected WebSettings (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual bool JavaScriptEnabled { get; set; }
		public virtual bool JavaScriptCanOpenWindowsAutomatically { get; set; }
	}
}

namespace Android.Content
{
	/// <summary>The item index, or the button (-1 positive, -2 negative), a dialog's user clicked.</summary>
	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	public partial class Intent
	{
		public virtual Intent SetAction (string action) { Action = action; return this; }
		public virtual Intent SetData (Android.Net.Uri data) { Data = data; return this; }

		/// <summary>Copies every extra of the bundle into this intent's extras.</summary>
		public virtual Intent PutExtras (Android.OS.Bundle extras)
		{
			Extras ??= new Android.OS.Bundle ();
			Extras.PutAll (extras);
			return this;
		}
	}
}

namespace Android.OS
{
	public sealed partial class Bundle
	{
		public void PutAll (Bundle bundle)
		{
			foreach (var pair in bundle.values)
				values [pair.Key] = pair.Value;
		}
	}

	public partial class Handler
	{
		public Message ObtainMessage () => Message.Obtain ();
	}
}

namespace Android.Net
{
	public abstract partial class Uri
	{
		/// <summary>The decoded path of the URI, or null when it has none.</summary>
		public virtual string Path => System.Uri.TryCreate (ToString (), UriKind.Absolute, out var uri) ? System.Uri.UnescapeDataString (uri.AbsolutePath) : null;
	}
}

namespace Android.App
{
	public sealed partial class IntentFilterAttribute
	{
		public string [] DataSchemes { get; set; }
		public string [] DataHosts { get; set; }
		public string [] DataPathPrefixes { get; set; }
	}

	public partial class Activity
	{
		public virtual Android.Views.View CurrentFocus { get; set; }
		public virtual Content.PM.ScreenOrientation RequestedOrientation { get; set; } = Content.PM.ScreenOrientation.Unspecified;

		/// <summary>Finishes this activity and the ones below it in the task.</summary>
		public virtual void FinishAffinity () => Finish ();
	}
}

namespace Android.Views
{
	public partial class Window
	{
		/// <summary>The window's flags, as added, cleared and set.</summary>
		public WindowManagerFlags Flags { get; private set; }

		public virtual void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
	}

	public partial class View
	{
		/// <summary>The token of the window the view is attached to; null while detached.</summary>
		public virtual Android.Views.InputMethods.IBinder WindowToken => null;
		/// <summary>
		/// Attached views get insets whose cutout is null, so every check sees no cutout. Android
		/// reports the display's cutout where the screen has one.
		/// </summary>
		public virtual WindowInsets RootWindowInsets => IsAttachedToWindow ? new WindowInsets ((DisplayCutout) null) : null;
		public virtual bool VerticalScrollBarEnabled { get; set; } = true;
		public virtual bool HorizontalScrollBarEnabled { get; set; } = true;

		public virtual void SetBackground (Graphics.Drawables.Drawable background) => Background = background;
		public virtual IOnTouchListener TouchListener { get; private set; }
		public virtual void SetOnTouchListener (IOnTouchListener l) => TouchListener = l;
	}
}

namespace Android.Widget
{
	public partial class LinearLayout
	{
		public virtual void SetDividerDrawable (Android.Graphics.Drawables.Drawable divider) => DividerDrawable = divider;
	}

	public partial class TextView
	{
		public virtual Android.Content.Res.ColorStateList TextColors => Android.Content.Res.ColorStateList.ValueOf (new Android.Graphics.Color (CurrentTextColor));
		public virtual void SetTextColor (Android.Content.Res.ColorStateList colors) => CurrentTextColor = colors.DefaultColor;
	}

	public partial class CompoundButton
	{
		/// <summary>Raised when a click toggles the checked state.</summary>
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual void Toggle ()
		{
			Checked = !Checked;
			CheckedChange?.Invoke (this, new CheckedChangeEventArgs (Checked));
		}

		public override bool PerformClick ()
		{
			Toggle ();
			return base.PerformClick ();
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public partial class ImageView
	{
		public virtual Android.Content.Res.ColorStateList ImageTintList { get; set; }
	}
}

namespace Android.Webkit
{
	public partial class WebView
	{
		public virtual WebSettings Settings { get; } = new WebSettings ();

		/// <summary>What the last touch hit in the page: nothing known on a view that renders no page.</summary>
		public virtual HitTestResult GetHitTestResult () => new HitTestResult (Android.Webkit.HitTestResult.UnknownType, null);

		/// <summary>Fills the message's data with the "url" of the focused link; no link has focus on a page that is not rendered.</summary>
		public virtual void RequestFocusNodeHref (Android.OS.Message hrefMsg) { }

		public new class HitTestResult : Java.Lang.Object
		{
			public HitTestResult (Android.Webkit.HitTestResult type, string extra) { Type = type; Extra = extra; }
			public Android.Webkit.HitTestResult Type { get; }
			public string Extra { get; }
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable
	{
		public virtual void ClearColorFilter () => SetColorFilter (null);
	}

	public partial class ShapeDrawable
	{
		int intrinsicWidth = -1, intrinsicHeight = -1;

		public override int IntrinsicWidth => intrinsicWidth;
		public override int IntrinsicHeight => intrinsicHeight;
		public virtual void SetIntrinsicWidth (int width) => intrinsicWidth = width;
		public virtual void SetIntrinsicHeight (int height) => intrinsicHeight = height;
	}
}

namespace Android.Graphics
{
	public sealed partial class Outline
	{
		public void SetRoundRect (Rect rect, float radius) => SetRoundRect (rect.Left, rect.Top, rect.Right, rect.Bottom, radius);
	}
}

namespace Android.App
{
	public partial class Activity
	{
		/// <summary>The host's calls: an intent for a running single-task activity, and the answer to a request for a result.</summary>
		public void PerformNewIntent (Content.Intent intent) => OnNewIntent (intent);
		public void PerformActivityResult (int requestCode, Result resultCode, Content.Intent data) => OnActivityResult (requestCode, resultCode, data);
	}
}
