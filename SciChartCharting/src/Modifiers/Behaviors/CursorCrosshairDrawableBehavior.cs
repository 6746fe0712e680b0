/*
 * Binds a Java crosshair drawing behavior to .NET through JNI, so managed code can create it and
 * draw its overlay, and Java can call managed overrides. The static _members table resolves the
 * Java class and its methods, and every call below goes through it. The public constructor creates
 * the Java object, and OnDrawOverlay forwards a managed call to the Java method. When Java calls
 * onDrawOverlay, the registered handler sends it through n_OnDrawOverlay to the managed
 * OnDrawOverlay.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='CursorCrosshairDrawableBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/CursorCrosshairDrawableBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.scichart.charting.modifiers.CursorModifier"})]
	public class CursorCrosshairDrawableBehavior : global::SciChart.Charting.Modifiers.Behaviors.DrawableBehavior {

		// Holds the marshalling delegate, which is built on the first request and then reused.
		static Delegate cb_onDrawOverlay_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetOnDrawOverlay_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawOverlay_Landroid_graphics_Canvas_ == null)
				cb_onDrawOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawOverlay_Landroid_graphics_Canvas_);
			return cb_onDrawOverlay_Landroid_graphics_Canvas_;
		}

		// Wraps the raw JNI handles for the receiver and the canvas without taking ownership of
		// them, then makes the virtual managed call so that any managed override runs.
		static void n_OnDrawOverlay_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.CursorCrosshairDrawableBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawOverlay (canvas);
		}
#pragma warning restore 0169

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

		// Wraps an existing Java object; transfer says whether this wrapper takes over the handle.
		protected CursorCrosshairDrawableBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='CursorCrosshairDrawableBehavior']/constructor[@name='CursorCrosshairDrawableBehavior' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe CursorCrosshairDrawableBehavior (global::Java.Lang.Class modifierType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, creating another would leave two, so return
			// early.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null modifierType is passed to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", this.GetType (), __args);
			// The new local reference is handed to this wrapper, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			// Keeps modifierType reachable until Java has finished using its handle.
			global::System.GC.KeepAlive (modifierType);
		}

		[Register ("onDrawOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawOverlay_Landroid_graphics_Canvas_Handler")]
		protected override unsafe void OnDrawOverlay (global::Android.Graphics.Canvas canvas)
		{
			const string __id = "onDrawOverlay.(Landroid/graphics/Canvas;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Dispatches virtually on the Java side, so a Java subclass override runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the canvas wrapper alive until the Java call returns, even if the call
				// throws.
				global::System.GC.KeepAlive (canvas);
			}
		}

		// Looks up the Java class by this name and ties it to the managed type.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/CursorCrosshairDrawableBehavior", typeof (CursorCrosshairDrawableBehavior));
	}
}
