// Stand-in for the smaller Java namespaces of Mono.Android (reflection, annotations, NIO buffers, regex, streams, concurrency) that the bindings import.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	public static class Modifier
	{
		public const int Public = 1;
		public const int Private = 2;
		public const int Protected = 4;
		public const int Static = 8;
		public const int Final = 16;
	}
}

namespace Java.Lang.Annotation
{
	public enum RetentionPolicySource
	{
		Source = 0,
		Class = 1,
		Runtime = 2,
	}
}

namespace Java.Nio
{
	[Register ("java/nio/Buffer", DoNotGenerateAcw = true)]
	public abstract class Buffer : Java.Lang.Object
	{
		protected Buffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected Buffer () { }
	}

	[Register ("java/nio/ByteOrder", DoNotGenerateAcw = true)]
	public sealed class ByteOrder : Java.Lang.Object
	{
		public ByteOrder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		ByteOrder () { }
		static readonly ByteOrder Native = new ByteOrder ();
	}
}

namespace Java.Util.Regex
{
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed class Pattern : Java.Lang.Object
	{
		readonly System.Text.RegularExpressions.Regex regex;
		public Pattern (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Pattern (string regex) { this.regex = new System.Text.RegularExpressions.Regex (regex); }
		/// <summary>
		/// Compile builds a .NET Regex here, so the pattern follows .NET regex syntax, while
		/// Mono.Android's Compile calls Java's Pattern.compile.
		/// </summary>
		public static Pattern Compile (string regex) => new Pattern (regex);
	}
}

namespace Java.Util.Stream
{
	[Register ("java/util/stream/BaseStream", "", "")]
	public interface IBaseStream : IJavaObject
	{
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed class TimeUnit : Java.Lang.Enum
	{
		public TimeUnit (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static TimeUnit Milliseconds { get; } = new TimeUnit (Java.Interop.JniHandles.StaticFieldHandle ("java/util/concurrent/TimeUnit", "MILLISECONDS"), JniHandleOwnership.DoNotTransfer);
		public static TimeUnit Seconds { get; } = new TimeUnit (Java.Interop.JniHandles.StaticFieldHandle ("java/util/concurrent/TimeUnit", "SECONDS"), JniHandleOwnership.DoNotTransfer);
	}
}
