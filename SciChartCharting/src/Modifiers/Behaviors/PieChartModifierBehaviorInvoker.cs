/*
 * Lets C# hold a Java PieChartModifierBehavior whose class has no managed subclass, since the
 * abstract binding class cannot be created directly. Its own peer members make ThresholdType the
 * invoker type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartModifierBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/PieChartModifierBehavior", DoNotGenerateAcw=true)]
	internal class PieChartModifierBehaviorInvoker : global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior {

		/// <summary>
		/// new hides the base class's _members, so this type reports itself as the managed peer
		/// type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/modifiers/behaviors/PieChartModifierBehavior", typeof (PieChartModifierBehaviorInvoker));

		public PieChartModifierBehaviorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
