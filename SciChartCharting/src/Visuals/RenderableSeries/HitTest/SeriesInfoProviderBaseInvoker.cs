/*
 * Gives managed code a concrete wrapper around a Java object whose class is the abstract
 * series-info provider, so that instance can be used through the abstract managed base type. Each
 * overridden member packs its arguments as JNI values and calls the Java method by its
 * name-and-signature id through the shared _members table. Any Java reference it gets back is
 * wrapped as a managed object. Managed arguments are held with GC.KeepAlive until the Java call
 * returns, and the extra local reference made for seriesInfo is deleted in a finally block.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfoProviderBase", DoNotGenerateAcw=true)]
	internal class SeriesInfoProviderBaseInvoker : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase {

		/// <summary>
		/// Wraps an existing Java handle; the transfer flag tells the wrapper whether it takes over
		/// that reference or only borrows it.
		/// </summary>
		public SeriesInfoProviderBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Member table bound to the Java class path; each method id below is resolved through it,
		/// and JniPeerMembers and ThresholdType both read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfoProviderBase", typeof (SeriesInfoProviderBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("isOfValidType", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "GetIsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
		protected override unsafe bool IsOfValidType (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? renderableSeries)
		{
			// The id joins the Java method name and its JNI signature: one IRenderableSeries
			// argument and a boolean (Z) result.
			const string __id = "isOfValidType.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z";

			var __args = stackalloc JniArgumentValue [1];
			// A null series is passed as a zero handle, which the Java side receives as null.
			__args [0] = new JniArgumentValue (renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
			// Abstract dispatch sends the call to the Java object's own isOfValidType
			// implementation.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			// Holds the managed series until here so its handle stays valid for the whole Java
			// call.
			GC.KeepAlive (renderableSeries);
			return __rm;
		}

		protected override unsafe global::Java.Lang.Object RawSeriesInfoInternal {
			[global::Android.Runtime.Register ("getSeriesInfoInternal", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoInternalHandler")]
			get {
				const string __id = "getSeriesInfoInternal.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the new wrapper,
					// which then owns it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("getSeriesTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_Handler")]
		protected override unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip GetSeriesTooltipInternal (global::Android.Content.Context? context, global::Java.Lang.Object? seriesInfo, global::Java.Lang.Class? modifierType)
		{
			const string __id = "getSeriesTooltipInternal.(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
			// seriesInfo is typed only as Java.Lang.Object, so a separate local reference is made
			// for it instead of reading Handle as for the other two arguments; that reference has
			// to be deleted afterwards.
			IntPtr native_seriesInfo = JNIEnv.ToLocalJniHandle (seriesInfo);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_seriesInfo);
				__args [2] = new JniArgumentValue (modifierType == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned Java tooltip as ISeriesTooltip and takes ownership of its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when the Java call throws, so the local reference for seriesInfo is
				// never left behind; the KeepAlive calls keep all three arguments reachable until
				// this point.
				JNIEnv.DeleteLocalRef (native_seriesInfo);
				GC.KeepAlive (context);
				GC.KeepAlive (seriesInfo);
				GC.KeepAlive (modifierType);
			}
		}
	}
}
