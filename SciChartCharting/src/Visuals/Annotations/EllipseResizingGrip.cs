/*
 * Wraps a Java resizing grip implementing IResizingGrip, built from a stroke color and thickness,
 * a background color and a radius. IsHit passes a hit point and a drawn position to the Java
 * method and returns its boolean answer. OnDraw passes a canvas and an x and y position to the
 * Java drawing code. For both methods, a cached delegate and a static n_ entry point send calls
 * that start in Java to the managed virtual method, so a managed subclass can override either one.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Annotations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='EllipseResizingGrip']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/annotations/EllipseResizingGrip", DoNotGenerateAcw=true)]
	public class EllipseResizingGrip : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Annotations.IResizingGrip {
		/// <summary>
		/// Static JNI lookup table for this Java class, shared by the constructor, IsHit and
		/// OnDraw.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/annotations/EllipseResizingGrip", typeof (EllipseResizingGrip));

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

		/// <summary>
		/// Used when the runtime wraps an existing Java grip; no new Java object is created.
		/// </summary>
		protected EllipseResizingGrip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='EllipseResizingGrip']/constructor[@name='EllipseResizingGrip' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(IFIF)V", "")]
		public unsafe EllipseResizingGrip (int strokeColor, float strokeThickness, int backgroundColor, float radius)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so only one Java grip is created
			// per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Slots follow the (IFIF) signature: int, float, int, float. Swapping strokeColor and
			// backgroundColor would still match the signature, but the Java code would draw each
			// color in the other's role.
			__args [0] = new JniArgumentValue (strokeColor);
			__args [1] = new JniArgumentValue (strokeThickness);
			__args [2] = new JniArgumentValue (backgroundColor);
			__args [3] = new JniArgumentValue (radius);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IFIF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Every argument is a primitive, so no GC.KeepAlive is needed after construction.
			_members.InstanceMethods.FinishCreateInstance ("(IFIF)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to isHit, created on first request.
		/// </summary>
		static Delegate cb_isHit_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name given in the Register attribute on IsHit, not by any direct C#
		/// call.
		/// </summary>
		static Delegate GetIsHit_FFFFHandler ()
		{
			if (cb_isHit_FFFF == null)
				cb_isHit_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, bool>) n_IsHit_FFFF);
			return cb_isHit_FFFF;
		}

		/// <summary>
		/// Java passes the four floats by value; only the Java object handle needs resolving.
		/// </summary>
		static bool n_IsHit_FFFF (IntPtr jnienv, IntPtr native__this, float xHitPoint, float yHitPoint, float xDrawnCoord, float yDrawnCoord)
		{
			global::SciChart.Charting.Visuals.Annotations.EllipseResizingGrip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.EllipseResizingGrip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override decide hits; its bool goes straight back to
			// Java.
			bool __ret = __this.IsHit (xHitPoint, yHitPoint, xDrawnCoord, yDrawnCoord);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='EllipseResizingGrip']/method[@name='isHit' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("isHit", "(FFFF)Z", "GetIsHit_FFFFHandler")]
		public virtual unsafe bool IsHit (float xHitPoint, float yHitPoint, float xDrawnCoord, float yDrawnCoord)
		{
			const string __id = "isHit.(FFFF)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The hit point fills the first two slots and the drawn position the last two, in the
			// order of the Java parameters.
			__args [0] = new JniArgumentValue (xHitPoint);
			__args [1] = new JniArgumentValue (yHitPoint);
			__args [2] = new JniArgumentValue (xDrawnCoord);
			__args [3] = new JniArgumentValue (yDrawnCoord);
			// All four arguments are floats copied by value, so nothing has to be kept alive after
			// the call.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for Java calls to onDraw, created on first request.
		/// </summary>
		static Delegate cb_onDraw_Landroid_graphics_Canvas_FF;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name given in the Register attribute on OnDraw.
		/// </summary>
		static Delegate GetOnDraw_Landroid_graphics_Canvas_FFHandler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_FF == null)
				cb_onDraw_Landroid_graphics_Canvas_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_OnDraw_Landroid_graphics_Canvas_FF);
			return cb_onDraw_Landroid_graphics_Canvas_FF;
		}

		static void n_OnDraw_Landroid_graphics_Canvas_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, float x, float y)
		{
			global::SciChart.Charting.Visuals.Annotations.EllipseResizingGrip __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.EllipseResizingGrip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The canvas handle is borrowed from the Java caller; a zero handle gives a null
			// canvas.
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override draw the grip instead of the Java code.
			__this.OnDraw (canvas, x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='EllipseResizingGrip']/method[@name='onDraw' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("onDraw", "(Landroid/graphics/Canvas;FF)V", "GetOnDraw_Landroid_graphics_Canvas_FFHandler")]
		public virtual unsafe void OnDraw (global::Android.Graphics.Canvas canvas, float x, float y)
		{
			const string __id = "onDraw.(Landroid/graphics/Canvas;FF)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null canvas reaches Java as a null reference, while x and y are copied by value.
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Only the canvas is a managed object, so it is the only argument kept alive past the
			// call.
			GC.KeepAlive (canvas);
		}

	}
}
