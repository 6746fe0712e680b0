// Stand-in for Java.Lang of Mono.Android: managed peers of Java objects with no Java VM; a created peer gets a handle, Java calls return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>A managed subclass creates its Java peer: here it gets a fresh handle.</summary>
		public Object ()
		{
			SetHandle (JniHandles.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		public Class Class => Class.Of (GetType ());

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
				JniHandles.Register (value, this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return JniHandles.GetObject (handle, typeof (T)) as T;
		}

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type = null)
		{
			return JniHandles.GetObject (handle, type ?? typeof (Object)) as IJavaObject;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				JniHandles.Unregister (handle);
			handle = IntPtr.Zero;
		}

		/// <summary>Java equality is identity of the peer here.</summary>
		public override bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			return obj is IJavaObject o && handle != IntPtr.Zero && o.Handle == handle;
		}

		public virtual bool Equals (Object obj) => Equals ((object) obj);

		/// <summary>
		/// The hash code comes from the handle here, while Mono.Android asks the Java object's
		/// hashCode().
		/// </summary>
		public override int GetHashCode () => handle.GetHashCode ();

		/// <summary>
		/// This gives the .NET type's full name, '@' and the handle in hex, while Mono.Android
		/// returns the Java object's toString().
		/// </summary>
		public override string ToString () => GetType ().FullName + "@" + handle.ToString ("x");

		/// <summary>
		/// This stub makes a memberwise copy that keeps the same handle, so the clone shares the
		/// original's peer; Mono.Android calls Java clone(), which creates a new Java object.
		/// </summary>
		protected virtual Object Clone () => (Object) MemberwiseClone ();

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (double value) => new Double (value);
		public static implicit operator Object (float value) => new Float (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		/// <summary>A Java throwable seen as a Java object: a peer of the same handle.</summary>
		public static explicit operator Object (Throwable value) => value == null ? null : JniHandles.Peer (value.Handle) as Object ?? new Object (value.Handle, JniHandleOwnership.DoNotRegister);
		public static explicit operator string (Object value) => value?.ToString ();
		public static explicit operator int (Object value) => value is Number n ? n.IntValue () : 0;
		public static explicit operator long (Object value) => value is Number n ? n.LongValue () : 0;
		public static explicit operator double (Object value) => value is Number n ? n.DoubleValue () : 0;
		public static explicit operator float (Object value) => value is Number n ? n.FloatValue () : 0;
		public static explicit operator bool (Object value) => value is Boolean b && b.BooleanValue ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable () : this ((string) null) { }
		public Throwable (string message) : base (message) { SetHandle (JniHandles.NewHandle (), JniHandleOwnership.TransferLocalRef); }
		public Throwable (string message, Throwable cause) : base (message, cause) { SetHandle (JniHandles.NewHandle (), JniHandleOwnership.TransferLocalRef); }
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { if (handle != IntPtr.Zero) SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
				JniHandles.Register (value, this);
		}

		/// <summary>
		/// A managed exception that is not a Throwable becomes a plain Throwable that carries only
		/// its message here, while Mono.Android wraps it in a proxy throwable that keeps the
		/// original exception.
		/// </summary>
		public static Throwable FromException (System.Exception e) => e as Throwable ?? new Throwable (e.Message);

		public void Dispose () => Dispose (true);
		protected virtual void Dispose (bool disposing) { JniHandles.Unregister (handle); handle = IntPtr.Zero; }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException () { }
		public UnsupportedOperationException (string message) : base (message) { }
		public UnsupportedOperationException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
		public IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Type type;

		/// <summary>The class of a managed type: a bound type's Java name from its Register attribute, else its .NET name.</summary>
		public static Class Of (Type type)
		{
			var reg = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			var c = new Class (JniHandles.ClassHandle (reg?.Name ?? type.FullName), JniHandleOwnership.DoNotRegister);
			c.type = type;
			return c;
		}

		public static Class FromType (Type type) => Of (type);

		public string Name => (JniHandles.ClassName (Handle) ?? type?.FullName)?.Replace ('/', '.');
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Name () => JniHandles.FieldName (Handle) ?? GetType ().Name;
		/// <summary>
		/// Every constant reports ordinal 0 in this stub, while Mono.Android returns the Java enum
		/// constant's declared position.
		/// </summary>
		public int Ordinal () => 0;
		/// <summary>
		/// This stub orders constants by their handle values, while Mono.Android compares ordinals
		/// through Java compareTo().
		/// </summary>
		public int CompareTo (Object o) => o == null ? 1 : Handle.ToInt64 ().CompareTo (o.Handle.ToInt64 ());
		public override string ToString () => Name ();
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number () { }
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract int IntValue ();
		public abstract long LongValue ();
		public abstract float FloatValue ();
		public abstract double DoubleValue ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number, IComparable
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Integer ValueOf (int value) => new Integer (value);
		public override int IntValue () => value;
		public override long LongValue () => value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public int CompareTo (Object o) => value.CompareTo (o is Number n ? n.IntValue () : 0);
		public override bool Equals (object obj) => obj is Integer i ? i.value == value : base.Equals (obj);
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number, IComparable
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Long ValueOf (long value) => new Long (value);
		public override int IntValue () => (int) value;
		public override long LongValue () => value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public int CompareTo (Object o) => value.CompareTo (o is Number n ? n.LongValue () : 0);
		public override bool Equals (object obj) => obj is Long i ? i.value == value : base.Equals (obj);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number, IComparable
	{
		readonly double value;
		public const double NaN = double.NaN;
		public const double MaxValue = double.MaxValue;
		public const double MinValue = double.Epsilon;
		public Double (double value) { this.value = value; }
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Double ValueOf (double value) => new Double (value);
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override float FloatValue () => (float) value;
		public override double DoubleValue () => value;
		public int CompareTo (Object o) => value.CompareTo (o is Number n ? n.DoubleValue () : 0);
		public override bool Equals (object obj) => obj is Double i ? i.value.Equals (value) : base.Equals (obj);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number, IComparable
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Float ValueOf (float value) => new Float (value);
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public int CompareTo (Object o) => value.CompareTo (o is Number n ? n.FloatValue () : 0);
		public override bool Equals (object obj) => obj is Float i ? i.value.Equals (value) : base.Equals (obj);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object, IComparable
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool BooleanValue () => value;
		public int CompareTo (Object o) => value.CompareTo (o is Boolean b && b.value);
		public override bool Equals (object obj) => obj is Boolean b ? b.value == value : base.Equals (obj);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value ? "true" : "false";
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence, IComparable
	{
		readonly string value;
		public String (string value) { this.value = value ?? ""; }
		/// <summary>
		/// A string wrapped from a handle is empty here, while Mono.Android reads the Java string's
		/// characters.
		/// </summary>
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { value = ""; }
		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.Substring (start, end - start));
		public int CompareTo (Object o) => string.CompareOrdinal (value, o?.ToString ());
		public override bool Equals (object obj) => obj is String s ? s.value == value : base.Equals (obj);
		public override int GetHashCode () => value.GetHashCode ();
		public override string ToString () => value;
		public System.Collections.Generic.IEnumerator<char> GetEnumerator () => value.GetEnumerator ();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => value.GetEnumerator ();
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject, IJavaPeerable, System.Collections.Generic.IEnumerable<char>
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	internal sealed class ICharSequenceInvoker : Object, ICharSequence
	{
		public ICharSequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Each call on a wrapped CharSequence returns a default in this stub: no characters,
		/// length 0, a null subsequence and an empty string. Mono.Android forwards these calls to
		/// the Java object.
		/// </summary>
		public char CharAt (int index) => default;
		public int Length () => 0;
		public ICharSequence SubSequenceFormatted (int start, int end) => null;
		public override string ToString () => "";
		public System.Collections.Generic.IEnumerator<char> GetEnumerator () { yield break; }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public static class StringExtensions
	{
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public interface IComparable : IJavaObject, IJavaPeerable
	{
		int CompareTo (Object o);
	}

	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	internal sealed class IComparableInvoker : Object, IComparable
	{
		public IComparableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// This stub reports every pair as equal, while Mono.Android calls the Java object's
		/// compareTo().
		/// </summary>
		public int CompareTo (Object o) => 0;
	}

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public interface IIterable : IJavaObject, IJavaPeerable
	{
		Java.Util.IIterator Iterator ();
	}

	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	internal sealed class IIterableInvoker : Object, IIterable
	{
		public IIterableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// This stub returns null, while Mono.Android returns the Java object's iterator.
		/// </summary>
		public Java.Util.IIterator Iterator () => null;
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IJavaPeerable
	{
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// The stub does nothing here, while Mono.Android runs the Java object's run().
		/// </summary>
		public void Run () { }
	}

	/// <summary>A runnable made from a managed action.</summary>
	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public class Runnable : Object, IRunnable
	{
		readonly Action action;
		public Runnable (Action action) { this.action = action; }
		public Runnable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual void Run () => action?.Invoke ();
	}

	[Register ("java/lang/AutoCloseable", "", "Java.Lang.IAutoCloseableInvoker")]
	public interface IAutoCloseable : IJavaObject, IJavaPeerable
	{
		void Close ();
	}

	[Register ("java/lang/AutoCloseable", DoNotGenerateAcw = true)]
	internal sealed class IAutoCloseableInvoker : Object, IAutoCloseable
	{
		public IAutoCloseableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// The stub does nothing here, while Mono.Android calls the Java object's close().
		/// </summary>
		public void Close () { }
	}

	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public interface ICloneable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/lang/Cloneable", DoNotGenerateAcw = true)]
	internal sealed class ICloneableInvoker : Object, ICloneable
	{
		public ICloneableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		readonly System.Threading.Thread thread;
		/// <summary>
		/// This stub runs the work on a .NET background thread, while Mono.Android creates a Java
		/// thread. A thread wrapped from a handle has no .NET thread, so its Start does nothing.
		/// </summary>
		public Thread (IRunnable runnable) { thread = new System.Threading.Thread (() => runnable.Run ()) { IsBackground = true }; }
		public Thread (Action action) { thread = new System.Threading.Thread (() => action ()) { IsBackground = true }; }
		public Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual void Start () => thread?.Start ();
		public static void Sleep (long millis) => System.Threading.Thread.Sleep ((int) millis);
	}

	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed class JavaSystem : Object
	{
		public JavaSystem (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
