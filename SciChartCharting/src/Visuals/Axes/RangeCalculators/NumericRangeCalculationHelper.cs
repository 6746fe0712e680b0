/*
 * Wraps the Java NumericRangeCalculationHelper class, the base of the logarithmic helper, and adds
 * only construction and JNI peer lookup to RangeCalculationHelperBase.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Axes.RangeCalculators
{
	[global::Android.Runtime.Register("com/scichart/charting/visuals/axes/rangeCalculators/NumericRangeCalculationHelper", DoNotGenerateAcw=true)]
	public class NumericRangeCalculationHelper : RangeCalculationHelperBase {
		internal static IntPtr class_ref {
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
		/// Used when wrapping an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected NumericRangeCalculationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "()V", "")]
		public NumericRangeCalculationHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Links this managed type to its Java class name for member lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/rangeCalculators/NumericRangeCalculationHelper", typeof (NumericRangeCalculationHelper));
	}
}
