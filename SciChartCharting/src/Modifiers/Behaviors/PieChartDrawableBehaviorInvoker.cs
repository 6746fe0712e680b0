/*
 * Wraps a Java object of the abstract PieChartDrawableBehavior binding type that has no managed
 * subclass, so that its abstract onDrawOverlay can still be called from C#. Its peer members are
 * tied to the invoker type itself, which makes ThresholdType report the invoker.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartDrawableBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior", DoNotGenerateAcw=true)]
	internal class PieChartDrawableBehaviorInvoker : global::SciChart.Charting.Modifiers.Behaviors.PieChartDrawableBehavior {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior", typeof (PieChartDrawableBehaviorInvoker));

		public PieChartDrawableBehaviorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='PieChartDrawableBehavior']/method[@name='onDrawOverlay' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[global::Android.Runtime.Register ("onDrawOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawOverlay_Landroid_graphics_Canvas_Handler")]
		protected override unsafe void OnDrawOverlay (global::Android.Graphics.Canvas? canvas)
		{
			const string __id = "onDrawOverlay.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas is sent to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Abstract dispatch makes a virtual JNI call on the Java object, so the call
				// reaches whatever concrete class the Java instance actually has.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the canvas wrapper reachable until the JNI call returns; without it the
				// wrapper could be collected and its handle released while Java still reads the
				// canvas.
				GC.KeepAlive (canvas);
			}
		}
	}
}
