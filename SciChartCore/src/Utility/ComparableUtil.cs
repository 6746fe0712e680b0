/*
 * Exposes static helpers of a Java utility class to C# by forwarding each call through JNI and
 * returning the Java result. Every member resolves its Java class and methods through the shared
 * static _members field, which is keyed by the Java class name. Each static method follows the
 * same path: pack the arguments into a small stack-allocated JNI argument array, invoke the Java
 * static method named by a "name.signature" key, and then either return the primitive result or
 * wrap the returned object reference in a managed peer. Methods that take objects also keep their
 * managed arguments alive until the Java call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/ComparableUtil", DoNotGenerateAcw=true)]
	public class ComparableUtil : global::Java.Lang.Object {

		/// <summary>
		/// Raw handle of the Java class reference that _members holds; reading it never creates a
		/// new JNI reference, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the shared member table, so instance-level JNI lookups
		/// use the same Java class as the static methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this exact binding type to the base class, so the base
		/// can compare it against the class of the actual runtime instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both come from _members, so they always describe
		/// the same class pair.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected ComparableUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/constructor[@name='ComparableUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ComparableUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means base construction already attached this wrapper to a Java
			// object, so creating a second Java instance here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in two phases: allocate the Java object for the runtime type, then
			// run its no-argument constructor.
			JniObjectReference reference;
			// Passing GetType() rather than this class means a managed subclass gets a Java object
			// of its own registered class, not of the base class.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the local reference from the start step to this wrapper,
			// which then owns it; the handle must be set before the finish step so the new
			// instance already has its peer.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with descriptor "()V", which takes no arguments and
			// returns void, on the object that was just allocated.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Single member table for the class; every property and method above and below looks up
		/// its JNI class and method IDs through it, so the class name string must match the Java
		/// class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/ComparableUtil", typeof (global::SciChart.Core.Utility.ComparableUtil));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='canConvertToBigDecimal' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("canConvertToBigDecimal", "(D)Z", "")]
		public static unsafe bool CanConvertToBigDecimal (double value)
		{
			// The key is the Java method name, a dot, and the JNI descriptor. "(D)Z" means one
			// double argument and a boolean result, and together they select this exact Java
			// overload.
			const string __id = "canConvertToBigDecimal.(D)Z";
			try {
				// One slot per Java parameter; the stack memory lasts only for this call, which is
				// all the JNI invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The returned boolean comes straight from the Java static method, and the wrapper
				// adds no checks of its own.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='canConvertToByte' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("canConvertToByte", "(D)Z", "")]
		public static unsafe bool CanConvertToByte (double value)
		{
			// Same shape as CanConvertToBigDecimal; only the Java method name in the key differs,
			// so a misspelled name here would fail lookup at call time.
			const string __id = "canConvertToByte.(D)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='canConvertToDate' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("canConvertToDate", "(D)Z", "")]
		public static unsafe bool CanConvertToDate (double value)
		{
			// Descriptor "(D)Z" again takes a double and returns a boolean; the key alone decides
			// which Java method runs.
			const string __id = "canConvertToDate.(D)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='canConvertToFloat' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("canConvertToFloat", "(D)Z", "")]
		public static unsafe bool CanConvertToFloat (double value)
		{
			// Forwards the double unchanged; any rounding or range check happens on the Java side.
			const string __id = "canConvertToFloat.(D)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='canConvertToInteger' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("canConvertToInteger", "(D)Z", "")]
		public static unsafe bool CanConvertToInteger (double value)
		{
			// Same single-double pattern; the result is whatever the named Java method returns.
			const string __id = "canConvertToInteger.(D)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='canConvertToLong' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("canConvertToLong", "(D)Z", "")]
		public static unsafe bool CanConvertToLong (double value)
		{
			// Same single-double pattern, routed to the Java method named in this key.
			const string __id = "canConvertToLong.(D)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='canConvertToShort' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("canConvertToShort", "(D)Z", "")]
		public static unsafe bool CanConvertToShort (double value)
		{
			// Last of the single-double predicates; the value is passed by value, so no reference
			// cleanup is needed.
			const string __id = "canConvertToShort.(D)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='T extends java.lang.Comparable<T>'] and parameter[2][@type='T extends java.lang.Comparable<T>']]"
		[Register ("compare", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)I", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public static unsafe int Compare (global::Java.Lang.Object a, global::Java.Lang.Object b)
		{
			// Descriptor takes two Comparable objects and returns an int, so the Java side
			// receives both arguments as Comparable references.
			const string __id = "compare.(Ljava/lang/Comparable;Ljava/lang/Comparable;)I";
			// ToLocalJniHandle creates a new local reference for each argument, and the finally
			// block must release these.
			var native_a = JNIEnv.ToLocalJniHandle (a);
			var native_b = JNIEnv.ToLocalJniHandle (b);
			try {
				// Argument order is preserved: a goes in slot 0 and b in slot 1, so swapping them
				// would change which value Java treats as first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_a);
				__args [1] = new JniArgumentValue (native_b);
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Deleting the local references keeps the thread's local-reference table from
				// filling up when Compare is called in a loop.
				JNIEnv.DeleteLocalRef (native_a);
				JNIEnv.DeleteLocalRef (native_b);
				// Keeps the managed wrappers reachable until the Java call is finished, so a
				// finalizer cannot release their Java objects mid-call.
				GC.KeepAlive (a);
				GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='fromDouble' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.lang.Class']]"
		[Register ("fromDouble", "(DLjava/lang/Class;)Ljava/lang/Comparable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public static unsafe global::Java.Lang.Object FromDouble (double rawDataValue, global::Java.Lang.Class type)
		{
			// Descriptor takes a double and a Class and returns a Comparable; the generic type
			// parameter is erased, so the managed return type is Java.Lang.Object.
			const string __id = "fromDouble.(DLjava/lang/Class;)Ljava/lang/Comparable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (rawDataValue);
				// A null type becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// existing handle is passed directly, so there is no new reference to delete
				// afterwards.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the returned wrapper own the local reference that Java
				// returned, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only type needs KeepAlive, because rawDataValue is a primitive with no Java
				// object behind it.
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='isDefined' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("isDefined", "(B)Z", "")]
		public static unsafe bool IsDefined (sbyte arg)
		{
			// Java's byte is signed, so the C# sbyte maps to descriptor B. A plain C# byte
			// argument would widen to the short overload instead.
			const string __id = "isDefined.(B)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='isDefined' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("isDefined", "(D)Z", "")]
		public static unsafe bool IsDefined (double arg)
		{
			// Overloads are chosen by C# overload resolution before JNI is involved:
			// IsDefined(1.5) selects "(D)Z", while IsDefined(1.5f) selects "(F)Z".
			const string __id = "isDefined.(D)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='isDefined' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("isDefined", "(F)Z", "")]
		public static unsafe bool IsDefined (float arg)
		{
			// Float overload with descriptor F; the value crosses JNI without being widened to
			// double.
			const string __id = "isDefined.(F)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='isDefined' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isDefined", "(I)Z", "")]
		public static unsafe bool IsDefined (int arg)
		{
			// An int literal such as IsDefined(5) lands here with descriptor I.
			const string __id = "isDefined.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='isDefined' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[global::Android.Runtime.Register ("isDefined", "(Ljava/lang/Comparable;)Z", "")]
		public static unsafe bool IsDefined (global::Java.Lang.IComparable comparable)
		{
			// The argument is cast to Java.Lang.Object to obtain its handle, so the IComparable
			// must be a Java.Lang.Object subclass or the cast throws InvalidCastException.
			const string __id = "isDefined.(Ljava/lang/Comparable;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as IntPtr.Zero, so the Java method itself decides the result for a
				// null Comparable.
				__args [0] = new JniArgumentValue ((comparable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comparable).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the wrapper and its Java object alive until the call returns.
				GC.KeepAlive (comparable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='isDefined' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("isDefined", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsDefined (global::Java.Util.Date arg)
		{
			// Date overload; a C# call with a Java.Util.Date argument prefers this over the
			// IComparable overload because Date is the more specific type.
			const string __id = "isDefined.(Ljava/util/Date;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the wrapper's existing handle instead of a new local reference, so the
				// finally block only needs KeepAlive.
				__args [0] = new JniArgumentValue ((arg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (arg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='isDefined' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("isDefined", "(J)Z", "")]
		public static unsafe bool IsDefined (long arg)
		{
			// A long argument such as IsDefined(5L) selects descriptor J.
			const string __id = "isDefined.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='isDefined' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("isDefined", "(S)Z", "")]
		public static unsafe bool IsDefined (short arg)
		{
			// Reached only with a short-typed argument such as IsDefined((short)5), because an int
			// literal prefers the int overload.
			const string __id = "isDefined.(S)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='max' and count(parameter)=2 and parameter[1][@type='T extends java.lang.Comparable<T>'] and parameter[2][@type='T extends java.lang.Comparable<T>']]"
		[Register ("max", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)Ljava/lang/Comparable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public static unsafe global::Java.Lang.Object Max (global::Java.Lang.Object value1, global::Java.Lang.Object value2)
		{
			// Same two-Comparable argument layout as Compare, but an object is returned instead of
			// an int.
			const string __id = "max.(Ljava/lang/Comparable;Ljava/lang/Comparable;)Ljava/lang/Comparable;";
			// Local references are created for both values and must be released in the finally
			// block, even when the Java call throws.
			var native_value1 = JNIEnv.ToLocalJniHandle (value1);
			var native_value2 = JNIEnv.ToLocalJniHandle (value2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value1);
				__args [1] = new JniArgumentValue (native_value2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as Java.Lang.Object with ownership of the returned local
				// reference; callers cast it back to the concrete type they passed in.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the argument references does not affect the returned object, which
				// holds its own reference.
				JNIEnv.DeleteLocalRef (native_value1);
				JNIEnv.DeleteLocalRef (native_value2);
				GC.KeepAlive (value1);
				GC.KeepAlive (value2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='min' and count(parameter)=2 and parameter[1][@type='T extends java.lang.Comparable<T>'] and parameter[2][@type='T extends java.lang.Comparable<T>']]"
		[Register ("min", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)Ljava/lang/Comparable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public static unsafe global::Java.Lang.Object Min (global::Java.Lang.Object value1, global::Java.Lang.Object value2)
		{
			// Mirrors Max exactly apart from the Java method name, so changes to one usually
			// belong in both.
			const string __id = "min.(Ljava/lang/Comparable;Ljava/lang/Comparable;)Ljava/lang/Comparable;";
			// Each value gets its own local reference, which the finally block deletes after the
			// call.
			var native_value1 = JNIEnv.ToLocalJniHandle (value1);
			var native_value2 = JNIEnv.ToLocalJniHandle (value2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value1);
				__args [1] = new JniArgumentValue (native_value2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is owned by the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup order matches Max: delete the JNI references first, then keep the
				// managed wrappers alive until this point.
				JNIEnv.DeleteLocalRef (native_value1);
				JNIEnv.DeleteLocalRef (native_value2);
				GC.KeepAlive (value1);
				GC.KeepAlive (value2);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='toDate' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[global::Android.Runtime.Register ("toDate", "(Ljava/lang/Comparable;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date ToDate (global::Java.Lang.IComparable comparable)
		{
			// Descriptor takes a Comparable and returns a java.util.Date, so the result is wrapped
			// with the typed Date peer rather than Java.Lang.Object.
			const string __id = "toDate.(Ljava/lang/Comparable;)Ljava/util/Date;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero. A non-null IComparable must also be a Java.Lang.Object
				// for the cast to succeed.
				__args [0] = new JniArgumentValue ((comparable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comparable).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject of the Date type lets callers use the result without casting, and the
				// wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (comparable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ComparableUtil']/method[@name='toDouble' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[global::Android.Runtime.Register ("toDouble", "(Ljava/lang/Comparable;)D", "")]
		public static unsafe double ToDouble (global::Java.Lang.IComparable comparable)
		{
			// The return type is the primitive double D, so no returned reference has to be
			// wrapped or released.
			const string __id = "toDouble.(Ljava/lang/Comparable;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null handling and cast requirement as the other Comparable overloads.
				__args [0] = new JniArgumentValue ((comparable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comparable).Handle);
				double __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the argument's Java object alive until the double has been read back.
				GC.KeepAlive (comparable);
			}
		}
	}
}
