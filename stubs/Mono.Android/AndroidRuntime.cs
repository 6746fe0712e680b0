// Stand-in for Android.Runtime of Mono.Android: the JNI layer with no Java VM behind it; handles are tokens, calls return defaults.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }

		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class)]
	public sealed class PreserveAttribute : Attribute
	{
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// The real JValue overlaps every kind of value in one union, while this stub keeps integers,
	/// floating values and references in separate fields.
	/// </summary>
	public struct JValue
	{
		public readonly long Value;
		public readonly double DoubleValue;
		public readonly IntPtr Reference;

		public static readonly JValue Zero = default;

		public JValue (bool value) : this () { Value = value ? 1 : 0; }
		public JValue (sbyte value) : this () { Value = value; }
		public JValue (char value) : this () { Value = value; }
		public JValue (short value) : this () { Value = value; }
		public JValue (int value) : this () { Value = value; }
		public JValue (long value) : this () { Value = value; }
		public JValue (float value) : this () { DoubleValue = value; }
		public JValue (double value) : this () { DoubleValue = value; }
		public JValue (IntPtr value) : this () { Reference = value; }
		public JValue (IJavaObject value) : this () { Reference = value == null ? IntPtr.Zero : value.Handle; }
	}

	/// <summary>Peer members of the binding types; the same as JniPeerMembers here.</summary>
	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, while the real call wraps it so that managed exceptions
		/// are passed to the Android exception handling.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>JNI calls: no Java behind them, so object calls give null handles and value calls give defaults.</summary>
	public static class JNIEnv
	{
		/// <summary>
		/// Always zero here, unlike the real property, which gives the JNI environment pointer of
		/// the current thread.
		/// </summary>
		public static IntPtr Handle => IntPtr.Zero;

		/// <summary>
		/// Deleting references does nothing in this stub, where the real calls release the JNI
		/// references.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }
		public static void DeleteGlobalRef (IntPtr handle) { }
		/// <summary>
		/// Returns the same handle, while the real call creates a new global reference.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		/// <summary>
		/// Any class name gives a handle here, where the real call looks the class up in the Java
		/// VM and fails when it is missing.
		/// </summary>
		public static IntPtr FindClass (string className) => JniHandles.ClassHandle (className);
		public static IntPtr FindClass (Type type) => JniHandles.ClassHandle (type.FullName);
		public static IntPtr GetObjectClass (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : JniHandles.ClassHandle ("java/lang/Object");
		/// <summary>
		/// Always true in this stub, where the real call asks the Java VM whether the object is an
		/// instance of the class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => true;
		public static string GetClassNameFromInstance (IntPtr jobject) => JniHandles.Peer (jobject)?.GetType ().FullName ?? "java.lang.Object";

		/// <summary>
		/// Gives a new token for any name and signature, where the real call looks the member up in
		/// the Java class.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JniHandles.NewHandle ();
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JniHandles.NewHandle ();
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => JniHandles.NewHandle ();

		public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, params JValue [] constructorParameters) => JniHandles.NewHandle ();
		public static IntPtr StartCreateInstance (Type type, string constructorSignature, params JValue [] constructorParameters) => JniHandles.NewHandle ();
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string constructorSignature, JValue* constructorParameters) => JniHandles.NewHandle ();
		public static unsafe IntPtr StartCreateInstance (Type type, string constructorSignature, JValue* constructorParameters) => JniHandles.NewHandle ();
		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string constructorSignature, JValue* constructorParameters) { }

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* parms) { }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* parms) => IntPtr.Zero;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JniArgumentValue* parms) => false;
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => IntPtr.Zero;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => false;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => IntPtr.Zero;
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => false;
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => IntPtr.Zero;

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => false;
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { }

		/// <summary>
		/// No Java string is made: NewString gives a zero handle and GetString gives null, where
		/// the real calls convert between Java and .NET strings.
		/// </summary>
		public static IntPtr NewString (string text) => IntPtr.Zero;
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;

		public static IntPtr ToLocalJniHandle (object value) => value is IJavaObject o ? o.Handle : value is IJavaPeerable p ? p.PeerReference.Handle : IntPtr.Zero;

		public static IntPtr NewArray<T> (T [] array) => IntPtr.Zero;
		public static IntPtr NewArray (Array array, Type elementType) => IntPtr.Zero;
		public static void CopyArray<T> (IntPtr src, T [] dest) { }
		public static void CopyArray<T> (T [] src, IntPtr dest) { }
		public static void CopyArray (IntPtr src, Array dest, Type elementType) { }
		public static void CopyArray (Array src, Type elementType, IntPtr dest) { }
		/// <summary>
		/// Gives null, where the real call copies the Java array into a new .NET array.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
		public static T [] GetArray<T> (IntPtr array_ptr) => null;
	}

	public static class CharSequence
	{
		/// <summary>
		/// Gives a zero handle for any string, where the real call creates a Java string.
		/// </summary>
		public static IntPtr ToLocalJniHandle (string value) => IntPtr.Zero;
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr ToLocalJniHandle (IEnumerable<char> value) => IntPtr.Zero;
	}

	/// <summary>A java.util.List peer: kept in managed memory here.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		protected readonly List<object> items = new List<object> ();

		public JavaList () { }
		public JavaList (IEnumerable items) { foreach (var i in items) this.items.Add (i); }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// A peer made here from a handle starts empty, because no Java list stands behind it to
		/// read, while the real peer forwards to the Java list.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : JniHandles.Peer (handle) as IList ?? new JavaList (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList items) => items == null ? IntPtr.Zero : (items as IJavaObject ?? new JavaList (items)).Handle;

		public object this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => items;
		public int Add (object value) { items.Add (value); return items.Count - 1; }
		public void Clear () => items.Clear ();
		public bool Contains (object value) => items.Contains (value);
		public void CopyTo (Array array, int index) => ((ICollection) items).CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (object value) => items.IndexOf (value);
		public void Insert (int index, object value) => items.Insert (index, value);
		public void Remove (object value) => items.Remove (value);
		public void RemoveAt (int index) => items.RemoveAt (index);
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }
		public JavaList (IEnumerable<T> items) { foreach (var i in items) this.items.Add (i); }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : JniHandles.Peer (handle) as IList<T> ?? new JavaList<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : (items as IJavaObject ?? new JavaList<T> (items)).Handle;

		public new T this [int index] { get => (T) items [index]; set => items [index] = value; }
		public void Add (T item) => items.Add (item);
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) { foreach (var i in items) array [arrayIndex++] = (T) i; }
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => items.Insert (index, item);
		public bool Remove (T item) => items.Remove (item);
		IEnumerator<T> IEnumerable<T>.GetEnumerator () { foreach (var i in items) yield return (T) i; }
	}

	/// <summary>A java.util.Collection peer: kept in managed memory here.</summary>
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public class JavaCollection : JavaList
	{
		public JavaCollection () { }
		public JavaCollection (IEnumerable items) : base (items) { }
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : JniHandles.Peer (handle) as ICollection ?? new JavaCollection (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection items) => items == null ? IntPtr.Zero : (items as IJavaObject ?? new JavaCollection (items)).Handle;
	}

	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public class JavaCollection<T> : JavaList<T>
	{
		public JavaCollection () { }
		public JavaCollection (IEnumerable<T> items) : base (items) { }
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : JniHandles.Peer (handle) as ICollection<T> ?? new JavaCollection<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : (items as IJavaObject ?? new JavaCollection<T> (items)).Handle;
	}

	/// <summary>A java.util.Map peer: kept in managed memory here.</summary>
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		protected readonly Hashtable map = new Hashtable ();

		public JavaDictionary () { }
		public JavaDictionary (IDictionary items) { foreach (DictionaryEntry e in items) map [e.Key] = e.Value; }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : JniHandles.Peer (handle) as IDictionary ?? new JavaDictionary (handle, transfer);
		public static IntPtr ToLocalJniHandle (IDictionary items) => items == null ? IntPtr.Zero : (items as IJavaObject ?? new JavaDictionary (items)).Handle;

		public object this [object key] { get => map [key]; set => map [key] = value; }
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public ICollection Keys => map.Keys;
		public ICollection Values => map.Values;
		public int Count => map.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => map;
		public void Add (object key, object value) => map.Add (key, value);
		public void Clear () => map.Clear ();
		public bool Contains (object key) => map.Contains (key);
		public void CopyTo (Array array, int index) => map.CopyTo (array, index);
		public IDictionaryEnumerator GetEnumerator () => map.GetEnumerator ();
		public void Remove (object key) => map.Remove (key);
		IEnumerator IEnumerable.GetEnumerator () => map.GetEnumerator ();
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) { foreach (var e in items) map [e.Key] = e.Value; }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : JniHandles.Peer (handle) as IDictionary<K, V> ?? new JavaDictionary<K, V> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => items == null ? IntPtr.Zero : (items as IJavaObject ?? new JavaDictionary<K, V> (items)).Handle;

		public V this [K key] { get => (V) map [key]; set => map [key] = value; }
		public new ICollection<K> Keys { get { var l = new List<K> (); foreach (var k in map.Keys) l.Add ((K) k); return l; } }
		public new ICollection<V> Values { get { var l = new List<V> (); foreach (var v in map.Values) l.Add ((V) v); return l; } }
		public void Add (K key, V value) => map.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => map.Add (item.Key, item.Value);
		public bool Contains (KeyValuePair<K, V> item) => map.Contains (item.Key) && Equals (map [item.Key], item.Value);
		public bool ContainsKey (K key) => map.Contains (key);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) { foreach (DictionaryEntry e in map) array [arrayIndex++] = new KeyValuePair<K, V> ((K) e.Key, (V) e.Value); }
		public bool Remove (K key) { var had = map.Contains (key); map.Remove (key); return had; }
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value) { if (map.Contains (key)) { value = (V) map [key]; return true; } value = default; return false; }
		IEnumerator<KeyValuePair<K, V>> IEnumerable<KeyValuePair<K, V>>.GetEnumerator () { foreach (DictionaryEntry e in map) yield return new KeyValuePair<K, V> ((K) e.Key, (V) e.Value); }
	}

	/// <summary>A Java array peer: kept in managed memory here.</summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		readonly List<T> items = new List<T> ();

		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaArray (IEnumerable<T> items) { this.items.AddRange (items); }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : JniHandles.Peer (handle) as IList<T> ?? new JavaArray<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : (value as IJavaObject ?? new JavaArray<T> (value)).Handle;

		public T this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsReadOnly => true;
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	/// <summary>Resource ids of the app: no generated table on this machine, so nothing to update.</summary>
	public static class ResourceIdManager
	{
		/// <summary>
		/// Does nothing here, while the real method updates the app's resource ids.
		/// </summary>
		public static void UpdateIdValues () { }
	}

	/// <summary>The process environment of an Android app: unhandled exceptions surface as events.</summary>
	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		internal static void Raise (Exception e)
		{
			UnhandledExceptionRaiser?.Invoke (null, new RaiseThrowableEventArgs (e));
		}
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception e) { Exception = e; }
		public Exception Exception { get; }
		public bool Handled { get; set; }
	}
}

namespace Android.Runtime
{
	/// <summary>Names the int constants that a parameter takes.</summary>
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method)]
	public sealed class IntDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string [] Fields { get; set; }
		public bool Flag { get; set; }
	}
}
