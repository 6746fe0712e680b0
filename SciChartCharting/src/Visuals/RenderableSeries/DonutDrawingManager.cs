/*
 * Wraps the Java DonutDrawingManager so managed code can create one and ask it to draw donut
 * segments. A new instance gets its Java object in the public constructor. After that, each
 * drawing call is forwarded to Java with its arguments turned into JNI values. DrawDonutSegments
 * builds a temporary Java list from the managed segment list and frees it after the call.
 * OnBeginDrawing passes a canvas and donut render data straight through.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using SciChart.Core.Model;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='DonutDrawingManager']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/DonutDrawingManager", DoNotGenerateAcw=true)]
	public sealed class DonutDrawingManager : global::SciChart.Charting.Visuals.RenderableSeries.PieDonutDrawingManagerBase, global::SciChart.Charting.Visuals.RenderableSeries.IDonutDrawingManager
	{
		/// <summary>
		/// JNI lookup table for this class; it hides the base table so member IDs resolve against
		/// DonutDrawingManager.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/DonutDrawingManager", typeof (DonutDrawingManager));

		/// <summary>
		/// Handle of the Java class reference held by the lookup table; ThresholdClass returns the
		/// same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// The JniPeerMembers property is abstract in this version of XA
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// C# type for Java class com.scichart.charting.visuals.renderableSeries.DonutDrawingManager
		// This is used to disinguish overriden methods so we don't need to use "Base" calls.
		protected override Type ThresholdType =>  _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; only the runtime and this assembly can call it.
		/// </summary>
		internal DonutDrawingManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ".ctor" with "()V" selects the Java no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DonutDrawingManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java object is not
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the type GetType() returns; no constructor
			// arguments are passed.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference from the start step, so this wrapper now
			// holds the Java object and later releases it; it has to run before the finish step,
			// which receives this.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The empty third value means no managed callback is registered for this method, so Java
		/// code calling drawDonutSegments does not reach a C# override.
		/// </summary>
		[Register ("drawDonutSegments", "(Ljava/util/List;Lcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;F)V", "")]
		public unsafe void DrawDonutSegments (global::System.Collections.Generic.IList<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegment> segments, global::SciChart.Core.Model.FloatValues segmentsStartAngles, global::SciChart.Core.Model.FloatValues segmentsAngles, float selectedSegmentOffset)
		{
			const string __id = "drawDonutSegments.(Ljava/util/List;Lcom/scichart/core/model/FloatValues;Lcom/scichart/core/model/FloatValues;F)V";
			// Builds a Java list holding the managed segments and returns a local reference to it,
			// which this method owns.
			var native_segments = global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.IPieSegment>.ToLocalJniHandle (segments);
			// The finally block deletes that local reference even when the Java call throws, so
			// repeated draws don't fill the JNI local reference table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_segments);
				__args [1] = new JniArgumentValue (segmentsStartAngles == null ? IntPtr.Zero : segmentsStartAngles.Handle);
				__args [2] = new JniArgumentValue (segmentsAngles == null ? IntPtr.Zero : segmentsAngles.Handle);
				// The offset is a float and goes by value, with no handle.
				__args [3] = new JniArgumentValue (selectedSegmentOffset);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
				global::System.GC.KeepAlive (segments);
				global::System.GC.KeepAlive (segmentsStartAngles);
				global::System.GC.KeepAlive (segmentsAngles);
			}
		}

		/// <summary>
		/// Passes the canvas and the donut render pass data for the start of a drawing pass; both
		/// become Java null when null.
		/// </summary>
		[Register ("onBeginDrawing", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/DonutRenderPassData;)V", "")]
		public unsafe void OnBeginDrawing (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.RenderableSeries.Data.DonutRenderPassData currentPieRenderPassData)
		{
			const string __id = "onBeginDrawing.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/DonutRenderPassData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : canvas.Handle);
			__args [1] = new JniArgumentValue (currentPieRenderPassData == null ? IntPtr.Zero : currentPieRenderPassData.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (canvas);
			global::System.GC.KeepAlive (currentPieRenderPassData);
		}

	}
}
