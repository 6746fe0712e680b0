/*
 * Binds SciChart core Java types for managed code: callback and marker interfaces, a size value, a
 * subscription token, a disposable base, a service container keyed by class, and an observable
 * collection. Each interface carries Register attributes that name the Java type, the JNI
 * signature of each member, and the invoker type and handler that carry Java calls into managed
 * code. Each class keeps a static peer-member table keyed by its Java class name, and its
 * constructors, methods and properties reach the Java object behind the managed wrapper by passing
 * name-and-signature strings through that table. Object arguments to methods cross as raw handles,
 * with null sent as a zero handle, and stay alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Common {
	/// A callback that takes one argument.
	[Register ("com/scichart/core/common/Action1", "", "SciChart.Core.Common.IAction1Invoker")]
	public partial interface IAction1 : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Common {
	/// A callback that takes two arguments.
	[Register ("com/scichart/core/common/Action2", "", "SciChart.Core.Common.IAction2Invoker")]
	public partial interface IAction2 : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Common {
	/// A function of one argument.
	[Register ("com/scichart/core/common/Func1", "", "SciChart.Core.Common.IFunc1Invoker")]
	public partial interface IFunc1 : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The connector string names the handler method, a colon, then the assembly-qualified
		/// invoker type that holds it; both argument and result are plain java.lang.Object, so
		/// callers cast the result themselves.
		/// </summary>
		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFuncHandler:SciChart.Core.Common.IFunc1Invoker, SciChart.Android.Core")]
		global::Java.Lang.Object Func (global::Java.Lang.Object arg);

	}
}

namespace SciChart.Core.Common {
	/// A test of one argument.
	[Register ("com/scichart/core/common/Predicate", "", "SciChart.Core.Common.IPredicateInvoker")]
	public partial interface IPredicate : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Common {
	/// Creates new instances, as the object pool asks for them.
	[Register ("com/scichart/core/common/Factory", "", "SciChart.Core.Common.IFactoryInvoker")]
	public partial interface IFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Common {
	/// A width and a height.
	[global::Android.Runtime.Register ("com/scichart/core/common/Size", DoNotGenerateAcw=true)]
	public partial class Size : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name and this managed type; the constructors below create the
		/// Java object through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/common/Size", typeof (Size));

		/// <summary>
		/// The "new" modifier hides any class_ref that a base type defines, so this one returns the
		/// handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides report this Java class and managed type to the binding runtime,
		/// which uses them when it resolves calls made on managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this wrapper takes
		/// over that reference or only borrows it.
		/// </summary>
		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Size () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// The cast reaches the Handle of the base Java object; a nonzero value means a peer
			// already exists and nothing more is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Casting to object makes GetType the runtime type, so a managed subclass gets a Java
			// object of its own class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is taken before the Java constructor runs, so callbacks during
			// construction already find this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(II)V", "")]
		public unsafe Size (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(II)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Arguments go on the stack in the order of the "(II)V" signature: width first, then
			// height. For example, Size(640, 480) passes 640 and then 480.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}

namespace SciChart.Core.Framework {
	/// An element that is attached to the services of its parent and detached from them.
	[Register ("com/scichart/core/framework/IAttachable", "", "SciChart.Core.Framework.IAttachableInvoker")]
	public partial interface IAttachable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Bound as the Java getter isAttached with signature "()Z", which returns a boolean.
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Core.Framework.IAttachableInvoker, SciChart.Android.Core")] get;
		}

		/// <summary>
		/// The service container passed in is the one this element attaches to; Detach takes no
		/// argument, so it releases whatever AttachTo set up.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Core.Framework.IAttachableInvoker, SciChart.Android.Core")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		[Register ("detach", "()V", "GetDetachHandler:SciChart.Core.Framework.IAttachableInvoker, SciChart.Android.Core")]
		void Detach ();

	}
}

namespace SciChart.Core.Framework {
	/// An object whose state can be cleared for reuse.
	[Register ("com/scichart/core/framework/ICleanable", "", "SciChart.Core.Framework.ICleanableInvoker")]
	public partial interface ICleanable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Bound to the Java method clear with no arguments and no result.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler:SciChart.Core.Framework.ICleanableInvoker, SciChart.Android.Core")]
		void Clear ();

	}
}

namespace SciChart.Core.Framework {
	/// An element whose bounds take part in hit tests of touch points.
	[Register ("com/scichart/core/framework/IHitTestable", "", "SciChart.Core.Framework.IHitTestableInvoker")]
	public partial interface IHitTestable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Utility.Touch {
	/// A view whose motion events the motion event manager hands to its receivers.
	[Register ("com/scichart/core/utility/touch/IPublishMotionEvents", "", "SciChart.Core.Utility.Touch.IPublishMotionEventsInvoker")]
	public partial interface IPublishMotionEvents : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Utility.Touch {
	/// Dispatches touch and generic motion events.
	[Register ("com/scichart/core/utility/touch/IMotionEventDispatcher", "", "SciChart.Core.Utility.Touch.IMotionEventDispatcherInvoker")]
	public partial interface IMotionEventDispatcher : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Both dispatcher methods take an Android MotionEvent and return a boolean, "Z" in their
		/// JNI signatures.
		/// </summary>
		[Register ("onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "GetOnGenericMotionEventHandler:SciChart.Core.Utility.Touch.IMotionEventDispatcherInvoker, SciChart.Android.Core")]
		bool OnGenericMotionEvent (global::Android.Views.MotionEvent e);

		[Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEventHandler:SciChart.Core.Utility.Touch.IMotionEventDispatcherInvoker, SciChart.Android.Core")]
		bool OnTouchEvent (global::Android.Views.MotionEvent e);

	}
}

namespace SciChart.Core.Utility.Touch {
	/// Links the publishers of motion events to their receivers.
	[Register ("com/scichart/core/utility/touch/IMotionEventManager", "", "SciChart.Core.Utility.Touch.IMotionEventManagerInvoker")]
	public partial interface IMotionEventManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// One call pairs a publishing source with a receiving target.
		/// </summary>
		[Register ("subscribe", "(Lcom/scichart/core/utility/touch/IPublishMotionEvents;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V", "GetSubscribeHandler:SciChart.Core.Utility.Touch.IMotionEventManagerInvoker, SciChart.Android.Core")]
		void Subscribe (global::SciChart.Core.Utility.Touch.IPublishMotionEvents source, global::SciChart.Core.Utility.Touch.IReceiveMotionEvents target);

		/// <summary>
		/// Both unsubscribe overloads share the Java name and the handler name; only the parameter
		/// type in the JNI signature tells them apart, one removing a publisher and the other a
		/// receiver.
		/// </summary>
		[Register ("unsubscribe", "(Lcom/scichart/core/utility/touch/IPublishMotionEvents;)V", "GetUnsubscribeHandler:SciChart.Core.Utility.Touch.IMotionEventManagerInvoker, SciChart.Android.Core")]
		void Unsubscribe (global::SciChart.Core.Utility.Touch.IPublishMotionEvents element);

		[Register ("unsubscribe", "(Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)V", "GetUnsubscribeHandler:SciChart.Core.Utility.Touch.IMotionEventManagerInvoker, SciChart.Android.Core")]
		void Unsubscribe (global::SciChart.Core.Utility.Touch.IReceiveMotionEvents element);

	}
}

namespace SciChart.Core.Utility {
	/// Where the debug logger writes.
	[Register ("com/scichart/core/utility/ISciChartDebugLoggerFacade", "", "SciChart.Core.Utility.ISciChartDebugLoggerFacadeInvoker")]
	public partial interface ISciChartDebugLoggerFacade : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes a tag and a Java exception rather than a format string.
		/// </summary>
		[Register ("handleException", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetHandleExceptionHandler:SciChart.Core.Utility.ISciChartDebugLoggerFacadeInvoker, SciChart.Android.Core")]
		void HandleException (string tag, global::Java.Lang.Exception exception);

		/// <summary>
		/// The params array maps to the Java varargs parameter "[Ljava/lang/Object;", so the format
		/// arguments can be listed inline after the format string; the info and warning methods
		/// below use the same shape.
		/// </summary>
		[Register ("logError", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetLogErrorHandler:SciChart.Core.Utility.ISciChartDebugLoggerFacadeInvoker, SciChart.Android.Core")]
		void LogError (string tag, string stringFormat, params global::Java.Lang.Object[] args);

		[Register ("logInfo", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetLogInfoHandler:SciChart.Core.Utility.ISciChartDebugLoggerFacadeInvoker, SciChart.Android.Core")]
		void LogInfo (string tag, string stringFormat, params global::Java.Lang.Object[] args);

		[Register ("logWarning", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetLogWarningHandler:SciChart.Core.Utility.ISciChartDebugLoggerFacadeInvoker, SciChart.Android.Core")]
		void LogWarning (string tag, string stringFormat, params global::Java.Lang.Object[] args);

	}
}

namespace SciChart.Core.Utility.Messaging {
	/// A message that the event aggregator delivers to its subscribers.
	[Register ("com/scichart/core/utility/messaging/IMessage", "", "SciChart.Core.Utility.Messaging.IMessageInvoker")]
	public partial interface IMessage : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Utility.Messaging {
	/// Publishes messages to the subscribers of their type.
	[Register ("com/scichart/core/utility/messaging/IEventAggregator", "", "SciChart.Core.Utility.Messaging.IEventAggregatorInvoker")]
	public partial interface IEventAggregator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Utility.Messaging {
	/// The token of one subscription, handed back to unsubscribe.
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/MessageSubscriptionToken", DoNotGenerateAcw=true)]
	public partial class MessageSubscriptionToken : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name; no constructor here creates a Java object, so instances
		/// are wrappers around references that come from Java.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/messaging/MessageSubscriptionToken", typeof (MessageSubscriptionToken));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java token reference; the transfer value decides who owns the handle.
		/// </summary>
		protected MessageSubscriptionToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

namespace SciChart.Core.Framework {
	/// Base of the objects that release their resources in Dispose.
	[global::Android.Runtime.Register ("com/scichart/core/framework/DisposableBase", DoNotGenerateAcw=true)]
	public abstract partial class DisposableBase : global::Java.Lang.Object, global::SciChart.Core.Framework.IDisposable {
		/// <summary>
		/// Keyed by the Java class name; the constructor, Close and IsDisposed all go through this
		/// table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/framework/DisposableBase", typeof (DisposableBase));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected DisposableBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected, so it runs only as part of constructing a subclass; the runtime type it
		/// passes decides which Java class is created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe DisposableBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Abstract, and registered with a handler so that Java calls to dispose reach the managed
		/// override.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public abstract void Dispose ();

		/// <summary>
		/// Invoked nonvirtually, so the close of this Java class runs even when a Java subclass
		/// overrides it.
		/// </summary>
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		public unsafe bool IsDisposed {
			// Also invoked nonvirtually, so the answer comes from this class's isDisposed and not
			// from any Java override.
			[Register ("isDisposed", "()Z", "GetIsDisposedHandler")]
			get {
				const string __id = "isDisposed.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

	}
}

namespace SciChart.Core {
	/// Holds the services of a chart, one per service class.
	[global::Android.Runtime.Register ("com/scichart/core/ServiceContainer", DoNotGenerateAcw=true)]
	public partial class ServiceContainer : global::Java.Lang.Object, global::SciChart.Core.IServiceContainer {
		/// <summary>
		/// Keyed by the Java class name; every service method below calls the Java method of the
		/// same name virtually, so Java overrides apply.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/ServiceContainer", typeof (ServiceContainer));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected ServiceContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ServiceContainer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Removes the entry stored under the given class.
		/// </summary>
		[Register ("deregisterService", "(Ljava/lang/Class;)V", "GetDeregisterServiceHandler")]
		public virtual unsafe void DeregisterService (global::Java.Lang.Class classType)
		{
			const string __id = "deregisterService.(Ljava/lang/Class;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null class is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((classType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) classType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned, so its
				// handle can't be released while the call still uses it.
				global::System.GC.KeepAlive (classType);
			}
		}

		/// <summary>
		/// Lookup is by Java class; the result comes back as a plain Java object, so callers cast
		/// it to the service type they asked for.
		/// </summary>
		[Register ("getService", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetServiceHandler")]
		public virtual unsafe global::Java.Lang.Object GetService (global::Java.Lang.Class classType)
		{
			const string __id = "getService.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((classType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) classType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the returned wrapper own the local reference that the
				// call produced.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (classType);
			}
		}

		/// <summary>
		/// Reports whether a service is stored under the given class, without fetching it.
		/// </summary>
		[Register ("hasService", "(Ljava/lang/Class;)Z", "GetHasServiceHandler")]
		public virtual unsafe bool HasService (global::Java.Lang.Class classType)
		{
			const string __id = "hasService.(Ljava/lang/Class;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((classType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) classType).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (classType);
			}
		}

		/// <summary>
		/// The class acts as the key and the service as the value; both are turned into handles,
		/// with null sent as a zero handle.
		/// </summary>
		[Register ("registerService", "(Ljava/lang/Class;Ljava/lang/Object;)V", "GetRegisterServiceHandler")]
		public virtual unsafe void RegisterService (global::Java.Lang.Class classType, global::Java.Lang.Object service)
		{
			const string __id = "registerService.(Ljava/lang/Class;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((classType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) classType).Handle);
				__args [1] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) service).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive until the Java call returns, not only the key.
				global::System.GC.KeepAlive (classType);
				global::System.GC.KeepAlive (service);
			}
		}

	}
}

namespace SciChart.Core.Observable {
	/// A list that notifies its listeners of its changes.
	[global::Android.Runtime.Register ("com/scichart/core/observable/ObservableCollection", DoNotGenerateAcw=true)]
	public partial class ObservableCollection : global::Java.Lang.Object, global::Java.Lang.IIterable {
		/// <summary>
		/// Keyed by the Java class name; the list operations below call the Java methods virtually
		/// by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/observable/ObservableCollection", typeof (ObservableCollection));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected ObservableCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ObservableCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds the Java collection from a managed list, which is converted to a Java list
		/// reference first.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe ObservableCollection (System.Collections.IList collection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/util/Collection;)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Creates a local reference to a Java list holding the items of the managed list; the
			// Java constructor reads it during the call.
			IntPtr native_collection = global::Android.Runtime.JavaList.ToLocalJniHandle (collection);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_collection);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// The local reference is deleted only after FinishCreateInstance, because the Java
			// constructor still uses it until then.
			JNIEnv.DeleteLocalRef (native_collection);
		}

		/// <summary>
		/// The single-argument Add appends and returns the boolean from Java; the two-argument
		/// overload inserts at an index and returns nothing.
		/// </summary>
		[Register ("add", "(Ljava/lang/Object;)Z", "GetAddHandler")]
		public virtual unsafe bool Add (global::Java.Lang.Object item)
		{
			const string __id = "add.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) item).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		[Register ("add", "(ILjava/lang/Object;)V", "GetAddHandler")]
		public virtual unsafe void Add (int index, global::Java.Lang.Object item)
		{
			const string __id = "add.(ILjava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		[Register ("contains", "(Ljava/lang/Object;)Z", "GetContainsHandler")]
		public virtual unsafe bool Contains (global::Java.Lang.Object item)
		{
			const string __id = "contains.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) item).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Only an int crosses, so no object needs to be kept alive; the element comes back as a
		/// wrapper that owns its local reference.
		/// </summary>
		[Register ("get", "(I)Ljava/lang/Object;", "GetGetHandler")]
		public virtual unsafe global::Java.Lang.Object Get (int index)
		{
			const string __id = "get.(I)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// no references to release
			}
		}

		/// <summary>
		/// Writes the item at the index and returns the object that the Java call gives back.
		/// </summary>
		[Register ("set", "(ILjava/lang/Object;)Ljava/lang/Object;", "GetSetHandler")]
		public virtual unsafe global::Java.Lang.Object Set (int index, global::Java.Lang.Object item)
		{
			const string __id = "set.(ILjava/lang/Object;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) item).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// The position is computed by the Java side and returned as an int.
		/// </summary>
		[Register ("indexOf", "(Ljava/lang/Object;)I", "GetIndexOfHandler")]
		public virtual unsafe int IndexOf (global::Java.Lang.Object item)
		{
			const string __id = "indexOf.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) item).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Removes by value; in C# an int argument binds to the index overload below, so an element
		/// that is itself a number has to be passed as a Java object to be removed by value.
		/// </summary>
		[Register ("remove", "(Ljava/lang/Object;)Z", "GetRemoveHandler")]
		public virtual unsafe bool Remove (global::Java.Lang.Object item)
		{
			const string __id = "remove.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) item).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Removes by position and returns the object that the Java call gives back.
		/// </summary>
		[Register ("remove", "(I)Ljava/lang/Object;", "GetRemoveHandler")]
		public virtual unsafe global::Java.Lang.Object Remove (int index)
		{
			const string __id = "remove.(I)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// no references to release
			}
		}

		/// <summary>
		/// Size is a method here, while IsEmpty below is a property, each mapped to its own Java
		/// call.
		/// </summary>
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		public virtual unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Calls the Java clear virtually, so an override in a Java subclass runs.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java iterator is wrapped as an IIterator that owns the local reference the call
			// returned.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
