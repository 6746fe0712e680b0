/*
 * Managed wrapper for the Java mountain render-pass object. It extends the line wrapper, so it
 * inherits the closeGaps and isDigitalLine fields and adds one float field read and written
 * through JNI. Construction works the same way as in the line wrapper: create the Java instance
 * for the runtime type, adopt its handle, then run the no-argument Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/data/MountainRenderPassData", DoNotGenerateAcw=true)]
	public partial class MountainRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.LineRenderPassData {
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

		protected MountainRenderPassData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		/// <summary>
		/// Marked new because it hides the base class's table. Members declared in this class
		/// resolve against this Java class, while inherited properties keep using the base class's
		/// table.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/MountainRenderPassData", typeof (MountainRenderPassData));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MountainRenderPassData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("zeroLineCoord")]
		public float ZeroLineCoord {
			get {
				// ".F" is the JNI float descriptor. The value is read from the Java field on every
				// get, so it is never stale on the managed side.
				return _members.InstanceFields.GetSingleValue ("zeroLineCoord.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("zeroLineCoord.F", this, value);
			}
		}

	}
}
