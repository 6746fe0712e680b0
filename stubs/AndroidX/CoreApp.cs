// Stand-in for AndroidX Core's notification helpers: a builder of Android notifications and the compat manager posting them to the device's notification shade.
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
	public sealed class NotificationManagerCompat : Java.Lang.Object
	{
		readonly NotificationManager manager;

		NotificationManagerCompat (NotificationManager manager) { this.manager = manager; }
		public NotificationManagerCompat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static NotificationManagerCompat From (Context context) => new NotificationManagerCompat (NotificationManager.FromContext (context));

		public bool AreNotificationsEnabled () => manager.AreNotificationsEnabled ();
		public void Notify (int id, Notification notification) => manager.Notify (id, notification);
		public void Cancel (int id) => manager.Cancel (id);
		public void CancelAll () => manager.CancelAll ();
	}

	[Register ("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
	public class NotificationCompat : Java.Lang.Object
	{
		protected NotificationCompat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[Register ("androidx/core/app/NotificationCompat$Style", DoNotGenerateAcw = true)]
		public abstract class Style : Java.Lang.Object
		{
			protected Style () { }
			protected Style (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			internal abstract void Apply (Notification notification);
		}

		[Register ("androidx/core/app/NotificationCompat$BigPictureStyle", DoNotGenerateAcw = true)]
		public class BigPictureStyle : Style
		{
			Bitmap picture;

			public BigPictureStyle () { }
			protected BigPictureStyle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public virtual BigPictureStyle BigPicture (Bitmap b) { picture = b; return this; }
			internal override void Apply (Notification notification) => notification.Picture = picture;
		}

		/// <summary>Collects a notification's parts; Build gives the notification.</summary>
		[Register ("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification ();
			Style style;

			public Builder (Context context, string channelId) { notification.ChannelId = channelId; }
			protected Builder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public virtual Builder SetSmallIcon (int icon) { notification.SmallIcon = icon; return this; }
			public virtual Builder SetContentTitle (string title) { notification.Title = title; return this; }
			public virtual Builder SetContentText (string text) { notification.Text = text; return this; }
			public virtual Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
			public virtual Builder SetContentIntent (PendingIntent intent) { notification.ContentIntent = intent; return this; }
			public virtual Builder SetLargeIcon (Bitmap icon) { notification.LargeIcon = icon; return this; }
			public virtual Builder SetStyle (Style style) { this.style = style; return this; }
			public virtual Builder SetGroup (string groupKey) { notification.Group = groupKey; return this; }
			public virtual Builder SetGroupSummary (bool isGroupSummary) { notification.GroupSummary = isGroupSummary; return this; }

			/// <summary>
			/// Build returns the builder's one Notification, so a second Build call gives the same
			/// object with any later changes; AndroidX makes a new Notification on each call.
			/// </summary>
			public virtual Notification Build ()
			{
				style?.Apply (notification);
				return notification;
			}
		}
	}
}
