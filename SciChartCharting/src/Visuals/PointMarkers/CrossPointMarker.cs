/*
 * Exposes the Java CrossPointMarker class to managed code. Apart from construction and peer
 * plumbing it adds nothing; everything else comes from SpritePointMarker.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.Rendering;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals.PointMarkers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='CrossPointMarker']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/pointmarkers/CrossPointMarker", DoNotGenerateAcw=true)]
	public class CrossPointMarker : global::SciChart.Charting.Visuals.PointMarkers.SpritePointMarker {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hides the base lookup table so JNI calls made through this type resolve against the
		/// CrossPointMarker Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/pointmarkers/CrossPointMarker", typeof (CrossPointMarker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected CrossPointMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='CrossPointMarker']/constructor[@name='CrossPointMarker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CrossPointMarker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the base type, a handle already set during peer activation means the Java
			// object exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass be created as its own Java counterpart class.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
