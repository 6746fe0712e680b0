using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	/// <summary>
	/// Per-draw data for band series, adding band-specific flags to the XYY pass data.
	/// </summary>
	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/data/BandRenderPassData", DoNotGenerateAcw = true)]
	public class BandRenderPassData : XyyRenderPassData
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/data/BandRenderPassData", typeof(BandRenderPassData));

		/// <summary>
		/// Gets or sets a flag defining if the Y1 and Y0 coordinates of the rendered data series
		/// should be closed (ie. rendered from the previous data point)
		/// </summary>
		[global::Android.Runtime.Register("closeGaps")]
		public bool CloseGaps
		{
			// Reads the native field directly by name and type signature. A renamed or retyped
			// native field fails only at runtime.
			get { return _members.InstanceFields.GetBooleanValue("closeGaps.Z", (IJavaPeerable)this); }
			set { _members.InstanceFields.SetValue("closeGaps.Z", (IJavaPeerable)this, value); }
		}

		/// <summary>
		/// Gets or sets a flag defining if the DataSeries is a Digital Line data
		/// </summary>
		[global::Android.Runtime.Register("isDigitalLine")]
		public bool IsDigitalLine
		{
			get { return _members.InstanceFields.GetBooleanValue("isDigitalLine.Z", (IJavaPeerable)this); }

			set { _members.InstanceFields.SetValue("isDigitalLine.Z", (IJavaPeerable)this, value); }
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

		/// <summary>
		/// Wraps an existing native object without creating a new one.
		/// </summary>
		protected BandRenderPassData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public BandRenderPassData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips native construction when a derived constructor has already created the peer.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)this, null);
		}
	}
}
