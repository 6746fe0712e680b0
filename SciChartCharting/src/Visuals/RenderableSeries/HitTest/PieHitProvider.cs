/*
 * Binds the Java PieHitProvider so it can be created and called from C#, and so a C# subclass can
 * override Update and still receive calls made from Java. Going out, Update packs the hit-test
 * info handle and the x and y coordinates into JNI arguments and invokes the Java method. Coming
 * in, Java reaches the connector named in the Register attribute, which returns a cached delegate
 * to the static n_Update method; that method wraps the raw handles and calls the managed Update.
 * Both paths share the static _members table, which caches the Java class and the member lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitProvider']"
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/PieHitProvider", DoNotGenerateAcw=true)]
	public class PieHitProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieChartHitProviderBase {
		/// <summary>
		/// Returns the JNI class handle for the Java PieHitProvider class, hiding the inherited
		/// class_ref of the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table per class caches the Java class reference and the method IDs, which are looked
		/// up by name and JNI signature, for example the update id used below.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/PieHitProvider", typeof (PieHitProvider));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime whether this object is exactly this
		/// binding type or a managed subclass, which decides between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PieHitProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and keeps it in the static field. Later
		/// registrations reuse it, and the delegate stays reachable while Java holds it.
		/// </summary>
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FFHandler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF;
		}

		/// <summary>
		/// Entry point when Java calls update on an object backed by a managed subclass. Both
		/// handles are borrowed from the JNI call, so they are wrapped with DoNotTransfer and not
		/// freed here.
		/// </summary>
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, float x, float y)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update (hitTestInfo, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitProvider']/constructor[@name='PieHitProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PieHitProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists, for example when Java
			// constructed it and the runtime is now building the managed peer. In that case no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object, hands its local reference to this wrapper, then runs
				// the Java no-argument constructor on it. SetHandle must come first, because
				// FinishCreateInstance works through this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='PieHitProvider']/method[@name='update' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.PieHitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_PieHitTestInfo_FFHandler")]
		public override unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo, float x, float y)
		{
			const string __id = "update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null hitTestInfo reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// When the object is exactly PieHitProvider, the call dispatches virtually. For a
				// managed subclass, the Java implementation is called non-virtually, so an
				// override that calls base.Update does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the argument wrapper alive until Java has finished with its handle.
				GC.KeepAlive (hitTestInfo);
			}
		}

	}
}
