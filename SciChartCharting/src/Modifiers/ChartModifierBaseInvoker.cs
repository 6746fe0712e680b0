/*
 * Concrete managed type registered under the Java class ChartModifierBase, built only from an
 * existing JNI handle and ownership mode, with no members of its own beyond peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/ChartModifierBase", DoNotGenerateAcw=true)]
	internal class ChartModifierBaseInvoker : ChartModifierBase {

		public ChartModifierBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Table keyed to the invoker type but bound to the same Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/modifiers/ChartModifierBase", typeof (ChartModifierBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
