/*
 * Exposes the Java pie render-pass data class to C# as a peer object. Every member here either
 * reports the JNI class binding held in _members or creates the Java instance. All other behaviour
 * comes from the pie/donut base class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/PieRenderPassData", DoNotGenerateAcw=true)]
	public class PieRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.PieDonutRenderPassDataBase {
		internal new  static IntPtr class_ref {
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

		protected PieRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/PieRenderPassData", typeof (PieRenderPassData));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PieRenderPassData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object first and the runtime
			// is attaching the managed peer. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
