/*
 * Lets C# code use a Java pie-chart behavior class through JNI. The static peer-member table looks
 * up the Java class and its method IDs, and every handle property and call goes through it. A
 * constructor either wraps an existing Java reference or creates a new Java object from a modifier
 * class. OnDrawOverlay passes a canvas handle to the Java method. Java reaches managed code
 * through a cached delegate that turns raw pointers into wrappers and then calls OnDrawOverlay.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors
{
	[global::Android.Runtime.RegisterAttribute ("com/scichart/charting/modifiers/behaviors/PieChartCrossDrawableBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T extends com.scichart.charting.modifiers.PieChartTooltipModifier"})]
	public class PieChartCrossDrawableBehavior : global::SciChart.Charting.Modifiers.Behaviors.PieChartDrawableBehavior {
		// Keyed by this Java class name, and declared with new so that lookups here resolve
		// against this class rather than the base class.
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/PieChartCrossDrawableBehavior", typeof (PieChartCrossDrawableBehavior));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		// ownership of that reference.
		protected PieChartCrossDrawableBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe PieChartCrossDrawableBehavior (global::Java.Lang.Class modifierType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object exists, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (modifierType == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference. FinishCreateInstance runs the Java constructor, so this order is
				// needed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				// Keeps modifierType from being collected while its raw handle is still in the
				// argument buffer.
				GC.KeepAlive (modifierType);
			}
		}

		static Delegate cb_onDrawOverlay_Landroid_graphics_Canvas_;
		static Delegate GetOnDrawOverlay_Landroid_graphics_Canvas_Handler ()
		{
			// Built on the first request and reused after that, so every callback uses the same
			// delegate.
			if (cb_onDrawOverlay_Landroid_graphics_Canvas_ == null)
				cb_onDrawOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawOverlay_Landroid_graphics_Canvas_);
			return cb_onDrawOverlay_Landroid_graphics_Canvas_;
		}

		static void n_OnDrawOverlay_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			// DoNotTransfer is used because the JNI caller still owns both references.
			var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.Behaviors.PieChartCrossDrawableBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDrawOverlay (canvas);
		}

		[global::Android.Runtime.Register ("onDrawOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawOverlay_Landroid_graphics_Canvas_Handler")]
		protected override unsafe void OnDrawOverlay (global::Android.Graphics.Canvas canvas)
		{
			const string __id = "onDrawOverlay.(Landroid/graphics/Canvas;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Virtual dispatch means a Java subclass override of onDrawOverlay runs instead of
				// the base method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

	}
}
