/*
 * Managed peer for the Java WaveXyyTransformation, whose type parameter is bounded to
 * XyyRenderPassData. It adds only constructors and inherits the four transformation steps and
 * their callbacks from WaveXyTransformation. Its own peer table makes construction produce the Xyy
 * Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations {
	[Register ("com/scichart/charting/visuals/animations/WaveXyyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.XyyRenderPassData"})]
	public class WaveXyyTransformation : global::SciChart.Charting.Visuals.Animations.WaveXyTransformation {
		// Tied to the Xyy Java class, so the constructor below creates that class rather than its
		// parent.
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/WaveXyyTransformation", typeof (WaveXyyTransformation));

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

		protected WaveXyyTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/Class;DF)V", "")]
		public unsafe WaveXyyTransformation (global::Java.Lang.Class rpdType, double zeroLine, float durationOfStepData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor called is the handle-wrapping one, so the parent creates no
			// Java object. The instance is created here only if the Java side has not already made
			// it.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((rpdType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
			__args [1] = new JniArgumentValue (zeroLine);
			__args [2] = new JniArgumentValue (durationOfStepData);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;DF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;DF)V", this, __args);
			// Holds rpdType alive across the Java constructor call that reads its handle.
			GC.KeepAlive (rpdType);
		}

	}
}
