/*
 * Exposes a Java donut hit provider as a subclass of PieChartHitProviderBase. Its one bound
 * method, Update, takes a PieHitTestInfo and x and y coordinates as floats. A managed call packs
 * all three values into JNI arguments and invokes the Java update method. A call from Java on a
 * managed subclass comes back through the registered connector and the n_ callback to the managed
 * override. Every member uses the shared _members table to find this Java class and its method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='DonutHitProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/DonutHitProvider", DoNotGenerateAcw=true)]
	public partial class DonutHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase {
		/// <summary>
		/// Peer-member table for this Java class. The update lookup depends on the exact signature
		/// string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/DonutHitProvider", typeof (DonutHitProvider));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold for dispatch. Instances of managed subclasses call the Java update
		/// non-virtually, so an override calling base.Update does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. The transfer value decides who owns the given
		/// reference.
		/// </summary>
		protected DonutHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DonutHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java peer was already created and bound by the runtime.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass get its own Java class instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for update, cached after the first request.
		/// </summary>
		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
#pragma warning disable 0169
		/// <summary>
		/// Named in Update's Register attribute. It binds Java's update to the n_ callback below
		/// when a managed subclass is registered.
		/// </summary>
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FFHandler ()
		{
			// The Action type has to match the callback: JNI environment, this, the info
			// reference, then the two float coordinates.
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
		}

		/// <summary>
		/// Called from Java. The floats arrive by value, and only the two object references need
		/// non-owning wrappers before the managed Update is called.
		/// </summary>
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, float x, float y)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.DonutHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.DonutHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update (hitTestInfo, x, y);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FFHandler")]
		public override unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo? hitTestInfo, float x, float y)
		{
			const string __id = "update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V";
			try {
				// Three slots: the info handle, then x, then y, in the order of the "FF" part of
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				// The floats are copied into the argument values directly. Only hitTestInfo needs
				// a handle and a KeepAlive.
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// Called virtually for this exact type and non-virtually for managed subclasses.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the PieHitTestInfo wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (hitTestInfo);
			}
		}

	}
}
