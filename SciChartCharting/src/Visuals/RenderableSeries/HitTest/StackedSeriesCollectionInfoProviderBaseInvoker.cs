/*
 * Gives managed code a concrete wrapper around a Java object whose class is the abstract
 * stacked-series collection info provider. Its two overrides call the Java implementations by
 * name-and-signature id through the _members table, and they wrap each returned reference as a
 * managed object. For the tooltip call, the three arguments are packed as JNI values, a local
 * reference is made for seriesInfo, and that reference is released in finally together with
 * KeepAlive calls on all arguments.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesCollectionInfoPr" +
	                                            "oviderBase", DoNotGenerateAcw=true)]
	internal class StackedSeriesCollectionInfoProviderBaseInvoker : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesCollectionInfoProviderBase {

		/// <summary>
		/// Wraps an existing Java handle; the transfer flag decides whether this wrapper owns the
		/// reference.
		/// </summary>
		public StackedSeriesCollectionInfoProviderBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Member table for the abstract Java class; JniPeerMembers, ThresholdType and both method
		/// calls below use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesCollectionInfoProviderBase", typeof (StackedSeriesCollectionInfoProviderBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe global::Java.Lang.Object RawSeriesInfoInternal {
			[global::Android.Runtime.Register ("getSeriesInfoInternal", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoInternalHandler")]
			get {
				const string __id = "getSeriesInfoInternal.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;";
				try {
					// No arguments are passed (null), and abstract dispatch reaches the Java
					// object's own getSeriesInfoInternal.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned local reference is handed to the wrapper through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("getSeriesTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_Handler")]
		protected override unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip GetSeriesTooltipInternal (global::Android.Content.Context? context, global::Java.Lang.Object? seriesInfo, global::Java.Lang.Class? modifierType)
		{
			// Method name and JNI signature joined into a single id: Context, SeriesInfo and Class
			// in, ISeriesTooltip out.
			const string __id = "getSeriesTooltipInternal.(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/" +
			                    "hitTest/SeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/toolt" +
			                    "ips/ISeriesTooltip;";
			// seriesInfo arrives as a plain Java.Lang.Object, so a local reference is created for
			// it; the finally block deletes that reference.
			IntPtr native_seriesInfo = JNIEnv.ToLocalJniHandle (seriesInfo);
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Null context or modifierType is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_seriesInfo);
				__args [2] = new JniArgumentValue (modifierType == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the Java result as ISeriesTooltip and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the seriesInfo local reference and keeps every argument reachable until
				// the Java call has finished, even on an exception.
				JNIEnv.DeleteLocalRef (native_seriesInfo);
				GC.KeepAlive (context);
				GC.KeepAlive (seriesInfo);
				GC.KeepAlive (modifierType);
			}
		}
	}
}
