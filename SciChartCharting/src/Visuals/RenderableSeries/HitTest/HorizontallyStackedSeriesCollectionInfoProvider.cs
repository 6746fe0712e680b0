/*
 * Wraps the Java provider that builds tooltips for horizontally stacked series, and lets a managed
 * subclass override its tooltip factory. Managed callers reach Java through
 * GetSeriesTooltipInternal, which marshals three arguments and invokes the Java method. In the
 * other direction, the handler named in its Register attribute gives Java a delegate to the static
 * n_ callback, which rebuilds managed wrappers and dispatches to the managed method. That delegate
 * is built on first request and cached in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/HorizontallyStackedSeriesCollectionInfoProvider", DoNotGenerateAcw=true)]
    public class HorizontallyStackedSeriesCollectionInfoProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesCollectionInfoProviderBase {

		/// <summary>
		/// Lookup table for this Java class, shared by all instances and returned by JniPeerMembers
		/// and ThresholdClass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/HorizontallyStackedSeriesCollectionInfoProvider", typeof (HorizontallyStackedSeriesCollectionInfoProvider));
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object; the transfer flag says whether this wrapper owns the
		/// incoming reference.
		/// </summary>
		protected HorizontallyStackedSeriesCollectionInfoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe HorizontallyStackedSeriesCollectionInfoProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No Java object is created when a peer is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type selects the Java class to instantiate. The handle is set before the
			// Java constructor runs, so callbacks made during construction can reach this
			// instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate handed to Java for the tooltip callback; the static field keeps it rooted so it
		/// stays valid for as long as this type is in use.
		/// </summary>
		static Delegate cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetSeriesTooltipInternal. Builds the wrapping
		/// delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_Handler ()
		{
			if (cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_ == null)
				cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_);
			return cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_;
		}

		static IntPtr n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_seriesInfo, IntPtr native_modifierType)
		{
			// Java owns the incoming references, so each is wrapped with DoNotTransfer. The
			// tooltip is returned as a new local reference for Java to take over, and a null
			// tooltip becomes a Java null.
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HorizontallyStackedSeriesCollectionInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HorizontallyStackedSeriesCollectionInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class modifierType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modifierType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSeriesTooltipInternal (context, seriesInfo, modifierType));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getSeriesTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_StackedSeriesInfo_Ljava_lang_Class_Handler")]
		protected virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip GetSeriesTooltipInternal (global::Android.Content.Context context, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo seriesInfo, global::Java.Lang.Class modifierType)
		{
			// The key is the Java method name joined to its JNI signature. Each argument becomes a
			// raw handle, and null is sent as a Java null.
			const string __id = "getSeriesTooltipInternal.(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (seriesInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
			__args [2] = new JniArgumentValue (modifierType == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			// Chooses virtual or nonvirtual dispatch by comparing the runtime type with this
			// class. This lets a managed override that calls the base method reach the Java
			// implementation instead of looping back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip __retval = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Holds the three argument wrappers alive until after the call, since only their raw
			// handles were passed to Java.
			GC.KeepAlive (context);
			GC.KeepAlive (seriesInfo);
			GC.KeepAlive (modifierType);
			return __retval;
		}

	}
}
