/*
 * Binds a Java utility class whose static requiresReduction method decides, from a resampling
 * mode, a range of point indices and a viewport width, whether the points need reducing. The
 * managed side only marshals the three arguments over JNI and returns the Java boolean unchanged.
 * Calls and instance creation go through the shared _members descriptor, which is bound to the
 * Java class by name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Data.Numerics.PointResamplers {
	[global::Android.Runtime.Register ("com/scichart/data/numerics/pointresamplers/PointResamplerUtil", DoNotGenerateAcw=true)]
	public class PointResamplerUtil : global::Java.Lang.Object {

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

		protected PointResamplerUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PointResamplerUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java object creation when a peer handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binding the handle before FinishCreateInstance links the managed object to its Java
			// peer while the Java constructor runs.
			SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		[global::Android.Runtime.Register ("requiresReduction", "(Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/model/IndexRange;I)Z", "")]
		public static unsafe bool RequiresReduction (global::SciChart.Data.Numerics.ResamplingMode resamplingMode, global::SciChart.Data.Model.IndexRange pointIndices, int viewportWidth)
		{
			const string __id = "requiresReduction.(Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/model/IndexRange;I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null object argument is passed to Java as a null handle, and the width is passed
			// as a plain int.
			__args [0] = new JniArgumentValue ((resamplingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resamplingMode).Handle);
			__args [1] = new JniArgumentValue ((pointIndices == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointIndices).Handle);
			__args [2] = new JniArgumentValue (viewportWidth);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			// Both object arguments stay reachable until the call returns, so their Java handles
			// remain valid throughout it.
			GC.KeepAlive (resamplingMode);
			GC.KeepAlive (pointIndices);
			return __rm;
		}

		/// <summary>
		/// JNI class name used to resolve the static method and the constructor.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/numerics/pointresamplers/PointResamplerUtil", typeof (PointResamplerUtil));
	}
}
