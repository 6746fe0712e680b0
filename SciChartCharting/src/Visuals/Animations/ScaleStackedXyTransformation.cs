/*
 * Makes the Java ScaleStackedXyTransformation class usable from managed code as a subclass of
 * ScaleXyTransformation. It adds only constructors and its own member table; all its other members
 * come from the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='ScaleStackedXyTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/ScaleStackedXyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.StackedSeriesRenderPassData"})]
	public class ScaleStackedXyTransformation : global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation {
		// Shadows the base member table, so instance creation targets this Java class.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/visuals/animations/ScaleStackedXyTransformation", typeof (ScaleStackedXyTransformation));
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

		protected ScaleStackedXyTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[Register (".ctor", "(Ljava/lang/Class;D)V", "")]
		public unsafe ScaleStackedXyTransformation (global::Java.Lang.Class rpdType, double zeroLine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Class;D)V";

			// The instance is already bound to a Java object, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (rpdType == null ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			__args [1] = new JniArgumentValue (zeroLine);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps rpdType alive until the Java constructor has read its handle.
			GC.KeepAlive (rpdType);
		}

	}
}
