/*
 * Exposes the static methods of a Java list-helper class to .NET code. Each method turns a managed
 * IList into a temporary Java list handle and passes it through JNI to the matching static Java
 * method, together with an optional predicate or selector object. It then turns the result back
 * into a bool, an int, a Java object or an IList. All calls share the static _members table, which
 * binds this type to the Java class by its JNI name and resolves methods by name-plus-signature
 * keys. Each method deletes its local list reference in a finally block and keeps its managed
 * arguments reachable until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using SciChart.Core.Common;


namespace SciChart.Core.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/ListUtil", DoNotGenerateAcw=true)]
	public class ListUtil : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle read from the shared _members table; `new` hides the inherited
		/// member of the same name so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member table makes the inherited Java.Lang.Object machinery
		/// resolve methods against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime at which Java class and managed type
		/// this wrapper's bindings stop; both are read from _members, so they describe the same
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected ListUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once, when the type is initialised, and read by every method and property here;
		/// the JNI class name string must match the Java class name for any lookup to succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/ListUtil", typeof (ListUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/constructor[@name='ListUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ListUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was attached before this body ran, so a second
			// Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three ordered steps: start creating the Java object for the runtime
			// type from GetType, attach its handle, then finish on the Java side;
			// FinishCreateInstance receives `this`, so it must come after SetHandle.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to the wrapper, which then owns it;
			// it is not deleted separately here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='all' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Predicate']]"
		[Register ("all", "(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe bool All (System.Collections.IList collection, global::SciChart.Core.Common.IPredicate predicate)
		{
			// The managed IList becomes a local JNI reference to a Java list; the finally block
			// deletes it, so the handle is valid only for the duration of this call.
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				// stackalloc puts the argument buffer on the stack; slot order must follow the
				// Java signature, with the list first and the predicate second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				// A null predicate is sent as Java null (IntPtr.Zero); a non-null one must also be
				// a Java.Lang.Object, or the cast throws InvalidCastException, and the finally
				// block still frees the list reference.
				__args [1] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// The key joins the Java method name to its JNI signature with a dot; `Z` marks a
				// boolean return, which is why InvokeBooleanMethod is the matching call.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("all.(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Z", __args);
				return __rm;
			} finally {
				// GC.KeepAlive keeps the managed list and predicate reachable until the Java call
				// has returned, so the handles passed to Java stay valid during the call.
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (predicate);
				// The local reference is deleted only after the call has finished, so local JNI
				// references do not pile up when these helpers are called many times from one
				// native frame.
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='any' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Predicate']]"
		[Register ("any", "(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe bool Any (System.Collections.IList collection, global::SciChart.Core.Common.IPredicate predicate)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				__args [1] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// Same flow as All; only the Java method name in the key differs, so any change to
				// argument handling must be repeated in each method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("any.(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (predicate);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='count' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Predicate']]"
		[Register ("count", "(Ljava/util/List;Lcom/scichart/core/common/Predicate;)I", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe int Count (System.Collections.IList collection, global::SciChart.Core.Common.IPredicate predicate)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				__args [1] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// `I` in the signature marks an int return, read with InvokeInt32Method and passed
				// back as is, with no range check here.
				var __rm = _members.StaticMethods.InvokeInt32Method ("count.(Ljava/util/List;Lcom/scichart/core/common/Predicate;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (predicate);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='first' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("first", "(Ljava/util/List;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object First (System.Collections.IList collection)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				// Only one slot is allocated, matching the single list parameter in the
				// `(Ljava/util/List;)` signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collection);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("first.(Ljava/util/List;)Ljava/lang/Object;", __args);
				// GetObject takes ownership of the returned local reference through
				// TransferLocalRef and returns a Java.Lang.Object wrapper; the Java type parameter
				// T is not carried over, so callers cast the result to the element type
				// themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (collection);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='first' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Predicate']]"
		[Register ("first", "(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object First (System.Collections.IList collection, global::SciChart.Core.Common.IPredicate predicate)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				__args [1] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// The two First overloads differ only in the extra predicate slot and in the
				// signature key, and that key decides which Java overload runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("first.(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (predicate);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='firstOrDefault' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("firstOrDefault", "(Ljava/util/List;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object FirstOrDefault (System.Collections.IList collection)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collection);
				// A Java null result comes back as a managed null from GetObject; no default value
				// is substituted on the managed side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("firstOrDefault.(Ljava/util/List;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (collection);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='firstOrDefault' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Predicate']]"
		[Register ("firstOrDefault", "(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object FirstOrDefault (System.Collections.IList collection, global::SciChart.Core.Common.IPredicate predicate)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				__args [1] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("firstOrDefault.(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (predicate);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='isNullOrEmpty' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("isNullOrEmpty", "(Ljava/util/List;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe bool IsNullOrEmpty (System.Collections.IList collection)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collection);
				// No null or empty test is made in managed code; the answer comes entirely from
				// the Java call.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isNullOrEmpty.(Ljava/util/List;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (collection);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='safeAdd' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='T']]"
		[Register ("safeAdd", "(Ljava/util/List;Ljava/lang/Object;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe void SafeAdd (System.Collections.IList collection, global::Java.Lang.Object item)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			// The item needs its own local reference as well; it is made before the try block, and
			// both references are deleted in the finally block after the call.
			var native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				__args [1] = new JniArgumentValue (native_item);
				// `V` marks a void return, so nothing is read back.
				_members.StaticMethods.InvokeVoidMethod ("safeAdd.(Ljava/util/List;Ljava/lang/Object;)V", __args);
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (item);
				JNIEnv.DeleteLocalRef (native_collection);
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='select' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Func1']]"
		[Register ("select", "(Ljava/util/List;Lcom/scichart/core/common/Func1;)Ljava/util/List;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "TResult"})]
		public static unsafe System.Collections.IList Select (System.Collections.IList collection, global::SciChart.Core.Common.IFunc1 selector)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				// The selector is handled like the predicates in the other methods: it is sent as
				// Java null when absent and must be a Java.Lang.Object otherwise.
				__args [1] = new JniArgumentValue (selector == null ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("select.(Ljava/util/List;Lcom/scichart/core/common/Func1;)Ljava/util/List;", __args);
				// JavaList.FromJniHandle wraps the returned Java list as a managed IList and takes
				// over its local reference through TransferLocalRef.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (selector);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='single' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Predicate']]"
		[Register ("single", "(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object Single (System.Collections.IList collection, global::SciChart.Core.Common.IPredicate predicate)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				__args [1] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// Single and SingleOrDefault have the same shape as First(list, predicate) and
				// differ only in the Java method name in the key, so how zero or several matches
				// are treated is decided by the Java code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("single.(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (predicate);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='singleOrDefault' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Predicate']]"
		[Register ("singleOrDefault", "(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object SingleOrDefault (System.Collections.IList collection, global::SciChart.Core.Common.IPredicate predicate)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				__args [1] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("singleOrDefault.(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (predicate);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility']/class[@name='ListUtil']/method[@name='where' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.scichart.core.common.Predicate']]"
		[Register ("where", "(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/util/List;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe System.Collections.IList Where (System.Collections.IList collection, global::SciChart.Core.Common.IPredicate predicate)
		{
			var native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_collection);
				__args [1] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("where.(Ljava/util/List;Lcom/scichart/core/common/Predicate;)Ljava/util/List;", __args);
				// The filtering runs entirely during the Java call; the result arrives as a Java
				// list wrapped as an IList.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (collection);
				global::System.GC.KeepAlive (predicate);
				JNIEnv.DeleteLocalRef (native_collection);
			}
		}
	}
}
