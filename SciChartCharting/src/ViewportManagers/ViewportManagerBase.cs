/*
 * Exposes the Java class com/scichart/charting/viewportManagers/ViewportManagerBase to .NET as an
 * abstract managed class, so managed code can call its methods through JNI and subclass it.
 * Managed-to-Java calls pack arguments into stack-allocated JniArgumentValue slots and dispatch
 * them through _members.InstanceMethods, keyed by a "name.signature" string. Java-to-managed calls
 * enter through the static n_* callbacks, whose delegates each Get*Handler method creates once and
 * caches; Register attributes link each handler to its Java method. ViewportManagerBaseInvoker
 * wraps Java instances that have no managed subclass and forwards the three abstract hooks back to
 * Java. The static _members field must be initialized before any of these paths run, and
 * construction creates the Java peer before finishing it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.ViewportManagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/viewportManagers/ViewportManagerBase", DoNotGenerateAcw=true)]
	public abstract class ViewportManagerBase : global::Java.Lang.Object, IViewportManager, global::SciChart.Charting.Visuals.ISciChartController {

		/// <summary>
		/// Gives the JNI class handle for the Java ViewportManagerBase, taken from the shared
		/// _members table; `new` hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members here makes the inherited Java.Lang.Object machinery resolve method
		/// IDs against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// level of the hierarchy corresponds to, so it can choose how calls made through _members
		/// are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// decides whether this wrapper takes over the incoming reference or leaves it with the
		/// caller.
		/// </summary>
		protected ViewportManagerBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/constructor[@name='ViewportManagerBase' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ViewportManagerBase ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so the constructor stops
			// here rather than creating a second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the declared type lets a managed subclass get an
			// instance of its own Java class instead of a plain ViewportManagerBase; "()V" selects
			// the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this object take over the local reference returned by
			// creation, so the handle stays valid after the current JNI frame ends.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

			// Runs the Java constructor only after the handle is set, so any callbacks the
			// constructor makes back into managed code can already find this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='isAttached' and count(parameter)=0]"
		public virtual unsafe bool IsAttached {
			// Naming GetIsAttachedHandler here lets a managed override of IsAttached be reached
			// when Java code calls isAttached on this object.
			[global::Android.Runtime.Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";

				// Virtual dispatch, so a Java or managed subclass override of isAttached decides
				// the result; "()Z" means the Java method returns a boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Not virtual and registered with no callback, so Java calls to getIsSuspended never reach
		/// managed code.
		/// </summary>
		public unsafe bool IsSuspended {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='getIsSuspended' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIsSuspended", "()Z", "GetGetIsSuspendedHandler")]
			get {
				const string __id = "getIsSuspended.()Z";

				// A nonvirtual call always runs the ViewportManagerBase implementation of
				// getIsSuspended, whatever subclass the Java object belongs to.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='animateZoomExtents' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("animateZoomExtents", "(J)V", "")]
		public unsafe void AnimateZoomExtents (long duration)
		{
			// "(J)V" marks one Java long argument and a void return; duration goes across
			// unchanged as a 64-bit value.
			const string __id = "animateZoomExtents.(J)V";

			// One stack slot holds the argument; it lives only for this call, so nothing here
			// needs freeing or pinning afterwards.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (duration);
			// A nonvirtual call, so a Java override of animateZoomExtents in a subclass is
			// bypassed.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='animateZoomExtentsX' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("animateZoomExtentsX", "(J)V", "")]
		public unsafe void AnimateZoomExtentsX (long duration)
		{
			// Same shape as AnimateZoomExtents but bound to the X-only Java method; the duration
			// is passed through without any check or conversion.
			const string __id = "animateZoomExtentsX.(J)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (duration);
			// As with the other animate calls, the base Java implementation always runs.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='animateZoomExtentsY' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("animateZoomExtentsY", "(J)V", "")]
		public unsafe void AnimateZoomExtentsY (long duration)
		{
			// Y-axis counterpart of AnimateZoomExtentsX, taking the same single long argument.
			const string __id = "animateZoomExtentsY.(J)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (duration);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate Java calls for attachTo; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static global::System.Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on AttachTo
		/// and uses its result as the native entry point.
		/// </summary>
		static global::System.Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			// Creates the wrapper on first request and reuses it afterwards;
			// JNINativeWrapper.CreateDelegate surrounds the callback so managed exceptions are
			// handled at the JNI boundary.
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Entry point for Java-to-managed calls: jnienv is the JNI environment, native__this the
		/// Java object, and native_services the argument handle.
		/// </summary>
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			// DoNotTransfer because the handle is only borrowed for this call; the wrapper found
			// or made here must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Java service container as the managed interface so the override receives a
			// managed object rather than a raw handle.
			var p0 = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual AttachTo, so a managed subclass override handles the
			// Java call.
			__this.AttachTo (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[global::Android.Runtime.Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			// Combines the Java method name and its JNI signature; _members uses this key to find
			// and cache the method ID.
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null container becomes IntPtr.Zero so Java receives null; non-null values are cast
			// to Java.Lang.Object to reach their handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			// Virtual dispatch lets a Java subclass override of attachTo run.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to decrementSuspend, created lazily by the handler below.
		/// </summary>
		static global::System.Delegate cb_decrementSuspend;
		/// <summary>
		/// Referenced by name from the Register attribute on DecrementSuspend.
		/// </summary>
		static global::System.Delegate GetDecrementSuspendHandler ()
		{
			if (cb_decrementSuspend == null)
				cb_decrementSuspend = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_DecrementSuspend);
			return cb_decrementSuspend;
		}

		/// <summary>
		/// Called from Java with no arguments beyond the environment and the target object.
		/// </summary>
		static void n_DecrementSuspend (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for the Java object without taking ownership of the
			// borrowed handle.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DecrementSuspend ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='decrementSuspend' and count(parameter)=0]"
		[global::Android.Runtime.Register ("decrementSuspend", "()V", "GetDecrementSuspendHandler")]
		public virtual unsafe void DecrementSuspend ()
		{
			// "()V" is a no-argument void Java method, so no argument array is built and null is
			// passed instead.
			const string __id = "decrementSuspend.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to detach.
		/// </summary>
		static global::System.Delegate cb_detach;
		static global::System.Delegate GetDetachHandler ()
		{
			// Lazy creation means the callback is built only if Java actually needs to reach a
			// managed override.
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// Java-to-managed entry for detach, routed to the virtual managed method.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='detach' and count(parameter)=0]"
		[global::Android.Runtime.Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			// Passes no arguments; virtual dispatch means subclass overrides of detach run.
			const string __id = "detach.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='invalidateElement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("invalidateElement", "()V", "")]
		public unsafe void InvalidateElement ()
		{
			// Has no callback handler and uses a nonvirtual call, so it always runs the Java
			// ViewportManagerBase implementation and cannot be overridden from managed code.
			const string __id = "invalidateElement.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to invalidateParentSurface.
		/// </summary>
		static global::System.Delegate cb_invalidateParentSurface;
		static global::System.Delegate GetInvalidateParentSurfaceHandler ()
		{
			// Built once and reused for every later registration request.
			if (cb_invalidateParentSurface == null)
				cb_invalidateParentSurface = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_InvalidateParentSurface);
			return cb_invalidateParentSurface;
		}

		/// <summary>
		/// Java-to-managed entry, forwarding to the virtual InvalidateParentSurface on the wrapped
		/// instance.
		/// </summary>
		static void n_InvalidateParentSurface (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.InvalidateParentSurface ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='invalidateParentSurface' and count(parameter)=0]"
		[global::Android.Runtime.Register ("invalidateParentSurface", "()V", "GetInvalidateParentSurfaceHandler")]
		public virtual unsafe void InvalidateParentSurface ()
		{
			// Key used by _members to locate the Java invalidateParentSurface method.
			const string __id = "invalidateParentSurface.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate that lets Java reach a managed implementation of the abstract
		/// OnApplyAutoRange.
		/// </summary>
		static global::System.Delegate cb_onApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_;
		static global::System.Delegate GetOnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			// Created on first request, like every other handler in this class.
			if (cb_onApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_onApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_onApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// native_axis is the Java axis handle passed to onApplyAutoRange.
		/// </summary>
		static void n_OnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the axis handle without owning it, so the Java side keeps control of that
			// reference.
			var p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the abstract hook, which runs the managed subclass implementation, or the Java
			// one when the instance is an Invoker.
			__this.OnApplyAutoRange (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='onApplyAutoRange' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("onApplyAutoRange", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected abstract void OnApplyAutoRange (global::SciChart.Charting.Visuals.Axes.IAxis axis);

		/// <summary>
		/// Cached delegate for the abstract onUpdateXAxis hook.
		/// </summary>
		static global::System.Delegate cb_onUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		static global::System.Delegate GetOnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			// Lazily created so the delegate exists only once Java needs it.
			if (cb_onUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_onUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_onUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Java-to-managed entry carrying the X axis handle.
		/// </summary>
		static void n_OnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xAxis)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_xAxis, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Routes to the managed OnUpdateXAxis implementation supplied by a subclass.
			__this.OnUpdateXAxis (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='onUpdateXAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("onUpdateXAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected abstract void OnUpdateXAxis (global::SciChart.Charting.Visuals.Axes.IAxis xAxis);

		/// <summary>
		/// Cached delegate for the abstract onUpdateYAxis hook.
		/// </summary>
		static global::System.Delegate cb_onUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		static global::System.Delegate GetOnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			// Same lazy creation as the X-axis handler.
			if (cb_onUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_onUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_onUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Java-to-managed entry carrying the Y axis handle.
		/// </summary>
		static void n_OnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_yAxis)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_yAxis, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Routes to the managed OnUpdateYAxis implementation.
			__this.OnUpdateYAxis (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='onUpdateYAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("onUpdateYAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected abstract void OnUpdateYAxis (global::SciChart.Charting.Visuals.Axes.IAxis yAxis);

		/// <summary>
		/// The field name encodes the full JNI signature so that it does not clash with handlers
		/// for other overloads.
		/// </summary>
		static global::System.Delegate cb_onVisibleRangeChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z;
		static global::System.Delegate GetOnVisibleRangeChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ZHandler ()
		{
			// The Action's type parameters must match the native callback exactly: environment,
			// this, three object handles and a bool.
			if (cb_onVisibleRangeChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z == null)
				cb_onVisibleRangeChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnVisibleRangeChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z);
			return cb_onVisibleRangeChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z;
		}

		/// <summary>
		/// isAnimating arrives as a plain bool; the axis and both ranges arrive as raw handles that
		/// are wrapped below.
		/// </summary>
		static void n_OnVisibleRangeChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_axis, IntPtr native_oldRange, IntPtr native_newRange, bool isAnimating)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_axis, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// oldRange and newRange are wrapped separately; each may be a null handle from Java.
			var p1 = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_oldRange, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_newRange, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Argument order matches the Java signature, so the old range goes before the new
			// range.
			__this.OnVisibleRangeChanged (p0, p1, p2, isAnimating);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='onVisibleRangeChanged' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='com.scichart.data.model.IRange'] and parameter[3][@type='com.scichart.data.model.IRange'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("onVisibleRangeChanged", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Z)V", "GetOnVisibleRangeChanged_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ZHandler")]
		public virtual unsafe void OnVisibleRangeChanged (global::SciChart.Charting.Visuals.Axes.IAxis axis, global::SciChart.Data.Model.IRange oldRange, global::SciChart.Data.Model.IRange newRange, bool isAnimating)
		{
			// The key must repeat the full signature, because the method takes four parameters of
			// three different Java types.
			const string __id = "onVisibleRangeChanged.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Z)V";

			// Four slots, filled in the order of the Java parameter list; a mismatch would pass
			// the wrong values to Java.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((oldRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldRange).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((newRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newRange).Handle);
			// The bool is stored directly as the JNI boolean argument.
			__args [3] = new global::Java.Interop.JniArgumentValue (isAnimating);
			// Virtual dispatch lets subclass overrides of onVisibleRangeChanged respond.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to resumeUpdates.
		/// </summary>
		static global::System.Delegate cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
		static global::System.Delegate GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler ()
		{
			// Built only on the first registration request.
			if (cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ == null)
				cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_);
			return cb_resumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_;
		}

		/// <summary>
		/// native_suspender is the handle of the suspender object being resumed.
		/// </summary>
		static void n_ResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_suspender)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the suspender handle as IUpdateSuspender without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IUpdateSuspender> (native_suspender, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResumeUpdates (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='resumeUpdates' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IUpdateSuspender']]"
		[global::Android.Runtime.Register ("resumeUpdates", "(Lcom/scichart/core/framework/IUpdateSuspender;)V", "GetResumeUpdates_Lcom_scichart_core_framework_IUpdateSuspender_Handler")]
		public virtual unsafe void ResumeUpdates (global::SciChart.Core.Framework.IUpdateSuspender suspender)
		{
			// Key for the resumeUpdates method taking an IUpdateSuspender.
			const string __id = "resumeUpdates.(Lcom/scichart/core/framework/IUpdateSuspender;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null suspender is sent to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((suspender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suspender).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='suspendUpdates' and count(parameter)=0]"
		[global::Android.Runtime.Register ("suspendUpdates", "()Lcom/scichart/core/framework/IUpdateSuspender;", "")]
		public unsafe global::SciChart.Core.Framework.IUpdateSuspender SuspendUpdates ()
		{
			// Returns an object, so the result comes back as a JNI reference rather than a
			// primitive.
			const string __id = "suspendUpdates.()Lcom/scichart/core/framework/IUpdateSuspender;";

			// A nonvirtual call, so the base Java suspendUpdates runs regardless of subclass.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the returned wrapper take over the local reference from the
			// call.
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IUpdateSuspender> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='tryPerformAutoRange' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("tryPerformAutoRange", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "")]
		public unsafe void TryPerformAutoRange (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Key for tryPerformAutoRange on a single axis.
			const string __id = "tryPerformAutoRange.(Lcom/scichart/charting/visuals/axes/IAxis;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The axis handle or IntPtr.Zero for null is the only argument.
			__args [0] = new global::Java.Interop.JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// A nonvirtual call; no managed callback exists for this method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='updateXAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("updateXAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "")]
		public unsafe void UpdateXAxis (global::SciChart.Charting.Visuals.Axes.IAxis xAxis)
		{
			// Key for updateXAxis, which is separate from the abstract onUpdateXAxis hook.
			const string __id = "updateXAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Converts the managed axis to its Java handle, or null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((xAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xAxis).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='updateYAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("updateYAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "")]
		public unsafe void UpdateYAxis (global::SciChart.Charting.Visuals.Axes.IAxis yAxis)
		{
			// Key for updateYAxis, the Y-axis counterpart.
			const string __id = "updateYAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Same null handling as UpdateXAxis.
			__args [0] = new global::Java.Interop.JniArgumentValue ((yAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yAxis).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='zoomExtents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("zoomExtents", "()V", "")]
		public unsafe void ZoomExtents ()
		{
			// A no-argument void call to the base Java zoomExtents.
			const string __id = "zoomExtents.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='zoomExtentsX' and count(parameter)=0]"
		[global::Android.Runtime.Register ("zoomExtentsX", "()V", "")]
		public unsafe void ZoomExtentsX ()
		{
			// Restricted to X, with the same nonvirtual dispatch as ZoomExtents.
			const string __id = "zoomExtentsX.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='zoomExtentsY' and count(parameter)=0]"
		[global::Android.Runtime.Register ("zoomExtentsY", "()V", "")]
		public unsafe void ZoomExtentsY ()
		{
			// Restricted to Y, with the same nonvirtual dispatch as ZoomExtents.
			const string __id = "zoomExtentsY.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to the isAttached getter named in IsAttached's Register
		/// attribute.
		/// </summary>
		static Delegate cb_isAttached;
		#pragma warning disable 0169
		/// <summary>
		/// Returns a Func because isAttached returns a boolean to Java.
		/// </summary>
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		/// <summary>
		/// Returns the managed property value straight back to the Java caller.
		/// </summary>
		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			// The `!` asserts a non-null wrapper; the lookup borrows the handle without owning it.
			global::SciChart.Charting.ViewportManagers.ViewportManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.ViewportManagers.ViewportManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAttached;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Shared per-class JNI table binding the Java class name to this managed type; every call
		/// in ViewportManagerBase resolves its method IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/viewportManagers/ViewportManagerBase", typeof (ViewportManagerBase));
	}

	/// <summary>
	/// Registered for the same Java class, so Java instances of the abstract class can be wrapped;
	/// DoNotGenerateAcw means no Java wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/viewportManagers/ViewportManagerBase", DoNotGenerateAcw=true)]
	internal class ViewportManagerBaseInvoker : ViewportManagerBase {

		/// <summary>
		/// The only constructor, used to wrap an existing Java object handle.
		/// </summary>
		public ViewportManagerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points the inherited machinery at the Invoker's own _members table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='onApplyAutoRange' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("onApplyAutoRange", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnApplyAutoRange_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void OnApplyAutoRange (global::SciChart.Charting.Visuals.Axes.IAxis axis)
		{
			// Same key as the abstract declaration, so the call reaches the Java implementation of
			// onApplyAutoRange.
			const string __id = "onApplyAutoRange.(Lcom/scichart/charting/visuals/axes/IAxis;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			// InvokeAbstractVoidMethod dispatches to whichever concrete Java class implements the
			// method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the axis wrapper alive until the Java call returns, so its handle cannot be
			// released while still in use.
			GC.KeepAlive (axis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='onUpdateXAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("onUpdateXAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnUpdateXAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void OnUpdateXAxis (global::SciChart.Charting.Visuals.Axes.IAxis xAxis)
		{
			// Key for the Java onUpdateXAxis implementation.
			const string __id = "onUpdateXAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((xAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xAxis).Handle);
			// Forwards to the Java implementation of the abstract method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps xAxis reachable for the whole length of the JNI call.
			GC.KeepAlive (xAxis);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.viewportManagers']/class[@name='ViewportManagerBase']/method[@name='onUpdateYAxis' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[global::Android.Runtime.Register ("onUpdateYAxis", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetOnUpdateYAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void OnUpdateYAxis (global::SciChart.Charting.Visuals.Axes.IAxis yAxis)
		{
			// Key for the Java onUpdateYAxis implementation.
			const string __id = "onUpdateYAxis.(Lcom/scichart/charting/visuals/axes/IAxis;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((yAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yAxis).Handle);
			// Forwards to the Java implementation of the abstract method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps yAxis reachable until the call has completed.
			GC.KeepAlive (yAxis);
		}

		/// <summary>
		/// `new` hides the base table; this one is keyed to the Invoker type so the runtime treats
		/// it as its own managed peer.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/viewportManagers/ViewportManagerBase", typeof (ViewportManagerBaseInvoker));
	}
}
