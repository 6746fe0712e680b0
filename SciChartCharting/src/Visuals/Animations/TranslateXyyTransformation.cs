/*
 * Binds the Java translate transformation for XYY render-pass data, the Java bound on T, as a
 * subclass of the XY version. It inherits the steps, the Offset property and the Java call routing
 * from TranslateXyTransformation, and adds only its own creation and peer metadata.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace SciChart.Charting.Visuals.Animations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXyyTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/TranslateXyyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XyyRenderPassData"})]
	public class TranslateXyyTransformation : global::SciChart.Charting.Visuals.Animations.TranslateXyTransformation {
		// Own peer table, so construction and class_ref resolve to the XYY Java class, not the XY
		// one.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/TranslateXyyTransformation", typeof (TranslateXyyTransformation));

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

		// Wraps an existing Java XYY object; it passes the reference and ownership straight to the
		// XY base.
		protected TranslateXyyTransformation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='TranslateXyyTransformation']/constructor[@name='TranslateXyyTransformation' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;F)V", "")]
		public unsafe TranslateXyyTransformation (global::Java.Lang.Class rpdType, float offset) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Class;F)V";

			// Skips creation when a derived constructor or activation from Java has already set
			// the handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (rpdType == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
				__args [1] = new JniArgumentValue (offset);
				// Creates the Java object for the runtime type, then binds it with SetHandle
				// before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps rpdType alive until the JNI calls using its handle have returned.
				global::System.GC.KeepAlive (rpdType);
			}
		}

	}
}
#pragma warning restore 1591
