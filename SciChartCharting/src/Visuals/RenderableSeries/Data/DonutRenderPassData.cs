/*
 * Wraps a Java donut render-pass data object, adding a float inner radius to its pie and donut
 * base class. The radius is read from or written to the Java field on every access. Construction
 * follows the same bind-or-create pattern as the other render-pass data wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/data/DonutRenderPassData", DoNotGenerateAcw = true)]
	public class DonutRenderPassData : PieDonutRenderPassDataBase
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/renderableSeries/data/DonutRenderPassData", typeof(DonutRenderPassData));

		/// <summary>
		/// the inner donut radius. For pie series it is equal to 0
		/// </summary>
		[global::Android.Runtime.Register("innerRadius")]
		public float InnerRadius
		{
			get
			{
				// This call passes this without the IJavaPeerable cast used elsewhere. The cast is
				// redundant, because the class already implements that interface.
				return _members.InstanceFields.GetSingleValue("innerRadius.F", this);
			}
			set
			{
				_members.InstanceFields.SetValue("innerRadius.F", this, value);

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

		protected DonutRenderPassData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public DonutRenderPassData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature ()V selects the Java constructor that takes no parameters and
			// returns void.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)this, null);
		}
	}
}
