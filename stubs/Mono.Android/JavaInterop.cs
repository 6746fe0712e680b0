// Stand-in for Java.Interop of Mono.Android: peer members and references without a Java VM; a created peer gets a handle, a view keeps the context it is created with, an object property keeps what was set on it, other calls return defaults.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = type;
		}

		/// <summary>
		/// Only clears the struct and releases no JNI reference, unlike Java.Interop, which deletes
		/// the reference before clearing it.
		/// </summary>
		public static void Dispose (ref JniObjectReference reference)
		{
			reference = default;
		}
	}

	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public enum JniObjectReferenceOptions
	{
		None = 0,
		Copy = 1,
		CopyAndDispose = 2,
		CopyAndDoNotRegister = 3,
	}

	public struct JniArgumentValue
	{
		public readonly long Value;
		public readonly double DoubleValue;
		public readonly IntPtr Reference;

		public JniArgumentValue (bool value) : this () { Value = value ? 1 : 0; }
		public JniArgumentValue (sbyte value) : this () { Value = value; }
		public JniArgumentValue (char value) : this () { Value = value; }
		public JniArgumentValue (short value) : this () { Value = value; }
		public JniArgumentValue (int value) : this () { Value = value; }
		public JniArgumentValue (long value) : this () { Value = value; }
		public JniArgumentValue (float value) : this () { DoubleValue = value; }
		public JniArgumentValue (double value) : this () { DoubleValue = value; }
		public JniArgumentValue (IntPtr value) : this () { Reference = value; }
		public JniArgumentValue (JniObjectReference value) : this () { Reference = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { Reference = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	/// <summary>
	/// The argument block of a JNI call. It converts from the stackalloc'd argument pointer that the
	/// bindings pass, and takes null for no arguments, also from code outside an unsafe context.
	/// </summary>
	public sealed unsafe class JniArgumentValues
	{
		public JniArgumentValue* Pointer { get; }

		JniArgumentValues (JniArgumentValue* pointer) { Pointer = pointer; }

		public static implicit operator JniArgumentValues (JniArgumentValue* pointer) => pointer == null ? null : new JniArgumentValues (pointer);
	}

	/// <summary>The Java class of a peer type: here only a handle naming it.</summary>
	public sealed class JniType
	{
		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		public JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JniHandles.ClassHandle (name), JniObjectReferenceType.Global);
		}
	}

	/// <summary>Hands out handles for peers and classes and keeps the managed peer of each handle.</summary>
	public static class JniHandles
	{
		static long next = 0x1000;
		static readonly Dictionary<IntPtr, WeakReference<object>> peers = new Dictionary<IntPtr, WeakReference<object>> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, string> classNames = new Dictionary<IntPtr, string> ();

		public static IntPtr NewHandle ()
		{
			return new IntPtr (System.Threading.Interlocked.Increment (ref next));
		}

		public static IntPtr ClassHandle (string name)
		{
			lock (classes) {
				if (!classes.TryGetValue (name, out var h)) {
					h = NewHandle ();
					classes [name] = h;
					classNames [h] = name;
				}
				return h;
			}
		}

		static readonly Dictionary<IntPtr, string> fieldNames = new Dictionary<IntPtr, string> ();

		/// <summary>One stable handle per static field, so that enum constants are distinct and named.</summary>
		public static IntPtr StaticFieldHandle (string className, string encodedMember)
		{
			var h = ClassHandle (className + "#" + encodedMember);
			var dot = encodedMember.IndexOf ('.');
			lock (classes)
				fieldNames [h] = dot < 0 ? encodedMember : encodedMember.Substring (0, dot);
			return h;
		}

		public static string FieldName (IntPtr handle)
		{
			lock (classes)
				return fieldNames.TryGetValue (handle, out var n) ? n : null;
		}

		public static string ClassName (IntPtr handle)
		{
			lock (classes)
				return classNames.TryGetValue (handle, out var n) ? n : null;
		}

		public static void Register (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [handle] = new WeakReference<object> (peer);
		}

		public static void Unregister (IntPtr handle)
		{
			lock (peers)
				peers.Remove (handle);
		}

		public static object Peer (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers)
				return peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var o) ? o : null;
		}

		/// <summary>The managed peer of a handle, or a new wrapper of the asked type (its invoker for an interface or abstract class).</summary>
		public static object GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var existing = Peer (handle);
			if (existing != null && (type == null || type.IsInstanceOfType (existing)))
				return existing;
			if (type == null)
				type = typeof (Java.Lang.Object);
			var concrete = type;
			if (type.IsInterface || type.IsAbstract)
				concrete = type.Assembly.GetType (type.FullName + "Invoker") ?? typeof (Java.Lang.Object);
			if (!type.IsAssignableFrom (concrete))
				return null;
			var ctor = concrete.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				return null;
			return ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}
	}

	public class JniPeerMembers
	{
		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public string JniPeerTypeName { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticMethods = new JniStaticMethods ();
			StaticFields = new JniStaticFields (jniPeerTypeName);
		}

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// The signature and arguments go unused and no Java object is created, unlike
			/// Java.Interop; a fresh handle is all that is made.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValues parameters)
			{
				return new JniObjectReference (JniHandles.NewHandle ());
			}

			// The Java side of a peer keeps only what it is handed: a view the context it is created
			// with, a property what its setter was given; an object getter with nothing set gives an
			// object of its own, the same on each call.
			static readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, IntPtr>> properties = new ConditionalWeakTable<IJavaPeerable, Dictionary<string, IntPtr>> ();

			/// <summary>
			/// The only constructor work done here: a view whose constructor takes a Context first
			/// gets that context's managed peer, or null if the handle has none; other constructors
			/// do nothing.
			/// </summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValues parameters)
			{
				if (self is Android.Views.View view && constructorSignature.StartsWith ("(Landroid/content/Context;", StringComparison.Ordinal))
					view.Context = JniHandles.Peer (parameters.Pointer [0].Reference) as Android.Content.Context;
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => Set (encodedMember, self, parameters);
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => Set (encodedMember, self, parameters);
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => Set (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => Get (encodedMember, self);
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => Get (encodedMember, self);
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => Get (encodedMember, self);

			/// <summary>
			/// Stores only single-object setters. For "setFoo.(Lbar/Baz;)V" the signature is 12
			/// characters with its only ';' at index 9 = 12 - 3, so the handle is kept under "Foo".
			/// A second argument or a primitive first argument fails the test, and the call is
			/// dropped.
			/// </summary>
			static unsafe void Set (string encodedMember, IJavaPeerable self, JniArgumentValues parameters)
			{
				// "setXAxes.(Lcom/scichart/charting/model/AxisCollection;)V": one object argument.
				var signature = encodedMember.Substring (encodedMember.IndexOf ('.') + 1);
				if (self != null && parameters != null && encodedMember.StartsWith ("set", StringComparison.Ordinal) && signature.StartsWith ("(L", StringComparison.Ordinal) && signature.IndexOf (';') == signature.Length - 3)
					lock (properties)
						properties.GetOrCreateValue (self) [encodedMember.Substring (3, encodedMember.IndexOf ('.') - 3)] = parameters.Pointer [0].Reference;
			}

			/// <summary>
			/// String getters, and any member not of the form get...()L..., give an invalid
			/// reference rather than a value read from Java.
			/// </summary>
			static JniObjectReference Get (string encodedMember, IJavaPeerable self)
			{
				var signature = encodedMember.Substring (encodedMember.IndexOf ('.') + 1);
				if (self == null || !encodedMember.StartsWith ("get", StringComparison.Ordinal) || !signature.StartsWith ("()L", StringComparison.Ordinal) || signature.StartsWith ("()Ljava/lang/String;", StringComparison.Ordinal))
					return default;
				var name = encodedMember.Substring (3, encodedMember.IndexOf ('.') - 3);
				lock (properties) {
					var values = properties.GetOrCreateValue (self);
					if (!values.TryGetValue (name, out var handle) || handle == IntPtr.Zero)
						values [name] = handle = JniHandles.NewHandle ();
					return new JniObjectReference (handle);
				}
			}
			/// <summary>
			/// These primitive-returning calls give 0 or false without reaching Java, unlike
			/// Java.Interop, which invokes the method.
			/// </summary>
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues parameters) => default;
		}

		public sealed class JniInstanceFields
		{
			/// <summary>
			/// Instance fields are not kept: reads give defaults and writes are dropped, unlike
			/// Java.Interop, which reads and writes the Java field.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => default;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => default;
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => default;
			public short GetInt16Value (string encodedMember, IJavaPeerable self) => default;
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => default;
			public char GetCharValue (string encodedMember, IJavaPeerable self) => default;
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => default;
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => default;
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, short value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, char value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, double value) { }
		}

		public sealed class JniStaticMethods
		{
			/// <summary>
			/// Static calls reach nothing here: void calls are dropped and the others give
			/// defaults.
			/// </summary>
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValues parameters) { }
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValues parameters) => default;
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValues parameters) => default;
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValues parameters) => default;
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValues parameters) => default;
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValues parameters) => default;
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValues parameters) => default;
		}

		public sealed class JniStaticFields
		{
			readonly string className;
			internal JniStaticFields (string className) { this.className = className; }

			/// <summary>
			/// Only object static fields give something: a handle fixed per class and member, so
			/// repeated reads compare equal. Primitive reads give defaults and writes are dropped.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (JniHandles.StaticFieldHandle (className, encodedMember));
			public bool GetBooleanValue (string encodedMember) => default;
			public int GetInt32Value (string encodedMember) => default;
			public long GetInt64Value (string encodedMember) => default;
			public short GetInt16Value (string encodedMember) => default;
			public sbyte GetSByteValue (string encodedMember) => default;
			public char GetCharValue (string encodedMember) => default;
			public float GetSingleValue (string encodedMember) => default;
			public double GetDoubleValue (string encodedMember) => default;
			public void SetValue (string encodedMember, JniObjectReference value) { }
			public void SetValue (string encodedMember, bool value) { }
			public void SetValue (string encodedMember, int value) { }
			public void SetValue (string encodedMember, long value) { }
			public void SetValue (string encodedMember, float value) { }
			public void SetValue (string encodedMember, double value) { }
		}
	}

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public string [] TypeParameters { get; }
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || !(implementor.Target is TImplementor existing)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			} else
				impl = existing;
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is TImplementor impl) {
				remove (impl);
				if (empty (impl)) {
					unsetListener (impl);
					implementor = null;
				}
			}
		}
	}

	public static class JavaObjectExtensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class
		{
			if (instance == null)
				return null;
			if (instance is TResult r)
				return r;
			// When no wrapper of TResult can be made, GetObject gives null and so does the cast.
			// In Java.Interop, JavaCast throws InvalidCastException for an object that is not of
			// that Java type.
			return (TResult) JniHandles.GetObject (instance.Handle, typeof (TResult));
		}
	}

	/// <summary>Java class name to managed type lookups registered by the binding assemblies.</summary>
	public static class TypeManager
	{
		static readonly List<(string [] packages, Converter<string, Type> [] lookups)> registrations = new List<(string [], Converter<string, Type> [])> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (registrations)
				registrations.Add ((packages, lookups));
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			if (mappings == null)
				return null;
			var prefix = javaType + ":";
			foreach (var m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length).Replace ('/', '+');
			return null;
		}
	}
}
