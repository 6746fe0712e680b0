/*
 * Binds a Java pie-series tooltip class to a managed type. The public constructor creates the Java
 * object from a context and a PieSeriesInfo, and InternalUpdate forwards series info to the Java
 * method with virtual dispatch. A static callback lets calls of internalUpdate made on the Java
 * side reach a managed override. Unlike the interface invoker, the class reference used for
 * lookups is the shared one held in _members.
 */
using System;
using Android.Runtime;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Charting.Visuals.RenderableSeries.Tooltips;
using SciChart.Core;
using Java.Lang;
using Android.Views;
using Android.Content;
using Android.Graphics;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips
{
	[Register ("com/scichart/charting/visuals/renderableSeries/tooltips/PieSeriesTooltip", DoNotGenerateAcw=true)]
	public class PieSeriesTooltip : PieSeriesTooltipBase
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/PieSeriesTooltip", typeof (PieSeriesTooltip));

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
		/// Wraps an existing Java reference instead of creating a new Java object; transfer decides
		/// whether this peer takes ownership of that reference.
		/// </summary>
		protected PieSeriesTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V", "")]
		public PieSeriesTooltip (global::Android.Content.Context context, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo pieSeriesInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already set, so a second Java object is never created
			// for this managed instance.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((pieSeriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pieSeriesInfo).Handle);
				// Passing this object's runtime type lets a managed subclass get its own Java peer
				// type. SetHandle takes over the local reference before FinishCreateInstance runs
				// the Java constructor on that instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V", this, __args);
			}
			// Only raw handles went to Java, so these calls keep the managed arguments, and their
			// Java references, alive until the constructor call has finished.
			GC.KeepAlive (context);
			GC.KeepAlive (pieSeriesInfo);
		}

		static Delegate cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_;
		static Delegate GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Handler ()
		{
			if (cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_ == null)
				cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_);
			return cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_;
		}

		/// <summary>
		/// Resolves the receiver as PieSeriesTooltip and the argument as PieSeriesInfo, then calls
		/// the virtual InternalUpdate, so an override in a managed subclass is the one that runs.
		/// </summary>
		static void n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.PieSeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.PieSeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer);
			__this.InternalUpdate (seriesInfo);
		}

		/// <summary>
		/// The parameter is typed Java.Lang.Object while the Java signature names PieSeriesInfo. A
		/// null argument becomes a zero handle. __id combines the method name and its JNI
		/// signature, and InvokeVirtualVoidMethod dispatches virtually on this instance.
		/// </summary>
		[Register ("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieSeriesInfo_Handler")]
		protected override unsafe void InternalUpdate (global::Java.Lang.Object seriesInfo)
		{
			const string __id = "internalUpdate.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : seriesInfo.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (seriesInfo);
		}
	}
}
