/*
 * Exposes a Java chart layout manager to .NET through JNI. Each property and method turns its
 * arguments into JNI handles and forwards the call to the Java peer, and static n_ callbacks carry
 * calls made from Java back into the managed virtual methods so subclasses can override them. The
 * eight axis-strategy properties read and write Java instance fields directly by name and type
 * descriptor. A layout manager is created either by wrapping an existing Java reference or by
 * constructing a new Java object from eight strategies. The nested Builder owns its own Java peer
 * and chains setters before Build returns a wrapped layout manager.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']"
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/DefaultLayoutManager", DoNotGenerateAcw=true)]
	public class DefaultLayoutManager : global::SciChart.Charting.LayoutManagers.LayoutManagerBase {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/field[@name='bottomInnerLayoutStrategy']"
		[Register ("bottomInnerLayoutStrategy")]
		public global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy BottomInnerLayoutStrategy {
			// The getter asks the Java peer for the current field value on every read, so a change
			// made on the Java side shows up here at once; nothing is cached in managed memory.
			get {
				// The key is the field name, a dot, then its JNI type descriptor, and both parts
				// must match the Java field exactly or the lookup fails at run time. This field's
				// name has no "Axes" word, unlike the other seven, and it must stay that way to
				// match. TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (_members.InstanceFields.GetObjectValue ("bottomInnerLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java field's value in place; the Java object keeps its own
			// reference to the strategy after the setter returns.
			set {
				// ToLocalJniHandle creates a fresh local reference for the value. This setter owns
				// that reference and must release it.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// JniObjectReference only wraps the raw handle for the call. SetValue stores
					// the object in the Java field, and the field then holds its own reference.
					_members.InstanceFields.SetValue ("bottomInnerLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this, new JniObjectReference (local_value));
				} finally {
					// Deleting in finally releases the local reference even when SetValue throws.
					// JNI local references are a limited per-thread resource, so leaking one per
					// assignment would exhaust them in a long loop on one thread.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/field[@name='bottomOuterAxesLayoutStrategy']"
		[Register ("bottomOuterAxesLayoutStrategy")]
		public global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy BottomOuterAxesLayoutStrategy {
			// Same read path as BottomInnerLayoutStrategy. Only the field key differs, and it must
			// keep the "Axes" spelling the Java field uses.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (_members.InstanceFields.GetObjectValue ("bottomOuterAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same ownership rule as the other setters: the local handle lives only for the
			// duration of SetValue.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("bottomOuterAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/field[@name='leftInnerAxesLayoutStrategy']"
		[Register ("leftInnerAxesLayoutStrategy")]
		public global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy LeftInnerAxesLayoutStrategy {
			// Reads the left inner strategy field live from the Java object each time.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (_members.InstanceFields.GetObjectValue ("leftInnerAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Create, store, delete: the same order every strategy setter keeps, so no local
			// reference outlives the setter.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("leftInnerAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/field[@name='leftOuterAxesLayoutStrategy']"
		[Register ("leftOuterAxesLayoutStrategy")]
		public global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy LeftOuterAxesLayoutStrategy {
			// Reads the left outer strategy. The inner and outer fields are separate, so setting
			// one never changes the other.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (_members.InstanceFields.GetObjectValue ("leftOuterAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning here has the same effect on the Java field as passing the value as the
			// first constructor argument, since both end up in the same Java object state only
			// through Java code.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("leftOuterAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/field[@name='rightInnerAxesLayoutStrategy']"
		[Register ("rightInnerAxesLayoutStrategy")]
		public global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy RightInnerAxesLayoutStrategy {
			// Reads the right inner strategy field from the Java peer.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (_members.InstanceFields.GetObjectValue ("rightInnerAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes through to Java immediately; whether an already laid-out chart reacts depends
			// on the Java side.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rightInnerAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/field[@name='rightOuterAxesLayoutStrategy']"
		[Register ("rightOuterAxesLayoutStrategy")]
		public global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy RightOuterAxesLayoutStrategy {
			// Reads the right outer strategy field from the Java peer.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (_members.InstanceFields.GetObjectValue ("rightOuterAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The local reference is deleted in finally, as in every other setter here.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rightOuterAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/field[@name='topInnerAxesLayoutStrategy']"
		[Register ("topInnerAxesLayoutStrategy")]
		public global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy TopInnerAxesLayoutStrategy {
			// Reads the top inner strategy field from the Java peer.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (_members.InstanceFields.GetObjectValue ("topInnerAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the top inner strategy into the Java field, using the same handle lifetime as
			// the other setters.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("topInnerAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/field[@name='topOuterAxesLayoutStrategy']"
		[Register ("topOuterAxesLayoutStrategy")]
		public global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy TopOuterAxesLayoutStrategy {
			// Reads the top outer strategy field, the last of the eight.
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy> (_members.InstanceFields.GetObjectValue ("topOuterAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the top outer strategy; the field key string must stay identical to the
			// getter's.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("topOuterAxesLayoutStrategy.Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// One static table shared by all instances binds this type to the Java class path. Every
		/// field access, method call and constructor in the class resolves its Java member through
		/// this table from the name-and-signature strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/DefaultLayoutManager", typeof (DefaultLayoutManager));

		/// <summary>
		/// Returns the JNI handle of the Java class itself, not of any instance. The new modifier
		/// hides the base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object machinery use this class's member table instead of the
		/// base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle that the runtime compares against when it decides how to dispatch
		/// calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered for the Java class. When the runtime type of an instance
		/// differs from it, the instance is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from Java through
		/// GetObject. The transfer argument says whether this wrapper takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected DefaultLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for attachAxis callbacks from Java. It stays null until its
		/// Get...Handler method first runs, and is then reused.
		/// </summary>
		static Delegate cb_attachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z;
		/// <summary>
		/// Cached delegate for detachAxis callbacks, created lazily the same way.
		/// </summary>
		static Delegate cb_detachAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		/// <summary>
		/// Cached delegate for onAxisPlacementChanged callbacks. The name encodes all five
		/// parameter types of the Java signature.
		/// </summary>
		static Delegate cb_onAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z;
		/// <summary>
		/// Cached delegate for onLayoutChart callbacks, which take two ints and return an object.
		/// </summary>
		static Delegate cb_onLayoutChart_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/constructor[@name='DefaultLayoutManager' and count(parameter)=8 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy'] and parameter[2][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy'] and parameter[3][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy'] and parameter[4][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy'] and parameter[5][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy'] and parameter[6][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy'] and parameter[7][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy'] and parameter[8][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
		[Register (".ctor", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)V", "")]
		public unsafe DefaultLayoutManager (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy leftOuterAxesLayoutStrategy, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy rightOuterAxesLayoutStrategy, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy topOuterAxesLayoutStrategy, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy bottomOuterAxesLayoutStrategy, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy leftInnerAxesLayoutStrategy, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy rightInnerAxesLayoutStrategy, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy topInnerAxesLayoutStrategy, global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy bottomInnerLayoutStrategy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and then bound this
			// managed peer to it. Creating a second Java object here would orphan the first, so
			// the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// Eight argument slots on the stack. Their order must match the eight descriptors in
			// the constructor signature string, so slot 0 is left outer and slot 7 is bottom
			// inner.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			// A null strategy becomes a zero handle, which Java receives as null. Any non-null
			// strategy must be a Java.Lang.Object, or the cast throws InvalidCastException before
			// Java is reached.
			__args [0] = new JniArgumentValue ((leftOuterAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftOuterAxesLayoutStrategy).Handle);
			__args [1] = new JniArgumentValue ((rightOuterAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rightOuterAxesLayoutStrategy).Handle);
			__args [2] = new JniArgumentValue ((topOuterAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topOuterAxesLayoutStrategy).Handle);
			__args [3] = new JniArgumentValue ((bottomOuterAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomOuterAxesLayoutStrategy).Handle);
			__args [4] = new JniArgumentValue ((leftInnerAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftInnerAxesLayoutStrategy).Handle);
			__args [5] = new JniArgumentValue ((rightInnerAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rightInnerAxesLayoutStrategy).Handle);
			__args [6] = new JniArgumentValue ((topInnerAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topInnerAxesLayoutStrategy).Handle);
			__args [7] = new JniArgumentValue ((bottomInnerLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomInnerLayoutStrategy).Handle);
			// StartCreateInstance receives GetType() so that a managed subclass gets its own Java
			// counterpart class rather than the base Java class. The signature string selects the
			// eight-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)V", GetType (), __args);
			// The handle is stored between the two steps so this peer is already registered if the
			// Java constructor, run by FinishCreateInstance for subclasses, calls back into
			// overridden methods.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same signature and arguments. For an exact
			// DefaultLayoutManager, the object was already fully built in the start step.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)V", this, __args);
			// Each KeepAlive keeps a strategy wrapper reachable until Java has finished using it.
			// Otherwise a collection during the call could release a handle still held in __args.
			GC.KeepAlive (leftOuterAxesLayoutStrategy);
			GC.KeepAlive (rightOuterAxesLayoutStrategy);
			GC.KeepAlive (topOuterAxesLayoutStrategy);
			GC.KeepAlive (bottomOuterAxesLayoutStrategy);
			GC.KeepAlive (leftInnerAxesLayoutStrategy);
			GC.KeepAlive (rightInnerAxesLayoutStrategy);
			GC.KeepAlive (topInnerAxesLayoutStrategy);
			GC.KeepAlive (bottomInnerLayoutStrategy);
		}

		/// <summary>
		/// The Register attribute on AttachAxis names this method. The runtime calls it when it
		/// binds Java's native method for a managed subclass, and it returns the cached delegate.
		/// </summary>
		static Delegate GetAttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ZHandler ()
		{
			// The delegate is built only once, on first use. JNINativeWrapper.CreateDelegate wraps
			// the static callback so exceptions from managed code are passed to the runtime's
			// handler.
			if (cb_attachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z == null)
				cb_attachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z);
			return cb_attachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z;
		}

		/// <summary>
		/// Java calls this with its environment, the target object, the axis handle and the
		/// boolean. The references belong to the Java caller's frame, so DoNotTransfer leaves them
		/// unreleased here.
		/// </summary>
		static void n_AttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_axis, bool isXAxis)
		{
			// Finds the existing managed peer for the Java object, so the call reaches a subclass
			// instance and its override.
			global::SciChart.Charting.LayoutManagers.DefaultLayoutManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method. When it is not overridden, that leads back to
			// the Java implementation through the method below.
			__this.AttachAxis (axis, isXAxis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/method[@name='attachAxis' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='boolean']]"
		[Register ("attachAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;Z)V", "GetAttachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ZHandler")]
		public override unsafe void AttachAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis, bool isXAxis)
		{
			// The name and JNI signature together identify the Java method; Z in the descriptor is
			// the boolean that tells whether the axis is an X axis.
			const string __id = "attachAxis.(Lcom/scichart/charting/visuals/axes/IAxis;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null axis reaches Java as null. A non-null axis must be a Java.Lang.Object, or the
			// cast throws.
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// The boolean is passed by value as a JNI boolean, and no reference handling is
			// needed.
			__args [1] = new JniArgumentValue (isXAxis);
			// When this object's type is exactly this class, the Java method is called virtually.
			// For a managed subclass it is called non-virtually on this class, so an override that
			// calls base does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the axis wrapper alive until Java has returned, so its handle stays valid
			// during the call.
			GC.KeepAlive (axis);
		}

		/// <summary>
		/// Provides the cached detachAxis delegate, creating it on first request.
		/// </summary>
		static Delegate GetDetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_detachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_detachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_detachAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Callback path for detachAxis. It wraps the Java object and axis without taking over
		/// their references.
		/// </summary>
		static void n_DetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			global::SciChart.Charting.LayoutManagers.DefaultLayoutManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual DetachAxis, so a managed override, if present, handles the call
			// made from Java.
			__this.DetachAxis (axis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/method[@name='detachAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("detachAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetDetachAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		public override unsafe void DetachAxis (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Signature with one object parameter and a void return.
			const string __id = "detachAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// Same virtual or non-virtual dispatch rule as AttachAxis.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// The axis stays reachable until the Java call has finished.
			GC.KeepAlive (axis);
		}

		/// <summary>
		/// Provides the cached placement-change delegate. The Action type lists env, this, axis,
		/// old alignment, old flag, new alignment and new flag.
		/// </summary>
		static Delegate GetOnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_ZHandler ()
		{
			// Created once, on the first request.
			if (cb_onAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z == null)
				cb_onAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, bool>) n_OnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z);
			return cb_onAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z;
		}

		/// <summary>
		/// The two alignments arrive as Java object handles and the two center flags as plain
		/// booleans, in the order the Java method declares them.
		/// </summary>
		static void n_OnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_axis, IntPtr native_oldAxisAlignment, bool oldIsCenterAxis, IntPtr native_newAxisAlignment, bool newIsCenterAxis)
		{
			global::SciChart.Charting.LayoutManagers.DefaultLayoutManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			// AxisAlignment is a Java object type, so each alignment is wrapped through GetObject,
			// not converted as a value.
			global::SciChart.Charting.Visuals.Axes.AxisAlignment oldAxisAlignment = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisAlignment> (native_oldAxisAlignment, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.AxisAlignment newAxisAlignment = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisAlignment> (native_newAxisAlignment, JniHandleOwnership.DoNotTransfer);
			// Passes the old and new placement to the virtual method unchanged, in the same order.
			__this.OnAxisPlacementChanged (axis, oldAxisAlignment, oldIsCenterAxis, newAxisAlignment, newIsCenterAxis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/method[@name='onAxisPlacementChanged' and count(parameter)=5 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='com.scichart.charting.visuals.axes.AxisAlignment'] and parameter[3][@type='boolean'] and parameter[4][@type='com.scichart.charting.visuals.axes.AxisAlignment'] and parameter[5][@type='boolean']]"
		[Register ("onAxisPlacementChanged", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;ZLcom/scichart/charting/visuals/axes/AxisAlignment;Z)V", "GetOnAxisPlacementChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_AxisAlignment_ZLcom_scichart_charting_visuals_axes_AxisAlignment_ZHandler")]
		public override unsafe void OnAxisPlacementChanged (global::SciChart.Charting.Visuals.Axes.IAxis axis, global::SciChart.Charting.Visuals.Axes.AxisAlignment oldAxisAlignment, bool oldIsCenterAxis, global::SciChart.Charting.Visuals.Axes.AxisAlignment newAxisAlignment, bool newIsCenterAxis)
		{
			// The order in the descriptor is axis, old alignment, old center flag, new alignment,
			// new center flag. The five slots below must follow it.
			const string __id = "onAxisPlacementChanged.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/AxisAlignment;ZLcom/scichart/charting/visuals/axes/AxisAlignment;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// Either alignment may be null and reaches Java as null.
			__args [1] = new JniArgumentValue ((oldAxisAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldAxisAlignment).Handle);
			__args [2] = new JniArgumentValue (oldIsCenterAxis);
			__args [3] = new JniArgumentValue ((newAxisAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newAxisAlignment).Handle);
			__args [4] = new JniArgumentValue (newIsCenterAxis);
			// Forwards the old and new placement together to the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Each of the three object arguments is kept alive past the call; the two booleans
			// need no such step.
			GC.KeepAlive (axis);
			GC.KeepAlive (oldAxisAlignment);
			GC.KeepAlive (newAxisAlignment);
		}

		/// <summary>
		/// Provides the cached onLayoutChart delegate. Its Func type ends in IntPtr because the
		/// Java method returns an object.
		/// </summary>
		static Delegate GetOnLayoutChart_IIHandler ()
		{
			if (cb_onLayoutChart_II == null)
				cb_onLayoutChart_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_OnLayoutChart_II);
			return cb_onLayoutChart_II;
		}

		/// <summary>
		/// Width and height arrive as plain ints straight from Java's call.
		/// </summary>
		static IntPtr n_OnLayoutChart_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::SciChart.Charting.LayoutManagers.DefaultLayoutManager __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Size result becomes a new local reference, which Java receives as the
			// return value. JNI frees it when this native frame returns.
			return JNIEnv.ToLocalJniHandle (__this.OnLayoutChart (width, height));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager']/method[@name='onLayoutChart' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onLayoutChart", "(II)Lcom/scichart/core/common/Size;", "GetOnLayoutChart_IIHandler")]
		public override unsafe global::SciChart.Core.Common.Size OnLayoutChart (int width, int height)
		{
			// II means two int parameters; the return type is the Java Size class.
			const string __id = "onLayoutChart.(II)Lcom/scichart/core/common/Size;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Width goes in slot 0 and height in slot 1, matching the descriptor.
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			// The local reference Java returns is handed to the Size wrapper, which takes
			// ownership of it.
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.Size> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Nested builder bound to the Java inner class named with a $ separator. It is sealed, so
		/// no managed subclass can exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/DefaultLayoutManager$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder has its own member table, separate from the outer class's, bound to the
			/// $Builder Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/layoutManagers/DefaultLayoutManager$Builder", typeof (Builder));

			/// <summary>
			/// JNI handle of the Builder's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base machinery at the Builder's member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class for dispatch decisions on Builder calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for the Builder's Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only code in this assembly, such as GetObject wrapping a returned
			/// builder, can wrap an existing Java builder.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/constructor[@name='DefaultLayoutManager.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java builder is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor, so null is passed in place of an argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Registers the new Java builder's handle before finishing construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/scichart/charting/layoutManagers/DefaultLayoutManager;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager Build ()
			{
				// Sends the build call to the Java builder and wraps the layout manager it
				// returns. InvokeAbstractObjectMethod always dispatches virtually, which fits
				// because Builder is sealed.
				const string __id = "build.()Lcom/scichart/charting/layoutManagers/DefaultLayoutManager;";
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='setBottomInnerLayoutStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
			[Register ("setBottomInnerLayoutStrategy", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder SetBottomInnerLayoutStrategy (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy bottomInnerLayoutStrategy)
			{
				// Every setter returns a Builder, so calls can be chained, as in new
				// Builder().SetLeftOuterAxesLayoutStrategy(a).SetTopOuterAxesLayoutStrategy(b).Build().
				// This one also keeps the Java method name without "Axes".
				const string __id = "setBottomInnerLayoutStrategy.(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bottomInnerLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomInnerLayoutStrategy).Handle);
				// The call dispatches virtually and returns a local reference to the builder Java
				// handed back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// If Java returns the same builder object, GetObject finds the existing managed
				// peer instead of creating a second wrapper.
				global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// The strategy is kept alive until after both the call and the wrapping have
				// finished.
				GC.KeepAlive (bottomInnerLayoutStrategy);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='setBottomOuterAxesLayoutStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
			[Register ("setBottomOuterAxesLayoutStrategy", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder SetBottomOuterAxesLayoutStrategy (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy bottomOuterAxesLayoutStrategy)
			{
				// Sets the bottom outer strategy on the Java builder and returns the builder for
				// chaining.
				const string __id = "setBottomOuterAxesLayoutStrategy.(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bottomOuterAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomOuterAxesLayoutStrategy).Handle);
				// The returned reference is wrapped on the next line, which takes it over.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (bottomOuterAxesLayoutStrategy);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='setLeftInnerAxesLayoutStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
			[Register ("setLeftInnerAxesLayoutStrategy", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder SetLeftInnerAxesLayoutStrategy (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy leftInnerAxesLayoutStrategy)
			{
				// Sets the left inner strategy; the descriptor takes one strategy object and
				// returns the builder class.
				const string __id = "setLeftInnerAxesLayoutStrategy.(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((leftInnerAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftInnerAxesLayoutStrategy).Handle);
				// A null strategy is passed through as null; what Java does with it is up to the
				// Java builder.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (leftInnerAxesLayoutStrategy);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='setLeftOuterAxesLayoutStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
			[Register ("setLeftOuterAxesLayoutStrategy", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder SetLeftOuterAxesLayoutStrategy (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy leftOuterAxesLayoutStrategy)
			{
				// Sets the left outer strategy on the Java builder.
				const string __id = "setLeftOuterAxesLayoutStrategy.(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((leftOuterAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftOuterAxesLayoutStrategy).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the strategy wrapper reachable until the Java call and the wrapping are
				// done.
				GC.KeepAlive (leftOuterAxesLayoutStrategy);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='setRightInnerAxesLayoutStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
			[Register ("setRightInnerAxesLayoutStrategy", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder SetRightInnerAxesLayoutStrategy (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy rightInnerAxesLayoutStrategy)
			{
				// Sets the right inner strategy on the Java builder.
				const string __id = "setRightInnerAxesLayoutStrategy.(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rightInnerAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rightInnerAxesLayoutStrategy).Handle);
				// Virtual dispatch through the Builder's own member table.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (rightInnerAxesLayoutStrategy);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='setRightOuterAxesLayoutStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
			[Register ("setRightOuterAxesLayoutStrategy", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder SetRightOuterAxesLayoutStrategy (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy rightOuterAxesLayoutStrategy)
			{
				// Sets the right outer strategy on the Java builder.
				const string __id = "setRightOuterAxesLayoutStrategy.(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rightOuterAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rightOuterAxesLayoutStrategy).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the right outer strategy alive until the call has finished.
				GC.KeepAlive (rightOuterAxesLayoutStrategy);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='setTopInnerAxesLayoutStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
			[Register ("setTopInnerAxesLayoutStrategy", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder SetTopInnerAxesLayoutStrategy (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy topInnerAxesLayoutStrategy)
			{
				// Sets the top inner strategy on the Java builder.
				const string __id = "setTopInnerAxesLayoutStrategy.(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((topInnerAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topInnerAxesLayoutStrategy).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned builder, taking over its local reference.
				global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (topInnerAxesLayoutStrategy);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.layoutManagers']/class[@name='DefaultLayoutManager.Builder']/method[@name='setTopOuterAxesLayoutStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.layoutManagers.IAxisLayoutStrategy']]"
			[Register ("setTopOuterAxesLayoutStrategy", "(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;", "")]
			public unsafe global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder SetTopOuterAxesLayoutStrategy (global::SciChart.Charting.LayoutManagers.IAxisLayoutStrategy topOuterAxesLayoutStrategy)
			{
				// Sets the top outer strategy, the last of the eight builder setters.
				const string __id = "setTopOuterAxesLayoutStrategy.(Lcom/scichart/charting/layoutManagers/IAxisLayoutStrategy;)Lcom/scichart/charting/layoutManagers/DefaultLayoutManager$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((topOuterAxesLayoutStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topOuterAxesLayoutStrategy).Handle);
				// Same call path as the other setters, resolved by this setter's name and
				// signature.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.DefaultLayoutManager.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (topOuterAxesLayoutStrategy);
				// Returns the wrapped builder, ready for the next chained call or for Build.
				return __retval;
			}

		}
	}
}
