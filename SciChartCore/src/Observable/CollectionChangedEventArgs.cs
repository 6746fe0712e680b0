/*
 * Exposes a Java collection-change event object and its nested action enum to .NET through JNI.
 * Every property and method works the same way: it names a Java member by a "name.signature"
 * string and looks it up in one static peer-members table per class. It then invokes that member
 * on the Java side and wraps any returned local reference in a managed object that takes ownership
 * of it. The outer class and the nested Action each keep their own table, keyed by their own Java
 * class name. Construction is the one path with a required order of calls.
 */
using Android.Runtime;
using Java.Interop;
using SciChart.Core.Framework;
using System;
using System.Collections;
using System.Collections.Generic;

namespace SciChart.Core.Observable
{
	[global::Android.Runtime.Register ("com/scichart/core/observable/CollectionChangedEventArgs", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
	public sealed class CollectionChangedEventArgs : global::Java.Lang.Object, global::SciChart.Core.Framework.ICleanable {
		// Gives the JNI handle of the Java class resolved through the shared table, so it always
		// matches ThresholdClass.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Single lookup table for every member call below; a "name.signature" string that does not
		// match the Java class fails only when that member is first used.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/observable/CollectionChangedEventArgs", typeof (CollectionChangedEventArgs));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// These two overrides report to the Java.Lang.Object base which Java class and which
		// managed type this wrapper maps.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference; transfer decides whether this wrapper takes over
		// ownership of that handle.
		internal CollectionChangedEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CollectionChangedEventArgs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already bound, no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The start call obtains the Java object, SetHandle binds this wrapper to it and takes
			// over the local reference, and the finish call completes construction against the
			// bound instance; the three calls must stay in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe int NewIndex {
			[Register ("getNewIndex", "()I", "GetGetNewIndexHandler")]
			get  {
				// Calls the Java getter non-virtually and returns its int unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getNewIndex.()I", this, null);
			}
		}

		public unsafe global::System.Collections.IList NewItems {
			[Register ("getNewItems", "()Ljava/util/List;", "GetGetNewItemsHandler")]
			get  {
				// The returned java.util.List local reference is handed to a JavaList wrapper, so
				// the items are read through that wrapper.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNewItems.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int OldIndex {
			[Register ("getOldIndex", "()I", "GetGetOldIndexHandler")]
			get  {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getOldIndex.()I", this, null);
			}
		}

		public unsafe global::System.Collections.IList OldItems {
			[Register ("getOldItems", "()Ljava/util/List;", "GetGetOldItemsHandler")]
			get  {
				// Same wrapping as NewItems, applied to the list returned by getOldItems.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOldItems.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			// Unlike the non-virtual getters, clear is dispatched through an abstract-method call;
			// this is the method that satisfies ICleanable.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);
		}

		[Register ("getAction", "()Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;", "")]
		public unsafe global::SciChart.Core.Observable.CollectionChangedEventArgs.Action GetAction ()
		{
			const string __id = "getAction.()Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;";
			// The Java enum reference is turned into a managed Action peer, and TransferLocalRef
			// passes the local reference to it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Managed view of the Java enum nested in the event class; its constants are Java objects,
		// not C# enum values.
		[global::Android.Runtime.Register ("com/scichart/core/observable/CollectionChangedEventArgs$Action", DoNotGenerateAcw=true)]
		public sealed class Action : global::Java.Lang.Enum {
			[global::Android.Runtime.Register ("Add")]
			public static global::SciChart.Core.Observable.CollectionChangedEventArgs.Action Add {
				get {
					// Each access reads the static field again through JNI by name and type
					// signature, then wraps the result as an Action.
					const string __id = "Add.Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Remove")]
			public static global::SciChart.Core.Observable.CollectionChangedEventArgs.Action Remove {
				get {
					const string __id = "Remove.Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Replace")]
			public static global::SciChart.Core.Observable.CollectionChangedEventArgs.Action Replace {
				get {
					const string __id = "Replace.Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Reset")]
			public static global::SciChart.Core.Observable.CollectionChangedEventArgs.Action Reset {
				get {
					const string __id = "Reset.Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate table for the nested class, whose Java name uses the '$' separator.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/observable/CollectionChangedEventArgs$Action", typeof (CollectionChangedEventArgs.Action));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;", "")]
			public static unsafe global::SciChart.Core.Observable.CollectionChangedEventArgs.Action ValueOf (string name)
			{
				// The name becomes a Java string local reference, and the finally block deletes it
				// even when the Java call throws, for example because no constant has that name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;";
					// The one argument is passed in a stack-allocated single-slot buffer.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;", "")]
			public static unsafe global::SciChart.Core.Observable.CollectionChangedEventArgs.Action[] Values ()
			{
				const string __id = "values.()[Lcom/scichart/core/observable/CollectionChangedEventArgs$Action;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array is converted by element type, and the cast is needed because
				// GetArray is not typed to Action[].
				return (global::SciChart.Core.Observable.CollectionChangedEventArgs.Action[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Core.Observable.CollectionChangedEventArgs.Action));
			}

		}
	}
}
