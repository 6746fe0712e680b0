/*
 * Wraps a Java DrawableBehavior object that has no managed subclass of its own, and forwards its
 * abstract overlay-drawing call to Java through JNI. The shared _members table resolves the Java
 * class and method for both the type properties and OnDrawOverlay.
 */
using System;

namespace SciChart.Charting.Modifiers.Behaviors {
	/// <java-name>
	/// com/scichart/charting/modifiers/behaviors/DrawableBehavior
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/modifiers/behaviors/DrawableBehavior", DoNotGenerateAcw=true)]
	internal class DrawableBehaviorInvoker : global::SciChart.Charting.Modifiers.Behaviors.DrawableBehavior {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/modifiers/behaviors/DrawableBehavior", typeof (DrawableBehaviorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides how the handle's ownership is taken.
		/// </summary>
		public DrawableBehaviorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='DrawableBehavior']/method[@name='onDrawOverlay' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[global::Android.Runtime.Register ("onDrawOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawOverlay_Landroid_graphics_Canvas_Handler")]
		protected override unsafe void OnDrawOverlay (global::Android.Graphics.Canvas canvas)
		{
			const string __id = "onDrawOverlay.(Landroid/graphics/Canvas;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null canvas is sent as a zero handle, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			// Dispatches virtually on the Java object, as an abstract method has no base body to
			// call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps canvas reachable until the call returns, so its handle stays valid during the
			// call.
			global::System.GC.KeepAlive (canvas);
		}
	}
}
