/*
 * Wraps a Java line render-pass object so that managed code can create it and read or write its
 * two boolean fields through JNI. Each property access goes through the static _members table. The
 * table finds the field by name and JNI type descriptor on the Java object behind Handle. Nothing
 * is cached on the managed side, so a change made in Java shows up on the next read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data {
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/visuals/renderableSeries/data/LineRenderPassData", DoNotGenerateAcw=true)]
	public partial class LineRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.XyRenderPassData {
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

		protected LineRenderPassData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/LineRenderPassData", typeof (LineRenderPassData));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LineRenderPassData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be attached to this instance. Creating another one here
			// would give this managed instance a second Java object, so the constructor returns
			// early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass get an instance of its own Java class.
				// SetHandle with TransferLocalRef takes over the local reference before
				// FinishCreateInstance runs the no-argument Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[global::Android.Runtime.Register ("closeGaps")]
		public bool CloseGaps {
			get {
				// ".Z" is the JNI descriptor for boolean. It must match the Java field's type, or
				// the field lookup fails.
				return _members.InstanceFields.GetBooleanValue ("closeGaps.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("closeGaps.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("isDigitalLine")]
		public bool IsDigitalLine {
			get {
				return _members.InstanceFields.GetBooleanValue ("isDigitalLine.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isDigitalLine.Z", this, value);
			}
		}

	}
}
