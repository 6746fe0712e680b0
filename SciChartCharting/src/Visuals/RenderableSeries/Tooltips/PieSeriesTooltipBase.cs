/*
 * Wraps the Java pie-chart tooltip class so .NET code can call it and subclass it. Calls out to
 * Java pass their arguments through JNI and are looked up in `_members` by "name.signature"
 * strings. Each overridable Java method has a static handler getter and an `n_` entry point, named
 * in its `Register` attribute, so a Java call can reach a managed override. The constructor must
 * create the Java object before any member is used. The invoker class wraps a Java instance whose
 * concrete type has no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	/// <summary>
	/// `DoNotGenerateAcw` marks the Java class as already existing, so no Java wrapper class is
	/// produced for it. The Java generic parameter T is bounded by `PieSeriesInfo`, which is why
	/// `InternalUpdate` receives a plain `Java.Lang.Object`.
	/// </summary>
	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/tooltips/PieSeriesTooltipBase", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.scichart.charting.visuals.renderableSeries.hitTest.PieSeriesInfo" })]
	public abstract class PieSeriesTooltipBase : global::SciChart.Charting.Visuals.TooltipBase, global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip
	{
		// Shared cache of the Java class and the method IDs resolved from signature strings. Every
		// call below goes through it, so a wrong signature string fails only when that member is
		// first invoked.
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/tooltips/PieSeriesTooltipBase", typeof(PieSeriesTooltipBase));

		// Handler delegates start null and are created on first request by the matching
		// Get...Handler method. They are kept for reuse after that.
		private static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		private static Delegate cb_clear;
		private static Delegate cb_detach;
		private static Delegate cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_;
		private static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
		private static Delegate cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;

		// JNI handle of the Java class, taken from the same cache that member lookups use.
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		// Together with `ThresholdType`, this identifies the class this wrapper declares, so the
		// runtime can tell a plain instance from a managed subclass when dispatching.
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap an existing Java object. `transfer` decides whether this
		// wrapper takes over and later releases the given reference.
		protected PieSeriesTooltipBase(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V", "")]
		protected unsafe PieSeriesTooltipBase(global::Android.Content.Context context, global::Java.Lang.Object pieSeriesInfo)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Must match the Java constructor exactly, because it is used both to find the
			// constructor and to run it.
			const string constructorSignature = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V";

			// A non-zero handle means a Java peer is already bound to this object, for example
			// when Java created it and the runtime is activating the managed side, so creating a
			// second peer is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A local reference is needed because the argument array holds raw handles. It is
			// released in the finally block whether or not creation succeeds.
			IntPtr nativePieSeriesInfo = JNIEnv.ToLocalJniHandle(pieSeriesInfo);
			try
			{
				// Argument order must follow the signature: the context first, then the series
				// info.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null context is passed to Java as a null reference, not rejected here.
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(nativePieSeriesInfo);
				// Passing `GetType()` lets a managed subclass be created as its own Java class
				// instead of this abstract one.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), args);
				// The handle is bound before `FinishCreateInstance` so that any callback the Java
				// constructor makes into managed code can find this wrapper.
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(constructorSignature, this, args);
			}
			finally
			{
				// Java keeps its own reference once construction is done, so the temporary local
				// reference can be dropped.
				JNIEnv.DeleteLocalRef(nativePieSeriesInfo);
			}
		}

		// The lookup is non-virtual, so the Java implementation in this class answers even if a
		// Java subclass overrides `isAttached`.
		public unsafe bool IsAttached
		{
			[global::Android.Runtime.Register("isAttached", "()Z", "GetIsAttachedHandler")]
			get
			{
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAttached.()Z", this, null);
			}
		}

		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries RenderableSeries
		{
			[global::Android.Runtime.Register("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", "GetGetRenderableSeriesHandler")]
			get
			{
				// The returned local reference is handed to `GetObject` with `TransferLocalRef`,
				// which takes ownership of it. A null Java result yields null.
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRenderableSeries.()Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo SeriesInfo
		{
			[global::Android.Runtime.Register("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;", "GetGetSeriesInfoHandler")]
			get
			{
				// Like `RenderableSeries`, this returns the object Java currently holds and is
				// read fresh on every access; nothing is cached on the managed side.
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSeriesInfo.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;", this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Named as the connector in `AttachTo`'s `Register` attribute. The runtime calls it when
		// binding the Java native method to the managed entry point.
		private static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AttachTo_Lcom_scichart_core_IServiceContainer_));
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		// Entry point from Java. The references belong to the Java caller, so `DoNotTransfer`
		// leaves them unreleased. The call then goes through the virtual `AttachTo`, which reaches
		// any managed override.
		private static void n_AttachTo_Lcom_scichart_core_IServiceContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			PieSeriesTooltipBase tooltip = global::Java.Lang.Object.GetObject<PieSeriesTooltipBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer>(native_services, JniHandleOwnership.DoNotTransfer);
			tooltip.AttachTo(services);
		}

		// The call is virtual, so a Java subclass override runs. A managed override that does not
		// call base will skip the Java implementation entirely. `services` must be a
		// `Java.Lang.Object`, or the cast throws `InvalidCastException`.
		[global::Android.Runtime.Register("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo(global::SciChart.Core.IServiceContainer services)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(services == null ? IntPtr.Zero : ((global::Java.Lang.Object)services).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("attachTo.(Lcom/scichart/core/IServiceContainer;)V", this, args);
		}

		private static Delegate GetClearHandler()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Clear));
			return cb_clear;
		}

		// Resolves the managed wrapper for the Java object and runs the virtual `Clear`, so a
		// managed override handles the Java call.
		private static void n_Clear(IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<PieSeriesTooltipBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clear();
		}

		// The base version only forwards to Java's `clear`. A managed override replaces it unless
		// it calls base.
		[global::Android.Runtime.Register("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("clear.()V", this, null);
		}

		private static Delegate GetDetachHandler()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Detach));
			return cb_detach;
		}

		// Same path as `n_Clear`, but for `detach`.
		private static void n_Detach(IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<PieSeriesTooltipBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Detach();
		}

		[global::Android.Runtime.Register("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("detach.()V", this, null);
		}

		// Connector for the abstract `internalUpdate`. It is how Java reaches a managed subclass's
		// `InternalUpdate`.
		private static Delegate GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Handler()
		{
			if (cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_ == null)
				cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_));
			return cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_;
		}

		// The series info arrives as an untyped Java object and is passed on unchanged. The
		// subclass implementation must cast it to the concrete info type it expects.
		private static void n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
		{
			PieSeriesTooltipBase tooltip = global::Java.Lang.Object.GetObject<PieSeriesTooltipBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object seriesInfo = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_seriesInfo, JniHandleOwnership.DoNotTransfer);
			tooltip.InternalUpdate(seriesInfo);
		}

		// Every managed subclass must implement this. Java invokes it through the connector above
		// with the `PieSeriesInfo` the tooltip should show.
		[global::Android.Runtime.Register("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Handler")]
		protected abstract void InternalUpdate(global::Java.Lang.Object seriesInfo);

		// The empty connector means no handler is registered, so Java never routes this call to
		// managed code. It is also non-virtual, so only the Java implementation in this class
		// runs.
		[global::Android.Runtime.Register("setSegmentColor", "(I)V", "")]
		protected unsafe void SetSegmentColor(int segmentColor)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(segmentColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSegmentColor.(I)V", this, args);
		}

		// This and the two setters below pass an int to Java unchanged and cannot be overridden
		// from either side.
		[global::Android.Runtime.Register("setTooltipBackgroundColor", "(I)V", "")]
		public unsafe void SetTooltipBackgroundColor(int color)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setTooltipBackgroundColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register("setTooltipStroke", "(I)V", "")]
		public unsafe void SetTooltipStroke(int color)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setTooltipStroke.(I)V", this, args);
		}

		[global::Android.Runtime.Register("setTooltipTextColor", "(I)V", "")]
		public unsafe void SetTooltipTextColor(int color)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setTooltipTextColor.(I)V", this, args);
		}

		private static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_));
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_;
		}

		// Java calls this with a pie hit-test result. It resolves both wrappers without taking
		// ownership and dispatches to the virtual `Update`.
		private static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_pieHitTestInfo)
		{
			PieSeriesTooltipBase tooltip = global::Java.Lang.Object.GetObject<PieSeriesTooltipBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo pieHitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo>(native_pieHitTestInfo, JniHandleOwnership.DoNotTransfer);
			tooltip.Update(pieHitTestInfo);
		}

		// A null `pieHitTestInfo` is passed to Java as a null reference. The virtual lookup lets a
		// Java subclass override take effect.
		[global::Android.Runtime.Register("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_Handler")]
		public virtual unsafe void Update(global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo pieHitTestInfo)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(pieHitTestInfo == null ? IntPtr.Zero : pieHitTestInfo.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)V", this, args);
		}

		private static Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler()
		{
			if (cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == null)
				cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_));
			return cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		}

		// Both arguments are wrapped without taking ownership, then handed to the virtual
		// `UpdateTooltip` so a managed override can handle them.
		private static void n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr native__this, IntPtr native_updateAction, IntPtr native_xyCoordinate)
		{
			PieSeriesTooltipBase tooltip = global::Java.Lang.Object.GetObject<PieSeriesTooltipBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Common.IAction2 updateAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction2>(native_updateAction, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF xyCoordinate = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(native_xyCoordinate, JniHandleOwnership.DoNotTransfer);
			tooltip.UpdateTooltip(updateAction, xyCoordinate);
		}

		// `updateAction` must be a `Java.Lang.Object` for the cast to succeed. A null action or
		// coordinate becomes a null Java reference.
		[global::Android.Runtime.Register("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler")]
		public virtual unsafe void UpdateTooltip(global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(updateAction == null ? IntPtr.Zero : ((global::Java.Lang.Object)updateAction).Handle);
			args[1] = new JniArgumentValue(xyCoordinate == null ? IntPtr.Zero : xyCoordinate.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("updateTooltip.(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", this, args);
		}
	}

	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/tooltips/PieSeriesTooltipBase", DoNotGenerateAcw = true)]
	internal class PieSeriesTooltipBaseInvoker : PieSeriesTooltipBase
	{
		/// <summary>
		/// The `new` keyword hides the base cache, so this invoker's lookups are keyed to its own
		/// managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers("com/scichart/charting/visuals/renderableSeries/tooltips/PieSeriesTooltipBase", typeof(PieSeriesTooltipBaseInvoker));

		public PieSeriesTooltipBaseInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Forwards the abstract method to the Java object's own implementation instead of
		/// expecting managed code to supply one.
		/// </summary>
		[global::Android.Runtime.Register("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Handler")]
		protected override unsafe void InternalUpdate(global::Java.Lang.Object seriesInfo)
		{
			IntPtr nativeSeriesInfo = JNIEnv.ToLocalJniHandle(seriesInfo);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeSeriesInfo);
				_members.InstanceMethods.InvokeAbstractVoidMethod("internalUpdate.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V", this, args);
			}
			finally
			{
				// The local reference is freed even if the Java call throws.
				JNIEnv.DeleteLocalRef(nativeSeriesInfo);
				// Keeps `seriesInfo` reachable until the JNI call has finished. Otherwise its
				// wrapper could be collected and its Java reference released while the raw handle
				// is still in use.
				GC.KeepAlive(seriesInfo);
			}
		}
	}
}
