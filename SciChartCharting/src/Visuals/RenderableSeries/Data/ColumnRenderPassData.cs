/*
 * Wraps a Java column render-pass data object so C# can read and write its column pixel width and
 * its zero-line coordinate. Both are float fields read from Java on every access. The protected
 * constructor adopts an existing Java handle, while the public one creates a new Java instance
 * unless a handle is already present.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/data/ColumnRenderPassData", DoNotGenerateAcw = true)]
	public class ColumnRenderPassData : XyRenderPassData
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/data/ColumnRenderPassData", typeof(ColumnRenderPassData));

		/// <summary>
		/// current x-scaling factor that transforms x coordinate. This is used to calculate column width
		/// </summary>
		[global::Android.Runtime.Register("columnPixelWidth")]
		public float ColumnPixelWidth
		{
			get
			{
				// Each get is a separate JNI field read, so code that uses the width many times
				// per pass pays that cost every time; copy it to a local instead.
				return _members.InstanceFields.GetSingleValue("columnPixelWidth.F", (IJavaPeerable)this);
			}
			set
			{
				_members.InstanceFields.SetValue("columnPixelWidth.F", (IJavaPeerable)this, value);
			}
		}

		/// <summary>
		///  stores y lower limit
		/// </summary>
		[global::Android.Runtime.Register("zeroLineCoord")]
		public float ZeroLineCoord
		{
			get
			{
				return _members.InstanceFields.GetSingleValue("zeroLineCoord.F", (IJavaPeerable)this);
			}
			set
			{
				_members.InstanceFields.SetValue("zeroLineCoord.F", (IJavaPeerable)this, value);

			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected ColumnRenderPassData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public ColumnRenderPassData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already built this object, so this constructor
			// skips creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// TransferLocalRef hands ownership of the new local reference to this wrapper. This
			// must happen before FinishCreateInstance, which runs the Java constructor on this
			// same bound object.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)this, null);
		}
	}
}
