/*
 * Gives the runtime a concrete C# type for Java objects typed as the abstract AnnotationBase whose
 * actual Java class has no C# binding. Its one override forwards InitPlacementStrategy to the Java
 * object and wraps the strategy it returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/AnnotationBase", DoNotGenerateAcw=true)]
	internal class AnnotationBaseInvoker : global::SciChart.Charting.Visuals.Annotations.AnnotationBase {

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists; this class never
		/// creates Java objects itself.
		/// </summary>
		public AnnotationBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The table is keyed to the abstract Java class with this invoker as the managed type, so
		/// method IDs are looked up on AnnotationBase.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/annotations/AnnotationBase", typeof (AnnotationBaseInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='initPlacementStrategy' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.strategyManager.CoordinateSystem']]"
		[global::Android.Runtime.Register ("initPlacementStrategy", "(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;", "GetInitPlacementStrategy_Lcom_scichart_charting_strategyManager_CoordinateSystem_Handler")]
		protected override unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy InitPlacementStrategy (global::SciChart.Charting.StrategyManager.CoordinateSystem newCoordinateSystem)
		{
			const string __id = "initPlacementStrategy.(Lcom/scichart/charting/strategyManager/CoordinateSystem;)Lcom/scichart/charting/visuals/annotations/IAnnotationPlacementStrategy;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null coordinate system is sent as a Java null; otherwise the handle of the
				// Java object behind it is passed.
				__args [0] = new JniArgumentValue ((newCoordinateSystem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newCoordinateSystem).Handle);
				// InvokeAbstractObjectMethod always calls virtually, because only the Java
				// object's real subclass has a body for initPlacementStrategy.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is wrapped and then released; a null Java result
				// becomes null, and a Java class with no C# binding is wrapped through an
				// interface invoker.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationPlacementStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the coordinate system wrapper reachable until the Java call returns, so
				// its reference stays valid while Java uses it.
				global::System.GC.KeepAlive (newCoordinateSystem);
			}
		}
	}
}
