/*
 * Exposes a Java pie-chart series info provider to .NET by forwarding each member to its Java
 * counterpart over JNI. Managed calls to SeriesInfoInternal, GetSeriesTooltipInternal and
 * IsOfValidType look up the Java method by name and signature in the shared _members table and
 * invoke it virtually, so a Java-side override still runs. Going the other way, each Register
 * attribute names a static connector that builds and caches a delegate. Java calls that delegate,
 * and the n_ method wraps the raw handles as managed objects and calls the virtual member, so a
 * managed subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is emitted for this type, because the named
	/// Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/DefaultPieChartSeriesInfoProvider", DoNotGenerateAcw=true)]
	public class DefaultPieChartSeriesInfoProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfoProviderBase {

		/// <summary>
		/// Cached delegates for the three Java-to-managed callbacks. Each starts null and is
		/// created on first request by its connector method.
		/// </summary>
		static Delegate cb_getSeriesInfoInternal;
		static Delegate cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_;
		static Delegate cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		/// <summary>
		/// Lets the base class read the series info as a plain Java object, while this class
		/// exposes it typed as PieSeriesInfo.
		/// </summary>
		protected override Java.Lang.Object RawSeriesInfoInternal {
			get { return SeriesInfoInternal; }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where the Java class and the managed
		/// type meet, so that virtual dispatch above this point goes to Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected DefaultPieChartSeriesInfoProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultPieChartSeriesInfoProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object exists first and this peer wraps it, so
			// a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than this class lets a derived managed type be
				// created with its own matching Java class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is handed to this wrapper, which keeps its own reference
				// and releases the local one.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		private static Delegate GetGetSeriesInfoInternalHandler ()
		{
			// The delegate is created once and reused. JNINativeWrapper wraps it so that managed
			// exceptions are passed on to the Java side.
			if (cb_getSeriesInfoInternal == null)
				cb_getSeriesInfoInternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesInfoInternal);
			return cb_getSeriesInfoInternal;
		}

		static IntPtr n_GetSeriesInfoInternal (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns the references passed into the
			// callback.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.DefaultPieChartSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is returned as a new local reference that Java owns after the call; a
			// null result becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.SeriesInfoInternal);
		}

#pragma warning disable 0169
		protected virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo SeriesInfoInternal {
			[global::Android.Runtime.Register ("getSeriesInfoInternal", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;", "GetGetSeriesInfoInternalHandler")]
			get {
				// Method name plus JNI signature, which identify the Java method to look up and
				// cache.
				const string __id = "getSeriesInfoInternal.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef frees the returned local reference once it is wrapped, so
					// repeated reads do not pile up local references.
					return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		private static Delegate GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_Handler ()
		{
			if (cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_ == null)
				cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_);
			return cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_;
		}

		static IntPtr n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_seriesInfo, IntPtr native_modifierType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.DefaultPieChartSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Every argument is wrapped without taking ownership; a zero handle yields null.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer);
			var modifierType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modifierType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSeriesTooltipInternal (context, seriesInfo, modifierType));
		}

#pragma warning disable 0169
		/// <summary>
		/// Java calls to getSeriesTooltipInternal reach a managed override through the named
		/// connector. Managed calls go the other way, to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getSeriesTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;", "GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Ljava_lang_Class_Handler")]
		protected override unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip GetSeriesTooltipInternal (global::Android.Content.Context context, global::Java.Lang.Object seriesInfo, global::Java.Lang.Class modifierType)
		{
			const string __id = "getSeriesTooltipInternal.(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is sent as a zero handle, which Java receives as null. The
				// seriesInfo handle is passed on whatever its managed type.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : seriesInfo.Handle);
				__args [2] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until the Java call returns, so finalization
				// cannot release their handles while Java is still using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (seriesInfo);
				global::System.GC.KeepAlive (modifierType);
			}
		}
#pragma warning restore 0169

		private static Delegate GetIsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler ()
		{
			if (cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ == null)
				cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_);
			return cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		}

		/// <summary>
		/// Wraps the series handle and returns the managed check's result to Java as a JNI boolean.
		/// </summary>
		static bool n_IsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.DefaultPieChartSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (native_renderableSeries, JniHandleOwnership.DoNotTransfer);
			return __this.IsOfValidType (renderableSeries);
		}

#pragma warning disable 0169
		[global::Android.Runtime.Register ("isOfValidType", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z", "GetIsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler")]
		protected override unsafe bool IsOfValidType (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries renderableSeries)
		{
			const string __id = "isOfValidType.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
				// Virtual invocation, so an override in a Java subclass decides the result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (renderableSeries);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the Java class name and managed type shared by every call above. It must match the
		/// Java class name in the Register attribute, or the method lookups fail.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/DefaultPieChartSeriesInfoProvider", typeof (DefaultPieChartSeriesInfoProvider));
	}
}
