/*
 * Wraps a Java transformation class that extends the Java side of WaveXyTransformation and is
 * declared generic over StackedSeriesRenderPassData. It adds only its own peer-member table and a
 * constructor, so every other call resolves through the inherited wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Animations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.animations']/class[@name='WaveStackedXyTransformation']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/animations/WaveStackedXyTransformation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.renderableSeries.data.StackedSeriesRenderPassData"})]
	public class WaveStackedXyTransformation : SciChart.Charting.Visuals.Animations.WaveXyTransformation {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WaveStackedXyTransformation); }
		}

		// Keyed by this class's Java name, so the constructor below creates this class rather than
		// its parent.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/animations/WaveStackedXyTransformation", typeof (WaveStackedXyTransformation));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected WaveStackedXyTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Ljava/lang/Class;DF)V", "")]
		public unsafe WaveStackedXyTransformation (global::Java.Lang.Class rpdType, double zeroLine, float durationOfStepData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Class;DF)V";

			// Skips creation when a Java object is already attached, as when Java constructed it
			// first.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			// A null rpdType is sent as a Java null.
			__args [0] = new JniArgumentValue (rpdType == null ? IntPtr.Zero : rpdType.Handle);
			__args [1] = new JniArgumentValue (zeroLine);
			__args [2] = new JniArgumentValue (durationOfStepData);
			// GetType() lets a managed subclass create its own Java counterpart instead of this
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps rpdType's handle valid until the Java constructor returns.
			GC.KeepAlive (rpdType);
		}
	}
}
