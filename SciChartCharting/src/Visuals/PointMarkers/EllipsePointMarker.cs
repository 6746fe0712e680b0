/*
 * Managed peer for the Java EllipsePointMarker, which derives from SpritePointMarker. Its _members
 * table resolves this Java class, and its no-argument constructor creates and attaches a Java
 * instance.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace SciChart.Charting.Visuals.PointMarkers {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/pointmarkers/EllipsePointMarker", DoNotGenerateAcw=true)]
	public class EllipsePointMarker : global::SciChart.Charting.Visuals.PointMarkers.SpritePointMarker {

		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/pointmarkers/EllipsePointMarker", typeof (EllipsePointMarker));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EllipsePointMarker (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EllipsePointMarker ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as DrawablePointMarker. It is skipped when a handle is
			// already set. Otherwise a Java object is created for GetType() and attached before
			// its Java constructor runs.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
