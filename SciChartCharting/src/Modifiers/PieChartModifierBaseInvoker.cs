/*
 * Lets managed code hold a Java object whose class is an abstract pie chart modifier base, adding
 * no methods of its own beyond the peer-member table.
 */
using Android.Runtime;
using System;

namespace SciChart.Charting.Modifiers
{
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/PieChartModifierBase", DoNotGenerateAcw=true)]
	internal class PieChartModifierBaseInvoker : SciChart.Charting.Modifiers.PieChartModifierBase {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/modifiers/PieChartModifierBase", typeof (PieChartModifierBaseInvoker));

		/// <summary>
		/// The only constructor wraps an existing Java handle under the ownership rule given by
		/// transfer.
		/// </summary>
		public PieChartModifierBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
