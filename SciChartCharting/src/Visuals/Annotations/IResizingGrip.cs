/*
 * Lets C# call a Java object that implements IResizingGrip over JNI, and supplies static callbacks
 * that route Java calls of isHit and onDraw to a managed implementation. The constructor checks
 * the handle's Java type and caches a global reference to its runtime class. The outgoing methods
 * use that reference to look up their method IDs on first call and then reuse them. Dispose
 * releases the global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/interface[@name='IResizingGrip']"
	[Register ("com/scichart/charting/visuals/annotations/IResizingGrip", DoNotGenerateAcw=true)]
	internal class IResizingGripInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Annotations.IResizingGrip {
		/// <summary>
		/// Describes the Java interface type. java_class_ref is read from it and is used only by
		/// Validate for the type check.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new JniPeerMembers ("com/scichart/charting/visuals/annotations/IResizingGrip", typeof (global::SciChart.Charting.Visuals.Annotations.IResizingGripInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Unlike java_class_ref, this is the instance's own runtime class, captured in the
			// constructor.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::SciChart.Charting.Visuals.Annotations.IResizingGrip GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IResizingGrip> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException, naming both classes, before any wrapper takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.annotations.IResizingGrip"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion, so a second Dispose does not delete it
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResizingGripInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native frame. It is promoted to a global reference so it can back later method-ID
			// lookups, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isHit_FFFF;
		static Delegate GetIsHit_FFFFHandler ()
		{
			// The delegate is built once, on first request, and then shared by every instance
			// because the field is static.
			if (cb_isHit_FFFF == null)
				cb_isHit_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, bool>) n_IsHit_FFFF);
			return cb_isHit_FFFF;
		}

		static bool n_IsHit_FFFF (IntPtr jnienv, IntPtr native__this, float xHitPoint, float yHitPoint, float xDrawnCoord, float yDrawnCoord)
		{
			// Handles a Java call into C#. It finds the managed object for native__this without
			// taking ownership of the reference, then forwards the four coordinates unchanged.
			global::SciChart.Charting.Visuals.Annotations.IResizingGrip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IResizingGrip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHit (xHitPoint, yHitPoint, xDrawnCoord, yDrawnCoord);
		}

		IntPtr id_isHit_FFFF;
		public bool IsHit (float xHitPoint, float yHitPoint, float xDrawnCoord, float yDrawnCoord)
		{
			// "(FFFF)Z" means four float parameters and a boolean result. The ID stays zero until
			// the first call, then is kept for the life of this instance.
			if (id_isHit_FFFF == IntPtr.Zero)
				id_isHit_FFFF = JNIEnv.GetMethodID (class_ref, "isHit", "(FFFF)Z");
			unsafe {
				// The slot order must match the Java parameter order, because JNI passes the
				// arguments by position.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (xHitPoint);
				__args [1] = new JValue (yHitPoint);
				__args [2] = new JValue (xDrawnCoord);
				__args [3] = new JValue (yDrawnCoord);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isHit_FFFF, __args);
			}
		}

		static Delegate cb_onDraw_Landroid_graphics_Canvas_FF;
		static Delegate GetOnDraw_Landroid_graphics_Canvas_FFHandler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_FF == null)
				cb_onDraw_Landroid_graphics_Canvas_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_OnDraw_Landroid_graphics_Canvas_FF);
			return cb_onDraw_Landroid_graphics_Canvas_FF;
		}

		static void n_OnDraw_Landroid_graphics_Canvas_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, float x, float y)
		{
			global::SciChart.Charting.Visuals.Annotations.IResizingGrip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IResizingGrip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw (canvas, x, y);
		}

		IntPtr id_onDraw_Landroid_graphics_Canvas_FF;
		public void OnDraw (global::Android.Graphics.Canvas canvas, float x, float y)
		{
			if (id_onDraw_Landroid_graphics_Canvas_FF == IntPtr.Zero)
				id_onDraw_Landroid_graphics_Canvas_FF = JNIEnv.GetMethodID (class_ref, "onDraw", "(Landroid/graphics/Canvas;FF)V");
			unsafe {
				JValue* __args = stackalloc JValue [3];
				// A null canvas is passed to Java as a null reference, IntPtr.Zero.
				__args [0] = new JValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JValue (x);
				__args [2] = new JValue (y);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDraw_Landroid_graphics_Canvas_FF, __args);
			}
		}

	}
}
