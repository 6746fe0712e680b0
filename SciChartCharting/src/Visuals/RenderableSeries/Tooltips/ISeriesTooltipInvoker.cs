/*
 * Lets managed code call a Java object that implements the series tooltip interface, and lets Java
 * call back into a managed implementation of the same interface, all through JNI. Outgoing calls
 * look up a JNI method ID on first use against the wrapped object's runtime class, pack arguments
 * into a stack-allocated JValue array, and call the matching CallVoidMethod, CallBooleanMethod or
 * CallObjectMethod on the wrapped handle. Incoming calls go through static handler getters, each
 * of which builds and caches a delegate around an n_ method that resolves the Java receiver to a
 * managed ISeriesTooltip and forwards the call. The constructor creates the class reference that
 * every method ID lookup depends on, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	/// <summary>
	/// Maps this managed type to the Java interface name; DoNotGenerateAcw=true stops an Android
	/// Callable Wrapper from being generated, so Java never instantiates this class directly and
	/// only wraps existing Java objects with it.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip", DoNotGenerateAcw=true)]
	internal class ISeriesTooltipInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip {

		/// <summary>
		/// Shared by every instance: it ties the JNI type name to this managed type and backs
		/// JniPeerMembers, java_class_ref and ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip", typeof (ISeriesTooltipInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class reference of the interface itself, used only by Validate for the instance check;
		/// it differs from class_ref, which is the concrete runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the concrete class captured in the constructor, so base-class lookups resolve
		/// against the real implementation and not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor and
		/// zeroed by Dispose; every GetMethodID call below looks methods up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer states whether the caller's
		/// reference is handed over or left with the caller.
		/// </summary>
		public static ISeriesTooltip GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISeriesTooltip> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor call, so the cast check happens before the
		/// base class takes ownership of the handle; on a mismatch the message names the Java class
		/// actually found.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.tooltips.ISeriesTooltip"));
			return handle;
		}

		/// <summary>
		/// The zero check plus reset make a second Dispose skip DeleteGlobalRef, so the same global
		/// reference is never deleted twice; base disposal then releases the wrapped object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Validate runs before the body, so by the time class_ref is built the handle is known to
		/// implement the interface.
		/// </summary>
		public ISeriesTooltipInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference for use in later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// frees its slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the callback delegate Java uses to reach a managed getSeriesInfo;
		/// filled on first request by GetGetSeriesInfoHandler and shared by all instances. The
		/// other cb_ fields below follow the same pattern for their methods.
		/// </summary>
		static Delegate cb_getSeriesInfo;

		/// <summary>
		/// Per-instance JNI method ID, zero until first use; each id_ field below is cached the
		/// same way against class_ref.
		/// </summary>
		IntPtr id_getSeriesInfo;

		/// <summary>
		/// Reads the value from Java on every access; nothing is cached except the method ID.
		/// </summary>
		public global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo SeriesInfo {
			get {
				if (id_getSeriesInfo == IntPtr.Zero)
					id_getSeriesInfo = JNIEnv.GetMethodID (class_ref, "getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;");
				// The descriptor takes no arguments and returns an object; TransferLocalRef hands
				// the returned local reference to the managed wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSeriesInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;

		IntPtr id_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;

		/// <summary>
		/// Asks the Java object whether the given series is among its hit series; the descriptor
		/// ends in Z, so the result comes back as a boolean.
		/// </summary>
		public unsafe bool ContainsHitRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries renderableSeries)
		{
			if (id_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == IntPtr.Zero)
				id_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNIEnv.GetMethodID (class_ref, "containsHitRenderableSeries", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z");
			// One JValue slot per Java parameter, allocated on the stack for the length of the
			// call only.
			JValue* __args = stackalloc JValue [1];
			// A null series is sent as a null Java reference; a non-null argument must be a
			// Java.Lang.Object at runtime or the cast throws InvalidCastException.
			__args [0] = new JValue (renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_, __args);
			return __rm;
		}

		static Delegate cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;

		IntPtr id_onDrawTooltipOverlay_Landroid_graphics_Canvas_;

		/// <summary>
		/// Forwards the canvas to the Java object's overlay drawing; the V in the descriptor means
		/// no result is read back.
		/// </summary>
		public unsafe void OnDrawTooltipOverlay (global::Android.Graphics.Canvas canvas)
		{
			if (id_onDrawTooltipOverlay_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_onDrawTooltipOverlay_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null-to-zero packing as the other object parameters, so a null canvas reaches
			// Java as null.
			__args [0] = new JValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDrawTooltipOverlay_Landroid_graphics_Canvas_, __args);
		}

		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;

		IntPtr id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;

		/// <summary>
		/// Passes a theme provider handle through unchanged; a null provider becomes a null Java
		/// reference.
		/// </summary>
		public unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			if (id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == IntPtr.Zero)
				id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNIEnv.GetMethodID (class_ref, "applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (themeProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_, __args);
		}

		static Delegate cb_getRenderableSeries;

		IntPtr id_getRenderableSeries;

		/// <summary>
		/// Like SeriesInfo, fetches a fresh wrapper for the Java result each time and takes
		/// ownership of the returned local reference.
		/// </summary>
		public global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries {
			get {
				if (id_getRenderableSeries == IntPtr.Zero)
					id_getRenderableSeries = JNIEnv.GetMethodID (class_ref, "getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;");
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRenderableSeries), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;

		IntPtr id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;

		/// <summary>
		/// Two parameters, so two stack slots; their order must match the descriptor, object first
		/// and then the boolean.
		/// </summary>
		public unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo, bool interpolate)
		{
			if (id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z == IntPtr.Zero)
				id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (hitTestInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			// The bool goes into its own JValue overload and reaches Java as a primitive boolean,
			// not a boxed object.
			__args [1] = new JValue (interpolate);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z, __args);
		}

		static Delegate cb_clear;

		IntPtr id_clear;

		/// <summary>
		/// Parameterless calls use the CallVoidMethod overload without an argument array.
		/// </summary>
		public void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear);
		}

		static Delegate cb_invalidate;

		IntPtr id_invalidate;

		/// <summary>
		/// Same shape as Clear: lazy ID lookup, then a direct void call on the wrapped handle.
		/// </summary>
		public void Invalidate ()
		{
			if (id_invalidate == IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_invalidate);
		}

		static Delegate cb_requestLayout;

		IntPtr id_requestLayout;

		/// <summary>
		/// Same shape as Clear and Invalidate; nothing is returned or cached beyond the method ID.
		/// </summary>
		public void RequestLayout ()
		{
			if (id_requestLayout == IntPtr.Zero)
				id_requestLayout = JNIEnv.GetMethodID (class_ref, "requestLayout", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestLayout);
		}

		static Delegate cb_setTooltipBackgroundColor_I;

		IntPtr id_setTooltipBackgroundColor_I;

		/// <summary>
		/// The int is packed unchanged as a Java int per the (I)V descriptor; no conversion or
		/// range check happens on this side.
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

		IntPtr id_setTooltipStroke_I;

		/// <summary>
		/// Same as SetTooltipBackgroundColor, targeting the stroke setter.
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

		IntPtr id_setTooltipTextColor_I;

		/// <summary>
		/// Same as SetTooltipBackgroundColor, targeting the text color setter.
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

		IntPtr id_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;

		/// <summary>
		/// Both arguments are objects and either may be null; each is packed independently, in
		/// descriptor order, action then coordinate.
		/// </summary>
		public unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate)
		{
			if (id_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (updateAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateAction).Handle);
			__args [1] = new JValue (xyCoordinate == null ? IntPtr.Zero : ((global::Java.Lang.Object) xyCoordinate).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_, __args);
		}

		static Delegate cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;

		IntPtr id_placeInto_Lcom_scichart_core_framework_IViewContainer_;

		/// <summary>
		/// Hands the container to Java; RemoveFrom below takes the same argument and is packed
		/// identically.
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

		IntPtr id_removeFrom_Lcom_scichart_core_framework_IViewContainer_;

		/// <summary>
		/// Mirror of PlaceInto with a different Java method name.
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

		IntPtr id_isAttached;

		/// <summary>
		/// Queried from Java on each read, so the value always reflects the Java object's current
		/// state.
		/// </summary>
		public bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAttached);
			}
		}

		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;

		IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;

		/// <summary>
		/// Passes the service container to Java; a null container is sent as null.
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

		IntPtr id_detach;

		/// <summary>
		/// Parameterless void call, the counterpart of AttachTo.
		/// </summary>
		public void Detach ()
		{
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detach);
		}

		/// <summary>
		/// Creates the delegate only once and keeps it in a static field; returning the same cached
		/// instance each time also keeps it reachable for as long as native code may call it.
		/// </summary>
		static Delegate GetGetSeriesInfoHandler ()
		{
			if (cb_getSeriesInfo == null)
				cb_getSeriesInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesInfo);
			return cb_getSeriesInfo;
		}

		/// <summary>
		/// Entry point for Java calling getSeriesInfo on a managed implementation.
		/// </summary>
		static IntPtr n_GetSeriesInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI caller; the managed
			// wrapper must not delete it.
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a new local reference that Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.SeriesInfo);
		}

		/// <summary>
		/// Caches the delegate Java uses to call a managed containsHitRenderableSeries; the Func
		/// returns bool for the Java boolean result.
		/// </summary>
		static Delegate GetContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler ()
		{
			if (cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
				cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_);
			return cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
		}

		/// <summary>
		/// Entry point for Java asking a managed implementation whether it contains a hit series.
		/// </summary>
		static bool n_ContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is wrapped without taking ownership, since the reference stays
			// with the Java caller.
			global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (native_renderableSeries, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsHitRenderableSeries (renderableSeries);
		}

		/// <summary>
		/// Action delegate since the Java method returns void; the third IntPtr carries the canvas
		/// handle.
		/// </summary>
		static Delegate GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ == null)
				cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_);
			return cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Entry point for Java asking a managed implementation to draw its overlay.
		/// </summary>
		static void n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming canvas handle without taking ownership before forwarding it.
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawTooltipOverlay (canvas);
		}

		/// <summary>
		/// Caches the callback delegate for applyThemeProvider, created on first request.
		/// </summary>
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		/// <summary>
		/// Resolves both the receiver and the provider handle to managed objects, then forwards the
		/// call.
		/// </summary>
		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}

		/// <summary>
		/// Same Func shape as the series info handler: receiver in, object handle out.
		/// </summary>
		static Delegate GetGetRenderableSeriesHandler ()
		{
			if (cb_getRenderableSeries == null)
				cb_getRenderableSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderableSeries);
			return cb_getRenderableSeries;
		}

		/// <summary>
		/// Entry point for Java reading the renderable series from a managed implementation.
		/// </summary>
		static IntPtr n_GetRenderableSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed series is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.RenderableSeries);
		}

		/// <summary>
		/// The delegate signature ends in bool to match the Z parameter in the Java descriptor.
		/// </summary>
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ZHandler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
		}

		/// <summary>
		/// Entry point for Java pushing hit-test info into a managed implementation.
		/// </summary>
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, bool interpolate)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// interpolate arrives as a primitive and needs no wrapping; only the object handle is
			// resolved.
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update (hitTestInfo, interpolate);
		}

		/// <summary>
		/// Two-parameter Action: environment and receiver only, matching the argument-less Java
		/// method.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Entry point for Java clearing a managed implementation; only the receiver is resolved.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		/// <summary>
		/// Same pattern as GetClearHandler, wrapping n_Invalidate.
		/// </summary>
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Entry point for Java invalidating a managed implementation.
		/// </summary>
		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate ();
		}

		/// <summary>
		/// Same pattern as GetClearHandler, wrapping n_RequestLayout.
		/// </summary>
		static Delegate GetRequestLayoutHandler ()
		{
			if (cb_requestLayout == null)
				cb_requestLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestLayout);
			return cb_requestLayout;
		}

		/// <summary>
		/// Entry point for Java requesting layout from a managed implementation.
		/// </summary>
		static void n_RequestLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestLayout ();
		}

		/// <summary>
		/// The int parameter in the Action matches the Java int in the (I)V descriptor.
		/// </summary>
		static Delegate GetSetTooltipBackgroundColor_IHandler ()
		{
			if (cb_setTooltipBackgroundColor_I == null)
				cb_setTooltipBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipBackgroundColor_I);
			return cb_setTooltipBackgroundColor_I;
		}

		/// <summary>
		/// The color int is forwarded as received, with no conversion.
		/// </summary>
		static void n_SetTooltipBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTooltipBackgroundColor (color);
		}

		/// <summary>
		/// Same int-parameter delegate shape as the background color handler.
		/// </summary>
		static Delegate GetSetTooltipStroke_IHandler ()
		{
			if (cb_setTooltipStroke_I == null)
				cb_setTooltipStroke_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipStroke_I);
			return cb_setTooltipStroke_I;
		}

		/// <summary>
		/// Entry point for Java setting the stroke color; the int is forwarded as received.
		/// </summary>
		static void n_SetTooltipStroke_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTooltipStroke (color);
		}

		/// <summary>
		/// Same int-parameter delegate shape as the other color handlers.
		/// </summary>
		static Delegate GetSetTooltipTextColor_IHandler ()
		{
			if (cb_setTooltipTextColor_I == null)
				cb_setTooltipTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipTextColor_I);
			return cb_setTooltipTextColor_I;
		}

		/// <summary>
		/// Entry point for Java setting the text color; the int is forwarded as received.
		/// </summary>
		static void n_SetTooltipTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTooltipTextColor (color);
		}

		/// <summary>
		/// Four IntPtr parameters: environment, receiver, update action handle and coordinate
		/// handle.
		/// </summary>
		static Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == null)
				cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_);
			return cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Entry point for Java updating a managed tooltip's content and position.
		/// </summary>
		static void n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateAction, IntPtr native_xyCoordinate)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Common.IAction2 updateAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction2> (native_updateAction, JniHandleOwnership.DoNotTransfer);
			// Each handle is wrapped separately and without taking ownership before both are
			// forwarded in their original order.
			global::Android.Graphics.PointF xyCoordinate = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_xyCoordinate, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTooltip (updateAction, xyCoordinate);
		}

		/// <summary>
		/// Caches the callback delegate for placeInto, created on first request.
		/// </summary>
		static Delegate GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_);
			return cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// Entry point for Java placing a managed tooltip into a view container.
		/// </summary>
		static void n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Framework.IViewContainer viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer);
			__this.PlaceInto (viewContainer);
		}

		/// <summary>
		/// Caches the callback delegate for removeFrom; same shape as the placeInto handler.
		/// </summary>
		static Delegate GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_);
			return cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// Entry point for Java removing a managed tooltip from a view container.
		/// </summary>
		static void n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Framework.IViewContainer viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFrom (viewContainer);
		}

		/// <summary>
		/// Func returning bool, matching the ()Z descriptor of the Java getter.
		/// </summary>
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		/// <summary>
		/// Entry point for Java reading the attached state from a managed implementation.
		/// </summary>
		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAttached;
		}

		/// <summary>
		/// Caches the callback delegate for attachTo, created on first request.
		/// </summary>
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Entry point for Java attaching a managed implementation to a service container.
		/// </summary>
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}

		/// <summary>
		/// Two-parameter Action for the argument-less detach call.
		/// </summary>
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// Entry point for Java detaching a managed implementation; only the receiver is resolved.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}

	}
}
