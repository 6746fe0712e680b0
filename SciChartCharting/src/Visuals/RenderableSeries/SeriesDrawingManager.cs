/*
 * Wraps a Java series-drawing object so managed code can call it through JNI. Each public method
 * packs its arguments into a stack-allocated JniArgumentValue array, sends null reference
 * arguments as a zero handle, and invokes the Java method by a name-plus-signature id through the
 * shared static peer-members table. The code itself enforces no ordering between BeginDraw, the
 * Draw calls and EndDraw; each forwards independently. Dispose forwards to the Java dispose method
 * with a non-virtual call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	/// <java-name>com/scichart/charting/visuals/renderableSeries/SeriesDrawingManager</java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/SeriesDrawingManager", DoNotGenerateAcw=true)]
	public sealed class SeriesDrawingManager : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Charting.Visuals.RenderableSeries.ISeriesDrawingManager {
		/// <summary>
		/// Static peer table keyed on the Java class name, shared by every instance; each method
		/// and constructor below resolves its Java id through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/SeriesDrawingManager", typeof (SeriesDrawingManager));

		/// <summary>
		/// JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the base peer machinery so inherited members look up ids on
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle and managed type to the base peer machinery, together
		/// with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		internal SeriesDrawingManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesDrawingManager']/constructor[@name='SeriesDrawingManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SeriesDrawingManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, so building another Java
			// object here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The no-argument constructor signature "()V" is used. The handle is set before
				// FinishCreateInstance so the Java constructor runs against an already bound
				// managed peer. TransferLocalRef makes this wrapper own the local reference.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesDrawingManager']/method[@name='beginDraw' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.data.ISeriesRenderPassData']]"
		[Register ("beginDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "")]
		public unsafe void BeginDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? currentRenderPassData)
		{
			// The id joins the Java method name with its JNI signature: two object parameters (the
			// L...; parts) and a void (V) return.
			const string __id = "beginDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
			try {
				// Two argument slots on the stack, released when the method returns, so each call
				// allocates nothing on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Interface arguments are cast to Java.Lang.Object to read their handle; a null
				// argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (renderContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
				__args [1] = new JniArgumentValue (currentRenderPassData == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
				// Abstract-method invocation dispatches virtually on the Java object, so a Java
				// override of beginDraw is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns, so their
				// handles are not released mid-call.
				global::System.GC.KeepAlive (renderContext);
				global::System.GC.KeepAlive (currentRenderPassData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesDrawingManager']/method[@name='drawBox' and count(parameter)=6 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.scichart.drawing.common.IBrush2D'] and parameter[6][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawBox", "(FFFFLcom/scichart/drawing/common/IBrush2D;Lcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawBox (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IBrush2D? fillBrush, global::SciChart.Drawing.Common.IPen2D? strokePen)
		{
			const string __id = "drawBox.(FFFFLcom/scichart/drawing/common/IBrush2D;Lcom/scichart/drawing/common/IPen2D;)V";
			try {
				// Six slots in signature order: four floats, which are copied by value, then brush
				// and pen. Only the two reference arguments need KeepAlive below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (x1);
				__args [1] = new JniArgumentValue (y1);
				__args [2] = new JniArgumentValue (x2);
				__args [3] = new JniArgumentValue (y2);
				// For example, passing a null fillBrush sends a zero handle in slot 4 while the
				// four coordinates are passed unchanged.
				__args [4] = new JniArgumentValue (fillBrush == null ? IntPtr.Zero : ((global::Java.Lang.Object) fillBrush).Handle);
				__args [5] = new JniArgumentValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (fillBrush);
				global::System.GC.KeepAlive (strokePen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesDrawingManager']/method[@name='drawLine' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.scichart.drawing.common.IPen2D']]"
		[Register ("drawLine", "(FFFFLcom/scichart/drawing/common/IPen2D;)V", "")]
		public unsafe void DrawLine (float x1, float y1, float x2, float y2, global::SciChart.Drawing.Common.IPen2D? strokePen)
		{
			const string __id = "drawLine.(FFFFLcom/scichart/drawing/common/IPen2D;)V";
			try {
				// Five slots: the line's two endpoints as floats, then the pen handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x1);
				__args [1] = new JniArgumentValue (y1);
				__args [2] = new JniArgumentValue (x2);
				__args [3] = new JniArgumentValue (y2);
				__args [4] = new JniArgumentValue (strokePen == null ? IntPtr.Zero : ((global::Java.Lang.Object) strokePen).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strokePen);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesDrawingManager']/method[@name='drawTexture' and count(parameter)=6 and parameter[1][@type='com.scichart.drawing.common.ITexture2D'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register ("drawTexture", "(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V", "")]
		public unsafe void DrawTexture (global::SciChart.Drawing.Common.ITexture2D? texture, float x1, float y1, float x2, float y2, float opacity)
		{
			const string __id = "drawTexture.(Lcom/scichart/drawing/common/ITexture2D;FFFFF)V";
			try {
				// Texture goes first, then x1, y1, x2, y2 and opacity, matching the signature
				// "(L...;FFFFF)V". The order of slots must follow that signature exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (texture == null ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
				__args [1] = new JniArgumentValue (x1);
				__args [2] = new JniArgumentValue (y1);
				__args [3] = new JniArgumentValue (x2);
				__args [4] = new JniArgumentValue (y2);
				__args [5] = new JniArgumentValue (opacity);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (texture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesDrawingManager']/method[@name='endDraw' and count(parameter)=0]"
		[Register ("endDraw", "()V", "")]
		public unsafe void EndDraw ()
		{
			const string __id = "endDraw.()V";
			try {
				// No parameters, so a null argument array is passed.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='SeriesDrawingManager']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "")]
		public sealed override unsafe void Dispose ()
		{
			// The id pairs Java dispose with a no-argument void signature.
			const string __id = "dispose.()V";
			try {
				// Non-virtual invocation runs this Java class's own dispose implementation,
				// bypassing any override a Java subclass might declare.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
