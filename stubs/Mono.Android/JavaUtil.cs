// Stand-in for Java.Util and Java.Text of Mono.Android: dates, zones and locales kept in managed memory.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object, Java.Lang.IComparable, Java.Lang.ICloneable
	{
		long time;

		public Date () { time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (); }
		public Date (long date) { time = date; }
		public Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public virtual long Time { get => time; set => time = value; }

		public virtual bool After (Date when) => time > when.time;
		public virtual bool Before (Date when) => time < when.time;
		/// <summary>
		/// A null or non-Date argument compares as time 0 here, while Java's Date.compareTo throws.
		/// </summary>
		public int CompareTo (Java.Lang.Object o) => time.CompareTo ((o as Date)?.time ?? 0);
		public override bool Equals (object obj) => obj is Date d ? d.time == time : base.Equals (obj);
		public override int GetHashCode () => time.GetHashCode ();
		/// <summary>
		/// This always prints UTC, while Java's Date.toString uses the default time zone.
		/// </summary>
		public override string ToString () => DateTimeOffset.FromUnixTimeMilliseconds (time).UtcDateTime.ToString ("ddd MMM dd HH:mm:ss 'UTC' yyyy", CultureInfo.InvariantCulture);
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public class TimeZone : Java.Lang.Object
	{
		internal TimeZoneInfo Info { get; private set; } = TimeZoneInfo.Utc;

		public TimeZone (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		TimeZone (TimeZoneInfo info) { Info = info; }

		public static TimeZone Default => new TimeZone (TimeZoneInfo.Local);

		public static TimeZone GetTimeZone (string id)
		{
			try {
				return new TimeZone (TimeZoneInfo.FindSystemTimeZoneById (id));
			} catch (System.Exception) {
				return new TimeZone (TimeZoneInfo.Utc);
			}
		}

		public virtual string ID => Info.Id;
		public virtual int GetOffset (long date) => (int) Info.GetUtcOffset (DateTimeOffset.FromUnixTimeMilliseconds (date)).TotalMilliseconds;
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		internal CultureInfo Culture { get; private set; } = CultureInfo.InvariantCulture;

		public Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Locale (string language) : this (language, "") { }

		public Locale (string language, string country)
		{
			try {
				Culture = new CultureInfo (string.IsNullOrEmpty (country) ? language : language + "-" + country);
			} catch (CultureNotFoundException) {
				// Java keeps an unknown language and country as given, but here they fall back to
				// the invariant culture.
				Culture = CultureInfo.InvariantCulture;
			}
		}

		Locale (CultureInfo culture) { Culture = culture; }

		public static Locale Default => new Locale (CultureInfo.CurrentCulture);
		public static Locale English => new Locale (new CultureInfo ("en"));
		public static Locale Root => new Locale (CultureInfo.InvariantCulture);

		public string Language => Culture.TwoLetterISOLanguageName;
		public string Country => Culture.Name.Contains ('-') ? Culture.Name.Substring (Culture.Name.IndexOf ('-') + 1) : "";
		public override string ToString () => Culture.Name.Replace ('-', '_');
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject, IJavaPeerable
	{
		bool HasNext { get; }
		Java.Lang.Object Next ();
		void Remove ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Every member is empty here, while Mono.Android's invoker calls through to the Java
		/// iterator.
		/// </summary>
		public bool HasNext => false;
		public Java.Lang.Object Next () => null;
		public void Remove () { }
	}
}

namespace Java.Text
{
	[Register ("java/text/Format", DoNotGenerateAcw = true)]
	public abstract class Format : Java.Lang.Object
	{
		protected Format () { }
		protected Format (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract class DateFormat : Format
	{
		protected DateFormat () { }
		protected DateFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Java.Util.TimeZone TimeZone { get; set; } = Java.Util.TimeZone.Default;
		public abstract string Format (Java.Util.Date date);
	}

	/// <summary>Formats dates with a Java pattern, mapped to the .NET custom format.</summary>
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public class SimpleDateFormat : DateFormat
	{
		readonly string pattern;
		readonly Java.Util.Locale locale;

		public SimpleDateFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public SimpleDateFormat (string pattern) : this (pattern, Java.Util.Locale.Default) { }

		public SimpleDateFormat (string pattern, Java.Util.Locale locale)
		{
			this.pattern = pattern;
			this.locale = locale;
		}


		public override string Format (Java.Util.Date date)
		{
			var utc = DateTimeOffset.FromUnixTimeMilliseconds (date.Time);
			var local = TimeZoneInfo.ConvertTime (utc, TimeZone.Info);
			// Only a and E are mapped, and E becomes the day number rather than Java's day name,
			// while every other letter keeps its .NET custom-format meaning.
			return local.DateTime.ToString (pattern.Replace ("a", "tt").Replace ("E", "d"), locale.Culture);
		}
	}
}
