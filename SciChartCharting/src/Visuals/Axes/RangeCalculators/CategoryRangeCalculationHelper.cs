/*
 * Wraps the Java category range calculation helper so that C# code can create it. The class adds
 * only construction and peer plumbing; all range behaviour comes from the
 * RangeCalculationHelperBase wrapper it derives from.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Axes.RangeCalculators
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='CategoryRangeCalculationHelper']"
	[global::Android.Runtime.Register("com/scichart/charting/visuals/axes/rangeCalculators/CategoryRangeCalculationHelper", DoNotGenerateAcw=true)]
	public class CategoryRangeCalculationHelper : global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase
	{

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java helper that already exists; transfer states whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected CategoryRangeCalculationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='CategoryRangeCalculationHelper']/constructor[@name='CategoryRangeCalculationHelper' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe CategoryRangeCalculationHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so an instance that Java created is
			// not duplicated.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument signature needs no argument array, so null is passed. The new
			// reference is bound to this wrapper before FinishCreateInstance completes
			// construction.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/rangeCalculators/CategoryRangeCalculationHelper", typeof (CategoryRangeCalculationHelper));
	}
}
