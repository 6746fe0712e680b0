/*
 * Exposes the static Java helpers range, toArray and toList to managed code. Each wrapper packs
 * its arguments into a stack buffer of JNI values and invokes the static method by name and
 * descriptor through _members. It then wraps the returned local reference, taking ownership of it.
 * GC.KeepAlive after each call keeps the managed argument wrappers alive until Java has returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;


namespace SciChart.Core.Utility {
	[global::Android.Runtime.Register ("com/scichart/core/utility/IterableUtil", DoNotGenerateAcw=true)]
	public class IterableUtil : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class; class_ref, ThresholdClass and every static call go
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/IterableUtil", typeof (IterableUtil));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new Java instance.
		/// </summary>
		protected IterableUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IterableUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passes the runtime type of this object, which may be a subclass, so creation matches
			// the actual managed type. The returned local reference is then taken over by
			// SetHandle before FinishCreateInstance runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// A null selector is sent as a null Java reference. The returned Iterable is wrapped as
		/// IIterable and owns the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("range", "(IILcom/scichart/core/common/Func1;)Ljava/lang/Iterable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.IIterable? Range (int start, int count, global::SciChart.Core.Common.IFunc1? selector)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (count);
			__args [2] = new JniArgumentValue ((selector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("range.(IILcom/scichart/core/common/Func1;)Ljava/lang/Iterable;", __args);
			global::Java.Lang.IIterable? __result = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

			// Keeps selector reachable until after the Java call, so its Java object is not
			// released mid-call.
			GC.KeepAlive (selector);
			return __result;
		}

		/// <summary>
		/// type is declared non-nullable but is still null-checked and sent as a null reference if
		/// missing. The Java Object[] result is copied into a managed array and its local reference
		/// is consumed.
		/// </summary>
		[global::Android.Runtime.Register ("toArray", "(Ljava/lang/Iterable;Ljava/lang/Class;)[Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object? []? ToArray (global::Java.Lang.IIterable? iterable, global::Java.Lang.Class type)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((iterable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iterable).Handle);
			__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toArray.(Ljava/lang/Iterable;Ljava/lang/Class;)[Ljava/lang/Object;", __args);
			global::Java.Lang.Object? []? __result = (global::Java.Lang.Object? []?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));

			GC.KeepAlive (iterable);
			GC.KeepAlive (type);
			return __result;
		}

		/// <summary>
		/// The returned java.util.List is wrapped as a JavaList taking ownership of the reference,
		/// so reads go through to the Java list.
		/// </summary>
		[global::Android.Runtime.Register ("toList", "(Ljava/lang/Iterable;)Ljava/util/List;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::System.Collections.IList? ToList (global::Java.Lang.IIterable? iterable)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((iterable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iterable).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toList.(Ljava/lang/Iterable;)Ljava/util/List;", __args);
			global::System.Collections.IList? __result = global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);

			GC.KeepAlive (iterable);
			return __result;
		}

	}
}
