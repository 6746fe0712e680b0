/*
 * Wraps a Java tooltip for band series and the color-selector interface it accepts, so managed
 * code can create tooltips, supply its own selector, or use the two selectors held as static
 * fields on the Java class. A selector maps a BandSeriesInfo to an int color. Calls travel
 * managed-to-Java through the nested invoker when the selector is a Java object, and
 * Java-to-managed through the registered handler when a managed class implements the interface.
 * The tooltip's update hook works the same way: InternalUpdate forwards to Java, while the n_
 * handler lets Java reach a managed override. Both public constructors create a Java peer only
 * when no handle is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Android.Content;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BandSeriesTooltip']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip", DoNotGenerateAcw=true)]
	public class BandSeriesTooltip : global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.SeriesTooltipBase {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BandSeriesTooltip']/interface[@name='BandSeriesTooltip.BandSeriesColorSelector']"
		[Register ("com/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip$BandSeriesColorSelector", "", "SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip/IBandSeriesColorSelectorInvoker")]
		public interface IBandSeriesColorSelector : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BandSeriesTooltip']/interface[@name='BandSeriesTooltip.BandSeriesColorSelector']/method[@name='selectColorFrom' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.BandSeriesInfo']]"
			[Register ("selectColorFrom", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;)I", "GetSelectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_Handler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip/IBandSeriesColorSelectorInvoker, SciChart.Android.Charting")]
			int SelectColorFrom (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo seriesInfo);
			
		}

		/// <summary>
		/// Stands in for Java objects that implement the selector interface but have no managed
		/// class of their own, forwarding SelectColorFrom to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip$BandSeriesColorSelector", DoNotGenerateAcw=true)]
		internal class IBandSeriesColorSelectorInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip$BandSeriesColorSelector", typeof (IBandSeriesColorSelectorInvoker));

			/// <summary>
			/// Class reference of the interface itself, used only by Validate to check that a
			/// handle implements it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer types, the threshold here is the concrete runtime class of the
			/// wrapped object, captured in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own Java class; it must stay valid across
			/// calls because SelectColorFrom resolves its method ID against it, and Dispose
			/// releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper registered for the handle or creates one; the transfer
			/// flag decides who owns the incoming reference.
			/// </summary>
			public static global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface is rejected with InvalidCastException instead of being wrapped; a valid
			/// handle is returned unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.tooltips.BandSeriesTooltip.BandSeriesColorSelector"));
				return handle;
			}

			/// <summary>
			/// The class reference is deleted before base disposal and then zeroed, so a second
			/// Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBandSeriesColorSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, which is promoted to a global one for
				// storage and then dropped, because local references stop being valid once the
				// current native frame returns.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed selectColorFrom callback, built on first
			/// request.
			/// </summary>
			static Delegate cb_selectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_;
#pragma warning disable 0169
			static Delegate GetSelectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_Handler ()
			{
				if (cb_selectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_ == null)
					cb_selectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SelectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_);
				return cb_selectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_;
			}

			/// <summary>
			/// Entry point when Java calls selectColorFrom on an object backed by a managed
			/// implementation: it looks up the managed peer and the info wrapper without taking
			/// ownership of either reference and returns the managed result as the Java int.
			/// </summary>
			static int n_SelectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
			{
				global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.SelectColorFrom (seriesInfo);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per invoker instance, since it is resolved against this instance's class
			/// reference rather than the interface.
			/// </summary>
			IntPtr id_selectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_;
			public unsafe int SelectColorFrom (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo seriesInfo)
			{
				// Resolved on the first call and reused afterwards; the signature takes one
				// BandSeriesInfo and returns int, the trailing I.
				if (id_selectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_ == IntPtr.Zero)
					id_selectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_ = JNIEnv.GetMethodID (class_ref, "selectColorFrom", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;)I");
				JValue* __args = stackalloc JValue [1];
				// A null info is passed to Java as null.
				__args [0] = new JValue (seriesInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
				// CallIntMethod dispatches virtually, so the implementation on the object's actual
				// Java class runs.
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_selectColorFrom_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_, __args);
				return __ret;
			}

		}

		/// <summary>
		/// Hides the base class's table so constructors and members bind to the BandSeriesTooltip
		/// Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip", typeof (BandSeriesTooltip));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java tooltip without creating a new one.
		/// </summary>
		protected BandSeriesTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BandSeriesTooltip']/constructor[@name='BandSeriesTooltip' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.BandSeriesInfo']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;)V", "")]
		public unsafe BandSeriesTooltip (global::Android.Content.Context context, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo seriesInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, such as when Java created the
			// object and the runtime activated this wrapper, to avoid a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become zero handles, which Java receives as null; their order
				// must match the descriptors in __id.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (seriesInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);

				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on the allocated object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls return, because only
				// their raw handles sit in __args and the collector could otherwise finalize them
				// mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (seriesInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BandSeriesTooltip']/constructor[@name='BandSeriesTooltip' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.BandSeriesInfo'] and parameter[3][@type='com.scichart.charting.visuals.renderableSeries.tooltips.BandSeriesTooltip.BandSeriesColorSelector']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;Lcom/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip$BandSeriesColorSelector;)V", "")]
		public unsafe BandSeriesTooltip (global::Android.Content.Context context, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo seriesInfo, global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector colorSelector) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;Lcom/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip$BandSeriesColorSelector;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (seriesInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
				// The selector may be a managed implementation, one of the static selectors, or
				// null sent as Java null.
				__args [2] = new JniArgumentValue (colorSelector == null ? IntPtr.Zero : ((global::Java.Lang.Object) colorSelector).Handle);

				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three arguments are kept alive for the same reason as in the two-argument
				// constructor.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (seriesInfo);
				global::System.GC.KeepAlive (colorSelector);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed internalUpdate callback, created on first
		/// request.
		/// </summary>
		static Delegate cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_;
#pragma warning disable 0169
		static Delegate GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_Handler ()
		{
			if (cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_ == null)
				cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_);
			return cb_internalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_;
		}

		/// <summary>
		/// Called from Java when internalUpdate runs on a managed subclass; it forwards to the
		/// virtual InternalUpdate, so a managed override receives the info.
		/// </summary>
		static void n_InternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesInfo)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo seriesInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo> (native_seriesInfo, JniHandleOwnership.DoNotTransfer);
			__this.InternalUpdate (seriesInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BandSeriesTooltip']/method[@name='internalUpdate' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.BandSeriesInfo']]"
		[Register ("internalUpdate", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;)V", "GetInternalUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_BandSeriesInfo_Handler")]
		protected virtual unsafe void InternalUpdate (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo seriesInfo)
		{
			// Method key is the name plus a signature taking one BandSeriesInfo and returning
			// void.
			const string __id = "internalUpdate.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/BandSeriesInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (seriesInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
				// Hands the info handle to the Java implementation of internalUpdate.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the info wrapper alive until Java has returned, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (seriesInfo);
			}
		}

		/// <summary>
		/// Accepts the untyped info from the base class and casts it to BandSeriesInfo: any other
		/// type throws InvalidCastException, while null passes through as null.
		/// </summary>
		protected override void InternalUpdate (Java.Lang.Object seriesInfo)
		{
			// Goes through the virtual typed overload, so a subclass override of it still runs.
			InternalUpdate ((global::SciChart.Charting.Visuals.RenderableSeries.HitTest.BandSeriesInfo) seriesInfo);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BandSeriesTooltip']/field[@name='Y1_SERIES_COLOR_SELECTOR']"
		[Register ("Y1_SERIES_COLOR_SELECTOR")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector Y1SeriesColorSelector {
			// Reads the Java static field on every access and wraps the result; TransferLocalRef
			// gives the read's local reference to the wrapper.
			get {
				const string __id = "Y1_SERIES_COLOR_SELECTOR.Lcom/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip$BandSeriesColorSelector;";
			
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='BandSeriesTooltip']/field[@name='Y_SERIES_COLOR_SELECTOR']"
		[Register ("Y_SERIES_COLOR_SELECTOR")]
		public static global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector YSeriesColorSelector {
			// Same pattern for the Y_SERIES_COLOR_SELECTOR field; either static selector can be
			// passed as the colorSelector constructor argument.
			get {
				const string __id = "Y_SERIES_COLOR_SELECTOR.Lcom/scichart/charting/visuals/renderableSeries/tooltips/BandSeriesTooltip$BandSeriesColorSelector;";
			
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.BandSeriesTooltip.IBandSeriesColorSelector> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
