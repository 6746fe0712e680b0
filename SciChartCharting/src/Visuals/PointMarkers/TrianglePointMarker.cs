/*
 * Binds a Java triangle marker built on the sprite marker with a parameterless constructor. It
 * keeps its own peer table so the Java object created is a triangle marker, while drawing is
 * inherited unchanged through SpritePointMarker's OnDraw.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.PointMarkers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='TrianglePointMarker']"
	[global::Android.Runtime.Register("com/scichart/charting/visuals/pointmarkers/TrianglePointMarker", DoNotGenerateAcw=true)]
	public class TrianglePointMarker : global::SciChart.Charting.Visuals.PointMarkers.SpritePointMarker {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='TrianglePointMarker']/constructor[@name='TrianglePointMarker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TrianglePointMarker ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The zero-handle base chain creates no Java object, so this check only returns early
			// when the runtime already set one.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creation with no arguments, then hands the returned local reference to the
			// wrapper before construction is finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Hides the sprite marker's table so constructor and member ids resolve against the
		/// triangle Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/pointmarkers/TrianglePointMarker", typeof (TrianglePointMarker));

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

		/// <summary>
		/// Lets the runtime wrap an existing Java triangle marker without creating another one.
		/// </summary>
		protected TrianglePointMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
