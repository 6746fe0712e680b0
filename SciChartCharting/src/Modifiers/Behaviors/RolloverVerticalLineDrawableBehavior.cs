/*
 * Wraps the Java rollover vertical-line drawing behaviour for managed code. The constructor
 * creates and binds the Java object, OnDrawOverlay forwards a canvas to Java's onDrawOverlay, and
 * the static n_ bridge routes draw calls from Java to a managed override. The static _members
 * table resolves every JNI id used here, and the callback delegate is cached on first use.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='RolloverVerticalLineDrawableBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/RolloverVerticalLineDrawableBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.RolloverModifier"})]
	public class RolloverVerticalLineDrawableBehavior : global::SciChart.Charting.Modifiers.Behaviors.DrawableBehavior {
		internal static new IntPtr class_ref {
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

		// Table of JNI ids for this Java class; the signature strings used below must match the
		// Java declarations exactly.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/RolloverVerticalLineDrawableBehavior", typeof (RolloverVerticalLineDrawableBehavior));

		protected RolloverVerticalLineDrawableBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='RolloverVerticalLineDrawableBehavior']/constructor[@name='RolloverVerticalLineDrawableBehavior' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe RolloverVerticalLineDrawableBehavior (global::Java.Lang.Class modifierType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the wrapper is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) modifierType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			// Creates the Java object, takes over its local reference with SetHandle, then
			// completes construction. GC.KeepAlive keeps modifierType reachable until the Java
			// constructor has used its handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			GC.KeepAlive (modifierType);
		}

		// Delegate built once and reused, so Java can call a managed OnDrawOverlay override.
		static Delegate cb_onDrawOverlay_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetOnDrawOverlay_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawOverlay_Landroid_graphics_Canvas_ == null)
				cb_onDrawOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawOverlay_Landroid_graphics_Canvas_);
			return cb_onDrawOverlay_Landroid_graphics_Canvas_;
		}

		// Borrows the receiver and canvas references with DoNotTransfer, because Java still owns
		// them for the duration of the draw call.
		static void n_OnDrawOverlay_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::SciChart.Charting.Modifiers.Behaviors.RolloverVerticalLineDrawableBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.RolloverVerticalLineDrawableBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawOverlay (canvas);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='RolloverVerticalLineDrawableBehavior']/method[@name='onDrawOverlay' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDrawOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawOverlay_Landroid_graphics_Canvas_Handler")]
		protected override unsafe void OnDrawOverlay (global::Android.Graphics.Canvas canvas)
		{
			// Virtual dispatch in Java, so an override of onDrawOverlay runs. A null canvas is
			// passed as a Java null, and KeepAlive holds canvas until the call returns.
			const string __id = "onDrawOverlay.(Landroid/graphics/Canvas;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) canvas) == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (canvas);
		}

	}
}
