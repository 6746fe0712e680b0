/*
 * Binds the Java DrawablePointMarker type to .NET in both directions. Static native callbacks turn
 * Java calls of internalDraw and onDraw into calls on C# overrides. The OnDraw override goes the
 * other way and calls the Java onDraw through JNI. The static _members table resolves this Java
 * class and its method IDs for every instance. DrawablePointMarkerInvoker is a concrete subclass
 * that wraps an existing Java handle and implements InternalDraw by calling the Java method. Each
 * Register attribute ties a managed method to its JNI signature and to the Get…Handler method that
 * supplies its callback delegate.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace SciChart.Charting.Visuals.PointMarkers {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/pointmarkers/DrawablePointMarker", DoNotGenerateAcw=true)]
	public abstract class DrawablePointMarker : global::SciChart.Charting.Visuals.PointMarkers.BasePointMarker {

		/// <summary>
		/// Keyed to this Java class name, so JNI lookups made through it resolve against
		/// DrawablePointMarker and not the base class. The new modifier hides the base class's
		/// table.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/pointmarkers/DrawablePointMarker", typeof (DrawablePointMarker));

		/// <summary>
		/// JNI class handle taken from the peer type that _members resolved.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle to the base binding infrastructure; the Invoker below
		/// does not override it.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in _members, reported to the base binding
		/// infrastructure.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether ownership of javaReference passes
		/// to this wrapper.
		/// </summary>
		protected DrawablePointMarker (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DrawablePointMarker ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object when the base constructor has already attached a
			// handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so a C# subclass gets a Java instance created for its own
				// type. SetHandle takes the local reference before FinishCreateInstance runs the
				// Java constructor, so the managed peer is already attached when that constructor
				// runs.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the internalDraw callback, filled on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on InternalDraw. It wraps n_InternalDraw
		/// in a delegate whose parameter list matches the JNI signature: env, this, context, two
		/// floats, pen, brush.
		/// </summary>
		static Delegate GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler ()
		{
			if (cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ == null)
				cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr, IntPtr>) n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_);
			return cb_internalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_;
		}

		/// <summary>
		/// Entry point for Java calls of internalDraw. Each JNI handle is mapped to its managed
		/// peer without taking ownership, so the Java caller keeps its references. The virtual
		/// InternalDraw is then called, which runs the C# subclass's override.
		/// </summary>
		static void n_InternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, float x, float y, IntPtr native_strokePen, IntPtr native_fillBrush)
		{
			SciChart.Charting.Visuals.PointMarkers.DrawablePointMarker __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.PointMarkers.DrawablePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IRenderContext2D renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IPen2D strokePen = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (native_strokePen, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IBrush2D fillBrush = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (native_fillBrush, JniHandleOwnership.DoNotTransfer)!;
			__this.InternalDraw (renderContext, x, y, strokePen, fillBrush);
		}
#pragma warning restore 0169

		static Delegate cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII;
#pragma warning disable 0169
		static Delegate GetOnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFIIHandler ()
		{
			if (cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII == null)
				cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, IntPtr, int, int>) n_OnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII);
			return cb_onDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII;
		}

		/// <summary>
		/// Entry point for Java calls of onDraw. The Java float array is copied into a managed
		/// float[] before OnDraw runs and copied back afterwards. Because of this, writes made by a
		/// C# override reach the Java caller: setting points[0] = 5 leaves 5 in the Java array.
		/// </summary>
		static void n_OnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_renderContext, IntPtr native_assetManager, IntPtr native_strokeStyle, IntPtr native_fillStyle, float opacity, IntPtr native_points, int startIndex, int count)
		{
			SciChart.Charting.Visuals.PointMarkers.DrawablePointMarker __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.PointMarkers.DrawablePointMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IRenderContext2D renderContext = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IRenderContext2D> (native_renderContext, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.IAssetManager2D assetManager = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IAssetManager2D> (native_assetManager, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.PenStyle strokeStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (native_strokeStyle, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Drawing.Common.BrushStyle fillStyle = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (native_fillStyle, JniHandleOwnership.DoNotTransfer)!;
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.OnDraw (renderContext, assetManager, strokeStyle, fillStyle, opacity, points, startIndex, count);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses must implement this. It receives one position (x, y) with the pen and brush
		/// to draw at it.
		/// </summary>
		[global::Android.Runtime.Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;FFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler")]
		protected abstract void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, float x, float y, global::SciChart.Drawing.Common.IPen2D strokePen, global::SciChart.Drawing.Common.IBrush2D fillBrush);

		/// <summary>
		/// Calls the Java onDraw. A C# override reached from Java through n_OnDraw can call
		/// base.OnDraw to run the Java behaviour.
		/// </summary>
		[global::Android.Runtime.Register ("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/PenStyle;Lcom/scichart/drawing/common/BrushStyle;F[FII)V", "GetOnDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_PenStyle_Lcom_scichart_drawing_common_BrushStyle_FarrayFIIHandler")]
		public override unsafe void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Drawing.Common.PenStyle strokeStyle, global::SciChart.Drawing.Common.BrushStyle fillStyle, float opacity, float[] points, int startIndex, int count)
		{
			// Copies points into a new Java array, because JNI cannot pass a managed array
			// directly.
			IntPtr native_points = global::Android.Runtime.JNIEnv.NewArray (points);
			try {
				// Eight slots, one for each parameter of the Java signature, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null reference argument is passed to Java as a null handle.
				__args [0] = new JniArgumentValue (renderContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue (assetManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
				__args [2] = new JniArgumentValue (strokeStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokeStyle).Handle);
				__args [3] = new JniArgumentValue (fillStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillStyle).Handle);
				__args [4] = new JniArgumentValue (opacity);
				__args [5] = new JniArgumentValue (native_points);
				__args [6] = new JniArgumentValue (startIndex);
				__args [7] = new JniArgumentValue (count);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/PenStyle;Lcom/scichart/drawing/common/BrushStyle;F[FII)V", this, __args);
			} finally {
				// The copy-back runs in finally, so changes Java made to the array reach the
				// caller's points and the local reference is freed even if the call throws. When
				// points is null, neither step runs.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
			}
		}

	}

	[global::Android.Runtime.Register ("com/scichart/charting/visuals/pointmarkers/DrawablePointMarker", DoNotGenerateAcw=true)]
	internal class DrawablePointMarkerInvoker : DrawablePointMarker {

		/// <summary>
		/// Same Java class as the base table, but tied to the Invoker's managed type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/pointmarkers/DrawablePointMarker", typeof (DrawablePointMarkerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Its only constructor: it always wraps an existing Java handle and never creates a Java
		/// object.
		/// </summary>
		public DrawablePointMarkerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;FFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_FFLcom_scichart_drawing_common_IPen2D_Lcom_scichart_drawing_common_IBrush2D_Handler")]
		protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, float x, float y, global::SciChart.Drawing.Common.IPen2D strokePen, global::SciChart.Drawing.Common.IBrush2D fillBrush)
		{
			// Five slots matching the internalDraw signature: context, x, y, pen, brush.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (renderContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
			__args [4] = new JniArgumentValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
			// Invokes the Java implementation of internalDraw on the wrapped object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;FFLcom/scichart/drawing/common/IPen2D;Lcom/scichart/drawing/common/IBrush2D;)V", this, __args);
			// Keeps the managed wrappers reachable until the JNI call has returned, so their Java
			// handles cannot be released while Java is still using them.
			global::System.GC.KeepAlive (renderContext);
			global::System.GC.KeepAlive (strokePen);
			global::System.GC.KeepAlive (fillBrush);
		}

	}
}
