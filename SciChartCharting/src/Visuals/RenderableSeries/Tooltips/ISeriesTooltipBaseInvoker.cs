/*
 * Wraps a Java object that implements the series tooltip interface so managed code can call it
 * through JNI, and routes calls made on the Java side back into a managed implementation. Each
 * outgoing member looks up its JNI method ID on first use against the object's runtime class,
 * caches it, packs arguments into a stack-allocated JValue array, and then calls the method. The
 * static cb_/Get…Handler/n_ groups build cached delegates that turn a Java `this` pointer and its
 * arguments into managed peers and call the same interface member. The constructor must run before
 * any member: it validates the handle and stores the global class reference that every method ID
 * lookup depends on, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using SciChart.Charting.Visuals.RenderableSeries.Tooltips;
using SciChart.Core;
using SciChart.Core.Common;
using SciChart.Core.Framework;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class; it only
	/// maps the Java interface name to this managed type.
	/// </summary>
	[Register ("com/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltipBase", DoNotGenerateAcw=true)]
	internal class ISeriesTooltipBaseInvoker : global::Java.Lang.Object, ISeriesTooltipBase, ITooltip, IJavaObject, global::System.IDisposable, IAttachable
	{
		/// <summary>
		/// Peer metadata for the Java interface type itself; java_class_ref resolves to the
		/// interface's class handle, which only Validate uses.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltipBase", typeof (ISeriesTooltipBaseInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface,
		/// so method IDs resolve to the implementation's methods. It is zero before construction
		/// finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the per-instance concrete class rather than the shared interface class held in
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle; the transfer argument decides whether the
		/// peer takes over the caller's reference.
		/// </summary>
		public static ISeriesTooltipBase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISeriesTooltipBase> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException naming both classes before any wrapping happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                              JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.tooltips.ISeriesTooltipBase"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete
		/// instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISeriesTooltipBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current native
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is freed so it does not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of invalidate, created once on first request and kept
		/// in a static field so the same instance stays referenced for the process.
		/// </summary>
		static Delegate cb_invalidate;
#pragma warning disable 0169
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Resolves the managed object for native__this without taking ownership of the reference,
		/// because the Java caller still owns it.
		/// </summary>
		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Invalidate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the ID has not been looked up yet. The field is per instance because the
		/// lookup uses this instance's class_ref.
		/// </summary>
		IntPtr id_invalidate;
		public void Invalidate ()
		{
			if (id_invalidate == IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			// "()V" is a method with no arguments returning void, so no argument array is needed
			// here.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_invalidate);
		}

		static Delegate cb_requestLayout;
#pragma warning disable 0169
		static Delegate GetRequestLayoutHandler ()
		{
			if (cb_requestLayout == null)
				cb_requestLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestLayout);
			return cb_requestLayout;
		}

		static void n_RequestLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestLayout ();
		}
#pragma warning restore 0169

		IntPtr id_requestLayout;
		/// <summary>
		/// Same lazy ID lookup as Invalidate, for the parameterless "requestLayout" method.
		/// </summary>
		public void RequestLayout ()
		{
			if (id_requestLayout == IntPtr.Zero)
				id_requestLayout = JNIEnv.GetMethodID (class_ref, "requestLayout", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestLayout);
		}

		static Delegate cb_setTooltipBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetTooltipBackgroundColor_IHandler ()
		{
			if (cb_setTooltipBackgroundColor_I == null)
				cb_setTooltipBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipBackgroundColor_I);
			return cb_setTooltipBackgroundColor_I;
		}

		/// <summary>
		/// The int color arrives from Java as a plain value, so only the receiver needs converting
		/// to a managed peer.
		/// </summary>
		static void n_SetTooltipBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipBackgroundColor (color);
		}
#pragma warning restore 0169

		IntPtr id_setTooltipBackgroundColor_I;
		/// <summary>
		/// "(I)V" takes one int. The argument goes into a single stack-allocated JValue slot, so
		/// the call makes no heap allocation.
		/// </summary>
		public unsafe void SetTooltipBackgroundColor (int color)
		{
			if (id_setTooltipBackgroundColor_I == IntPtr.Zero)
				id_setTooltipBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setTooltipBackgroundColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTooltipBackgroundColor_I, __args);
		}

		static Delegate cb_setTooltipStroke_I;
#pragma warning disable 0169
		static Delegate GetSetTooltipStroke_IHandler ()
		{
			if (cb_setTooltipStroke_I == null)
				cb_setTooltipStroke_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipStroke_I);
			return cb_setTooltipStroke_I;
		}

		static void n_SetTooltipStroke_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipStroke (color);
		}
#pragma warning restore 0169

		IntPtr id_setTooltipStroke_I;
		/// <summary>
		/// Same one-int pattern as SetTooltipBackgroundColor, calling "setTooltipStroke".
		/// </summary>
		public unsafe void SetTooltipStroke (int color)
		{
			if (id_setTooltipStroke_I == IntPtr.Zero)
				id_setTooltipStroke_I = JNIEnv.GetMethodID (class_ref, "setTooltipStroke", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTooltipStroke_I, __args);
		}

		static Delegate cb_setTooltipTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetTooltipTextColor_IHandler ()
		{
			if (cb_setTooltipTextColor_I == null)
				cb_setTooltipTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipTextColor_I);
			return cb_setTooltipTextColor_I;
		}

		static void n_SetTooltipTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTooltipTextColor (color);
		}
#pragma warning restore 0169

		IntPtr id_setTooltipTextColor_I;
		/// <summary>
		/// Same one-int pattern, calling "setTooltipTextColor".
		/// </summary>
		public unsafe void SetTooltipTextColor (int color)
		{
			if (id_setTooltipTextColor_I == IntPtr.Zero)
				id_setTooltipTextColor_I = JNIEnv.GetMethodID (class_ref, "setTooltipTextColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTooltipTextColor_I, __args);
		}

		static Delegate cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == null)
				cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_);
			return cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Converts three Java references, the receiver, the IAction2 and the PointF, all with
		/// DoNotTransfer, so the Java side keeps ownership of the references it passed in.
		/// </summary>
		static void n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateAction, IntPtr native_xyCoordinate)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Common.IAction2 updateAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction2> (native_updateAction, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF xyCoordinate = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_xyCoordinate, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTooltip (updateAction, xyCoordinate);
		}
#pragma warning restore 0169

		IntPtr id_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		/// <summary>
		/// The signature lists two object parameters, Action2 then PointF, in the same order as the
		/// two argument slots filled below.
		/// </summary>
		public unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate)
		{
			if (id_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V");
			JValue* __args = stackalloc JValue [2];
			// A null argument becomes a zero handle, which Java receives as null. A non-null
			// argument is cast to Java.Lang.Object to read its handle, so an implementation that
			// is not a Java peer throws InvalidCastException at this cast.
			__args [0] = new JValue (updateAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateAction).Handle);
			__args [1] = new JValue (xyCoordinate == null ? IntPtr.Zero : ((global::Java.Lang.Object) xyCoordinate).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_, __args);
		}

		static Delegate cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
#pragma warning disable 0169
		static Delegate GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_);
			return cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// The container arrives as a Java reference and is wrapped as a managed IViewContainer
		/// peer before the managed PlaceInto is called.
		/// </summary>
		static void n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Framework.IViewContainer viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer);
			__this.PlaceInto (viewContainer);
		}
#pragma warning restore 0169

		IntPtr id_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		/// <summary>
		/// Passes the container's handle, or zero for null, to the Java "placeInto" method.
		/// </summary>
		public unsafe void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			if (id_placeInto_Lcom_scichart_core_framework_IViewContainer_ == IntPtr.Zero)
				id_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNIEnv.GetMethodID (class_ref, "placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_placeInto_Lcom_scichart_core_framework_IViewContainer_, __args);
		}

		static Delegate cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
#pragma warning disable 0169
		static Delegate GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_);
			return cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		}

		static void n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Framework.IViewContainer viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFrom (viewContainer);
		}
#pragma warning restore 0169

		IntPtr id_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		/// <summary>
		/// Mirror of PlaceInto, calling the Java "removeFrom" method with the same null-to-zero
		/// handling.
		/// </summary>
		public unsafe void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			if (id_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == IntPtr.Zero)
				id_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNIEnv.GetMethodID (class_ref, "removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeFrom_Lcom_scichart_core_framework_IViewContainer_, __args);
		}

		static Delegate cb_isAttached;
#pragma warning disable 0169
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		/// <summary>
		/// Returns the managed implementation's IsAttached value to the Java caller as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAttached;
		}
#pragma warning restore 0169

		IntPtr id_isAttached;
		/// <summary>
		/// Only the method ID is cached; every read calls the Java "isAttached" method ("()Z",
		/// returns boolean), so the value always comes from the Java object.
		/// </summary>
		public bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAttached);
			}
		}

		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Wraps the Java service container as a managed IServiceContainer before calling AttachTo
		/// on the managed implementation.
		/// </summary>
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
		/// <summary>
		/// Passes the services handle, or zero for null, to the Java "attachTo" method.
		/// </summary>
		public unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
		}

		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Detach ();
		}
#pragma warning restore 0169

		IntPtr id_detach;
		/// <summary>
		/// Parameterless counterpart of AttachTo, calling the Java "detach" method.
		/// </summary>
		public void Detach ()
		{
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detach);
		}
	}
}
