/*
 * Managed face of a sealed Java calculator that turns date values into tick counts. The only way
 * to obtain one is the static Instance call, which returns the object Java hands back. GetTicks
 * overrides the base class's hook and forwards the value to Java's getTicks, which produces a
 * long.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Data.Model;

namespace SciChart.Charting.Numerics.DeltaCalculators
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculator']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/deltaCalculators/DateDeltaCalculator", DoNotGenerateAcw=true)]
	public sealed class DateDeltaCalculator : global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculatorBase {
		/// <summary>
		/// 'new' hides the base class's member table, so calls made from this class resolve against
		/// DateDeltaCalculator's Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/deltaCalculators/DateDeltaCalculator", typeof (DateDeltaCalculator));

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
		/// Internal, so managed code cannot build one directly and must go through Instance.
		/// </summary>
		internal DateDeltaCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculator']/method[@name='getTicks' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("getTicks", "(Ljava/lang/Comparable;)J", "")]
		protected override unsafe long GetTicks (global::Java.Lang.IComparable value)
		{
			const string __id = "getTicks.(Ljava/lang/Comparable;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null value is sent as a zero handle, which Java sees as null. The value is
			// otherwise cast to Java.Lang.Object to obtain its handle.
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// Uses virtual dispatch, so the Java object's actual getTicks implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			GC.KeepAlive (value);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.deltaCalculators']/class[@name='DateDeltaCalculator']/method[@name='instance' and count(parameter)=0]"
		[Register ("instance", "()Lcom/scichart/charting/numerics/deltaCalculators/DateDeltaCalculator;", "")]
		public static unsafe global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculator? Instance ()
		{
			const string __id = "instance.()Lcom/scichart/charting/numerics/deltaCalculators/DateDeltaCalculator;";
			// Static call with no arguments. The result is nullable, so callers must handle a null
			// return when Java yields no instance.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.DeltaCalculators.DateDeltaCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
