/*
 * Binds the Java scale transformation variant for XyzRenderPassData; it adds only peer members and
 * constructors to ScaleXyTransformation and inherits all transformation steps and their Java
 * callbacks from it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core;
using SciChart.Core.Model;
using SciChart.Data.Model;


namespace SciChart.Charting.Visuals.Animations
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/ScaleXyzTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T extends com.scichart.charting.visuals.renderableSeries.data.XyzRenderPassData"})]
	public class ScaleXyzTransformation : global::SciChart.Charting.Visuals.Animations.ScaleXyTransformation {
		// Hides the parent's peer members so construction and lookups target the
		// ScaleXyzTransformation Java class.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/ScaleXyzTransformation", typeof (ScaleXyzTransformation));

		internal new static IntPtr class_ref {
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

		// Wraps an existing Java object; transfer says whether this wrapper takes over the
		// reference.
		protected ScaleXyzTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;D)V", "")]
		public unsafe ScaleXyzTransformation (global::Java.Lang.Class rpdType, double zeroLine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a derived constructor has already made the Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Class;D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (rpdType == null ? IntPtr.Zero : ((global::Java.Lang.Object) rpdType).Handle);
				__args [1] = new JniArgumentValue (zeroLine);
				// Allocates or constructs the Java object for the runtime type and takes ownership
				// of the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps rpdType reachable until the JNI calls finish so its handle stays valid.
				global::System.GC.KeepAlive (rpdType);
			}
		}

	}
}
