/*
 * Gives the abstract ModifierBehavior a concrete class, so a Java ModifierBehavior object with no
 * more specific C# wrapper can still be represented. It only wraps an existing handle and declares
 * its own _members, so ManagedPeerType reports the invoker type.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Modifiers.Behaviors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='ModifierBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/ModifierBehavior", DoNotGenerateAcw=true)]
	internal class ModifierBehaviorInvoker : global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior {

		public ModifierBehaviorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/modifiers/behaviors/ModifierBehavior", typeof (ModifierBehaviorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
