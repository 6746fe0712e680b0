/*
 * Gives managed code a concrete peer for the abstract Java AxisBase class by wrapping an existing
 * Java object handle. Its two abstract getters forward through JNI to that object's getType and
 * getVisibleRangeType methods, found through one shared JniPeerMembers table, and wrap each
 * returned reference as a managed Java.Lang.Class.
 */
using System;

namespace SciChart.Charting.Visuals.Axes
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisBase", DoNotGenerateAcw=true)]
	internal class AxisBaseInvoker : global::SciChart.Charting.Visuals.Axes.AxisBase {
		/// <summary>
		/// The transfer argument tells the base wrapper how to treat ownership of the incoming JNI
		/// reference.
		/// </summary>
		public AxisBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Static, so all invokers share one member table keyed on the Java class name, and method
		/// lookups are reused across instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/axes/AxisBase", typeof (AxisBaseInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisBase']/method[@name='getType' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/Class;";
				// The id string pairs the Java method name with its JNI signature. With no
				// arguments, the call dispatches virtually on the Java object and returns a local
				// object reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, which takes ownership
				// of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisBase']/method[@name='getVisibleRangeType' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class VisibleRangeType {
			[global::Android.Runtime.Register ("getVisibleRangeType", "()Ljava/lang/Class;", "GetGetVisibleRangeTypeHandler")]
			get {
				const string __id = "getVisibleRangeType.()Ljava/lang/Class;";
				// The dispatch and ownership steps match the Type getter.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
