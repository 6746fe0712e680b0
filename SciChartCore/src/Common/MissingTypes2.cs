/*
 * Declares managed wrappers for Java types of the com.scichart.core packages so Android code can
 * hold, pass and create them. The interfaces carry Register attributes that tie each one to its
 * Java interface and to an Invoker type; the getters name their Java method and JNI signature.
 * Each class follows one pattern. A static _members table is keyed on the Java class name.
 * class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from that table. A (handle,
 * ownership) constructor wraps an existing Java object, and where a parameterless constructor
 * exists it builds a new Java instance through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Core.Framework {
	[Register ("com/scichart/core/framework/IContextProvider", "", "SciChart.Core.Framework.IContextProviderInvoker")]
	public partial interface IContextProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java getter getContext has the signature ()Landroid/content/Context;, so it takes no
		/// arguments and returns an android.content.Context.
		/// </summary>
		global::Android.Content.Context Context {
			// The handler string names a method on IContextProviderInvoker in the
			// SciChart.Android.Core assembly, and the runtime uses it to connect this getter to
			// Java.
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:SciChart.Core.Framework.IContextProviderInvoker, SciChart.Android.Core")] get;
		}

	}
}

namespace SciChart.Core.Framework {
	[Register ("com/scichart/core/framework/IInvalidatableElement", "", "SciChart.Core.Framework.IInvalidatableElementInvoker")]
	public partial interface IInvalidatableElement : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Framework {
	[Register ("com/scichart/core/framework/IView", "", "SciChart.Core.Framework.IViewInvoker")]
	public partial interface IView : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:SciChart.Core.Framework.IViewInvoker, SciChart.Android.Core")] get;
		}

		/// <summary>
		/// getWidth has the same no-argument, int-returning shape as getHeight. It is connected
		/// through its own handler on IViewInvoker.
		/// </summary>
		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:SciChart.Core.Framework.IViewInvoker, SciChart.Android.Core")] get;
		}

	}
}

namespace SciChart.Core.Framework {
	[Register ("com/scichart/core/framework/IViewContainer", "", "SciChart.Core.Framework.IViewContainerInvoker")]
	public partial interface IViewContainer : global::SciChart.Core.Framework.IView, global::SciChart.Core.Framework.IContextProvider {
	}
}

namespace SciChart.Core.Model {
	[global::Android.Runtime.Register ("com/scichart/core/model/DoubleValues", DoNotGenerateAcw=true)]
	public partial class DoubleValues : global::Java.Lang.Object {
		/// <summary>
		/// Every JNI member lookup for DoubleValues goes through this table. Its key, the Java
		/// class path, must match the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/model/DoubleValues", typeof (DoubleValues));

		/// <summary>
		/// This hides the base member with new, so the handle returned is that of
		/// com/scichart/core/model/DoubleValues rather than of java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The binding base class reads this override to find this class's methods and
		/// constructors.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType hand the base class the bound Java class and the
		/// matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps a Java object that already exists. transfer says whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected DoubleValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The parameterless constructor creates a new Java DoubleValues. The base call starts with
		/// a zero handle and no ownership transfer.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DoubleValues () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The ()V descriptor selects the Java constructor that takes no arguments.
			const string __id = "()V";
			// A non-zero handle here means a Java object is already bound to this instance, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// StartCreateInstance is given the runtime type, so a managed subclass is created
			// through its own Java peer type rather than through DoubleValues.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef lets this object take ownership of the local reference returned by
			// StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance has to run after SetHandle, because it needs this instance to
			// carry the new handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Core.Model {
	[global::Android.Runtime.Register ("com/scichart/core/model/FloatValues", DoNotGenerateAcw=true)]
	public partial class FloatValues : global::Java.Lang.Object {
		/// <summary>
		/// This follows the same pattern as DoubleValues, but every lookup is keyed on
		/// com/scichart/core/model/FloatValues.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/model/FloatValues", typeof (FloatValues));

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
		/// This wraps an existing Java FloatValues, with ownership of the reference decided by
		/// transfer.
		/// </summary>
		protected FloatValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe FloatValues () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// If a handle is already set, the constructor returns and skips creating the Java
			// object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Core.Model {
	[Register ("com/scichart/core/model/IValues", "", "SciChart.Core.Model.IValuesInvoker")]
	public partial interface IValues : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Core.Model {
	[global::Android.Runtime.Register ("com/scichart/core/model/IntegerValues", DoNotGenerateAcw=true)]
	public partial class IntegerValues : global::Java.Lang.Object {
		/// <summary>
		/// The lookup table for IntegerValues. Its key must match the class's Register path.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/model/IntegerValues", typeof (IntegerValues));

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
		/// The wrapping constructor for Java IntegerValues objects that already exist.
		/// </summary>
		protected IntegerValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe IntegerValues () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Core.Observable {
	[global::Android.Runtime.Register ("com/scichart/core/observable/ProjectionCollection", DoNotGenerateAcw=true)]
	public partial class ProjectionCollection : global::Java.Lang.Object {
		/// <summary>
		/// The lookup table for ProjectionCollection, keyed on its com/scichart/core/observable
		/// path.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/observable/ProjectionCollection", typeof (ProjectionCollection));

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

		protected ProjectionCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java ProjectionCollection through its no-argument constructor, following
		/// the same three steps of start, set handle and finish.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ProjectionCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Core.Utility.Messaging {
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/LoggedMessageBase", DoNotGenerateAcw=true)]
	public partial class LoggedMessageBase : global::SciChart.Core.Utility.Messaging.MessageBase {
		/// <summary>
		/// LoggedMessageBase gets its own table even though it derives from MessageBase, so lookups
		/// resolve against this Java class and not the parent's.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/utility/messaging/LoggedMessageBase", typeof (LoggedMessageBase));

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
		/// This is the only constructor shown for LoggedMessageBase, so from this code managed
		/// instances can only wrap Java objects that already exist.
		/// </summary>
		protected LoggedMessageBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
namespace SciChart.Core.Framework {
	/// The orientation of a layout, as the int values Java gives it.
	public enum Orientation {
		/// <summary>
		/// Horizontal maps to 0 and Vertical maps to 1.
		/// </summary>
		Horizontal = 0,
		Vertical = 1,
	}
}
