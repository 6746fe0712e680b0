/*
 * Binds the Java CrossDrawableBehavior, a concrete DrawableBehavior whose Java type parameter,
 * bounded by TooltipModifier, does not appear in C#. Constructing one with a Class creates the
 * Java object. Drawing happens in Java's onDrawOverlay, which C# reaches through OnDrawOverlay.
 * Java can route that call back to a managed override through the cached n_OnDrawOverlay callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='CrossDrawableBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/CrossDrawableBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T extends com.scichart.charting.modifiers.TooltipModifier"})]
	public class CrossDrawableBehavior : global::SciChart.Charting.Modifiers.Behaviors.DrawableBehavior {
		// Hides the base class's table with one for CrossDrawableBehavior, so calls made at this
		// level resolve Java methods on this class.
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/CrossDrawableBehavior", typeof (CrossDrawableBehavior));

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

		// Wraps an existing Java reference as this type without creating a Java object.
		protected CrossDrawableBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='CrossDrawableBehavior']/constructor[@name='CrossDrawableBehavior' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe CrossDrawableBehavior (global::Java.Lang.Class modifierType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, which avoids a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Class;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps modifierType's wrapper alive until Java has finished using its handle in the
			// constructor.
			GC.KeepAlive (modifierType);
		}

		// Cached delegate for Java's onDrawOverlay callback, built once on first request.
		static Delegate cb_onDrawOverlay_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetOnDrawOverlay_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawOverlay_Landroid_graphics_Canvas_ == null)
				cb_onDrawOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawOverlay_Landroid_graphics_Canvas_);
			return cb_onDrawOverlay_Landroid_graphics_Canvas_;
		}

		// Entered from Java when it calls onDrawOverlay; the canvas reference belongs to the
		// caller, hence DoNotTransfer.
		static void n_OnDrawOverlay_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::SciChart.Charting.Modifiers.Behaviors.CrossDrawableBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.CrossDrawableBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of OnDrawOverlay receives the canvas.
			__this.OnDrawOverlay (canvas);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='CrossDrawableBehavior']/method[@name='onDrawOverlay' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDrawOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawOverlay_Landroid_graphics_Canvas_Handler")]
		protected override unsafe void OnDrawOverlay (global::Android.Graphics.Canvas canvas)
		{
			const string __id = "onDrawOverlay.(Landroid/graphics/Canvas;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			// Runs Java's onDrawOverlay on this object; a null canvas is passed as a Java null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (canvas);
		}

	}
}
