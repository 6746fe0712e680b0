/*
 * Wraps a Java renderer that is built around a chart surface and receives drawing and
 * surface-lifecycle callbacks: a surface attaching, resizing, being drawn and detaching. It
 * implements the render-surface renderer interface by forwarding each call through JNI to the Java
 * object, whose methods are found in the shared peer-members table by name and signature. Object
 * arguments cross as their JNI handles, with null sent as a null reference, and their wrappers are
 * kept alive until each call returns; the size callback passes plain ints, so nothing needs
 * keeping alive there. The order in which these callbacks arrive is up to the caller; this class
 * does not check it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderSurfaceRenderer']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/rendering/RenderSurfaceRenderer", DoNotGenerateAcw=true)]
	public sealed class RenderSurfaceRenderer : global::Java.Lang.Object, global::SciChart.Drawing.Common.IRenderSurfaceRenderer {

		/// <summary>
		/// Java class handle taken from the peer-members table.
		/// </summary>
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
		/// Used when the runtime wraps a renderer that already exists in Java.
		/// </summary>
		internal RenderSurfaceRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderSurfaceRenderer']/constructor[@name='RenderSurfaceRenderer' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.ISciChartSurface']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "")]
		public unsafe RenderSurfaceRenderer (global::SciChart.Charting.Visuals.ISciChartSurface sciChartSurface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction if a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The surface is the Java constructor's only argument; a null surface is sent as a
				// Java null, and how that is handled is up to the Java constructor.
				__args [0] = new JniArgumentValue ((sciChartSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sciChartSurface).Handle);
				// Constructor key "(Lcom/scichart/charting/visuals/ISciChartSurface;)V": one
				// object parameter of the surface interface type and the void return every JNI
				// constructor has.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/ISciChartSurface;)V", GetType (), __args);
				// Takes ownership of the new object's local reference before FinishCreateInstance
				// completes construction with the same arguments.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/ISciChartSurface;)V", this, __args);
			} finally {
				// Holds the surface wrapper until both creation steps are done, since the argument
				// array carries only its raw handle.
				GC.KeepAlive (sciChartSurface);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderSurfaceRenderer']/method[@name='onDraw' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IRenderContext2D'] and parameter[2][@type='com.scichart.drawing.common.IAssetManager2D']]"
		[Register ("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V", "")]
		public unsafe void OnDraw (global::SciChart.Drawing.Common.IRenderContext2D renderContext, global::SciChart.Drawing.Common.IAssetManager2D assetManager)
		{
			// Two object parameters, render context then asset manager; their slots in the
			// argument array must follow this signature's order.
			const string __id = "onDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
			__args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
			try {
				// Dispatches virtually on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the draw call has finished.
				GC.KeepAlive (renderContext);
				GC.KeepAlive (assetManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderSurfaceRenderer']/method[@name='onSurfaceAttached' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.IRenderSurface']]"
		[Register ("onSurfaceAttached", "(Lcom/scichart/drawing/common/IRenderSurface;)V", "")]
		public unsafe void OnSurfaceAttached (global::SciChart.Drawing.Common.IRenderSurface surface)
		{
			const string __id = "onSurfaceAttached.(Lcom/scichart/drawing/common/IRenderSurface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Attach and detach take the same argument shape; only the Java method name in the key
			// differs.
			__args [0] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (surface);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderSurfaceRenderer']/method[@name='onSurfaceDetached' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.IRenderSurface']]"
		[Register ("onSurfaceDetached", "(Lcom/scichart/drawing/common/IRenderSurface;)V", "")]
		public unsafe void OnSurfaceDetached (global::SciChart.Drawing.Common.IRenderSurface surface)
		{
			// Mirror of OnSurfaceAttached; the surface wrapper is kept alive in finally the same
			// way.
			const string __id = "onSurfaceDetached.(Lcom/scichart/drawing/common/IRenderSurface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (surface);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.rendering']/class[@name='RenderSurfaceRenderer']/method[@name='onSurfaceSizeChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onSurfaceSizeChanged", "(IIII)V", "")]
		public unsafe void OnSurfaceSizeChanged (int width, int height, int oldWidth, int oldHeight)
		{
			// Signature (IIII)V means four ints and no result. Slots go new width, new height, old
			// width, old height; growing from 800x600 to 1024x768 sends 1024, 768, 800, 600.
			const string __id = "onSurfaceSizeChanged.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (oldWidth);
			__args [3] = new JniArgumentValue (oldHeight);
			// The ints are copied into the argument array by value, so the finally block has
			// nothing to keep alive.
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Single lookup table for this class's Java members, shared by all instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/rendering/RenderSurfaceRenderer", typeof (RenderSurfaceRenderer));
	}
}
