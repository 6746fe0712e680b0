/*
 * Binds a Java point marker that draws through a drawer supplied by the caller. The same file also
 * binds the drawer interface and an invoker that wraps Java objects implementing it. Managed code
 * builds the marker around a drawer and can call OnDraw, which copies the points into a Java
 * array, calls the Java method, then copies the array back so Java-side changes appear in the
 * managed array. Java calls reach managed overrides through a lazily created delegate that does
 * the reverse conversion and copy-back. The invoker keeps the wrapped object's Java class as a
 * global reference plus a cached method id, and uses them to call onDraw on the Java drawer
 * directly.
 */
using Android.Runtime;
using Java.Interop;
using SciChart.Drawing.Common;
using System;

namespace SciChart.Charting.Visuals.PointMarkers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='SpritePointMarker']"
	[global::Android.Runtime.Register("com/scichart/charting/visuals/pointmarkers/SpritePointMarker", DoNotGenerateAcw=true)]
	public class SpritePointMarker : global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='SpritePointMarker']/constructor[@name='SpritePointMarker' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.pointmarkers.SpritePointMarker.ISpritePointMarkerDrawer']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/pointmarkers/SpritePointMarker$ISpritePointMarkerDrawer;)V", "")]
		public unsafe SpritePointMarker (global::SciChart.Charting.Visuals.PointMarkers.SpritePointMarker.ISpritePointMarkerDrawer callback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was supplied already, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// The callback's handle is passed as is, and a null callback reaches the Java
			// constructor as null.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// this.GetType() lets a managed subclass get an object of its own Java counterpart
			// class. The returned local reference is taken over by SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/pointmarkers/SpritePointMarker$ISpritePointMarkerDrawer;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/pointmarkers/SpritePointMarker$ISpritePointMarkerDrawer;)V", this, __args);
			// Keeps the callback wrapper alive until the Java constructor has used its handle.
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// Delegate Java uses to call onDraw on managed objects. Its ten arguments are the
		/// environment, the object, four object handles, the opacity, the array handle and two
		/// ints.
		/// </summary>
		static Delegate cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through OnDraw's Register attribute, which is why warning 0169 is
		/// silenced.
		/// </summary>
		static Delegate GetOnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFIIHandler ()
		{
			if (cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII == null)
				cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, IntPtr, int, int>) n_OnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII);
			return cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII;
		}

		static void n_OnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_strokeStyle, IntPtr native_fillStyle, float opacity, IntPtr native_points, int startIndex, int count)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.SpritePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The four object arguments are wrapped without taking ownership, since Java keeps
			// their references.
			var renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer)!;
			var assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer)!;
			var strokeStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (native_strokeStyle, JniHandleOwnership.DoNotTransfer)!;
			var fillStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (native_fillStyle, JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes a managed copy of the Java float array, or returns null for a zero
			// handle.
			var points = (float[]?) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.OnDraw (renderContext, assetManager, strokeStyle, fillStyle, opacity, points, startIndex, count);
			// Copies the managed array back into the Java array so any changes an override made to
			// the points reach the Java caller; this is skipped when there was no array.
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='SpritePointMarker']/method[@name='onDraw' and count(parameter)=8 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[3][@type='com.scichart.drawing.common.PenStyle'] and parameter[4][@type='com.scichart.drawing.common.BrushStyle'] and parameter[5][@type='float'] and parameter[6][@type='float[]'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/PenStyle;Lcom/scichart/drawing/common/BrushStyle;F[FII)V", "GetOnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFIIHandler")]
		public override unsafe void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Drawing.Common.PenStyle strokeStyle, global::SciChart.Drawing.Common.BrushStyle fillStyle, float opacity, float[]? points, int startIndex, int count)
		{
			// NewArray copies the managed points into a new Java array. The finally block releases
			// its local reference when points isn't null.
			var native_points = JNIEnv.NewArray (points);
			try {
				// One slot per Java parameter, in declaration order: opacity and the two ints go
				// by value, while the objects and the array go by handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [2] = new JniArgumentValue ((strokeStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strokeStyle).Handle);
				__args [3] = new JniArgumentValue ((fillStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fillStyle).Handle);
				__args [4] = new JniArgumentValue (opacity);
				__args [5] = new JniArgumentValue (native_points);
				__args [6] = new JniArgumentValue (startIndex);
				__args [7] = new JniArgumentValue (count);
				// The Java method may change the array contents in place, which is why the
				// copy-back below exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/PenStyle;Lcom/scichart/drawing/common/BrushStyle;F[FII)V", this, __args);
			} finally {
				if (points != null) {
					// Copies Java's changes into the caller's array before the local reference is
					// deleted, because the handle is no longer valid after deletion.
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
					// These KeepAlive calls keep the argument wrappers reachable until the Java
					// call has returned.
					GC.KeepAlive (renderContext);
					GC.KeepAlive (assetManager);
					GC.KeepAlive (strokeStyle);
					GC.KeepAlive (fillStyle);
					GC.KeepAlive (points);
				}
			}
		}

		/// <summary>
		/// Peer table for this Java class; the square and triangle markers hide it with their own
		/// tables.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/pointmarkers/SpritePointMarker", typeof (SpritePointMarker));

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
		/// Used by the runtime to wrap an existing Java object, and chained to by subclasses so
		/// that they create their own Java object instead.
		/// </summary>
		protected SpritePointMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='SpritePointMarker']/interface[@name='SpritePointMarker.ISpritePointMarkerDrawer']"
		[Register ("com/scichart/charting/visuals/pointmarkers/SpritePointMarker$ISpritePointMarkerDrawer", "", "SciChart.Charting.Visuals.PointMarkers.SpritePointMarker/ISpritePointMarkerDrawerInvoker")]
		public interface ISpritePointMarkerDrawer : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.pointmarkers']/class[@name='SpritePointMarker']/interface[@name='SpritePointMarker.ISpritePointMarkerDrawer']/method[@name='onDraw' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.Paint'] and parameter[3][@type='android.graphics.Paint']]"
			[Register ("onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Paint;Landroid/graphics/Paint;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_Handler:SciChart.Charting.Visuals.PointMarkers.SpritePointMarker/ISpritePointMarkerDrawerInvoker, SciChart.Android.Charting")]
			void OnDraw (global::Android.Graphics.Canvas? canvas, global::Android.Graphics.Paint? stroke, global::Android.Graphics.Paint? fill);
		}

		/// <summary>
		/// Wrapper type that the interface's Register attribute names. The runtime uses it when a
		/// Java object implementing the drawer interface needs a managed wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("com/scichart/charting/visuals/pointmarkers/SpritePointMarker$ISpritePointMarkerDrawer", DoNotGenerateAcw=true)]
		internal class ISpritePointMarkerDrawerInvoker : global::Java.Lang.Object, ISpritePointMarkerDrawer {

			/// <summary>
			/// Table for the Java interface type; Validate checks handles against the class
			/// reference taken from it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/pointmarkers/SpritePointMarker$ISpritePointMarkerDrawer", typeof (ISpritePointMarkerDrawerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the concrete class captured in the constructor rather than the interface
				// class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. This invoker owns it
			/// and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::SciChart.Charting.Visuals.PointMarkers.SpritePointMarker.ISpritePointMarkerDrawer? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns the managed wrapper for the handle, with transfer deciding who owns the
				// reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.SpritePointMarker.ISpritePointMarkerDrawer> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle, so a handle of the wrong Java
				// type throws InvalidCastException naming both types and no wrapper is built.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.pointmarkers.SpritePointMarker.ISpritePointMarkerDrawer"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Only a nonzero reference is deleted, and the field is zeroed afterwards, so a
				// second Dispose does nothing more.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISpritePointMarkerDrawerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which lasts only for the current
				// native frame. It is promoted to a global reference and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate through which Java calls onDraw on a managed drawer implementation; it is
			/// created on first request.
			/// </summary>
			static Delegate? cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_;
#pragma warning disable 0169
			static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_Handler ()
			{
				if (cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_ == null)
					cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_);
				return cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_;
			}

			static void n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_stroke, IntPtr native_fill)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PointMarkers.SpritePointMarker.ISpritePointMarkerDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// These three have no null-forgiving operator, so a null canvas or paint stays
				// null, matching the nullable parameters.
				var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
				var stroke = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_stroke, JniHandleOwnership.DoNotTransfer);
				var fill = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_fill, JniHandleOwnership.DoNotTransfer);
				__this.OnDraw (canvas, stroke, fill);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per instance and looked up against this object's own class on the
			/// first call.
			/// </summary>
			IntPtr id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_;
			public unsafe void OnDraw (global::Android.Graphics.Canvas? canvas, global::Android.Graphics.Paint? stroke, global::Android.Graphics.Paint? fill)
			{
				if (id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_ == IntPtr.Zero)
					id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Paint;Landroid/graphics/Paint;)V");
				// The arguments are built as JValue and passed straight to CallVoidMethod on the
				// Java object, without going through the peer member table.
				global::Android.Runtime.JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JValue ((stroke == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stroke).Handle);
				__args [2] = new JValue ((fill == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fill).Handle);
				// A virtual JNI call, so the Java object's own onDraw implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Paint_Landroid_graphics_Paint_, __args);
			}

		}
	}
}
