/*
 * Gives a concrete managed type for Java objects whose declared managed type,
 * PieDonutRenderableSeriesBase, is abstract. It wraps an existing Java handle and forwards the
 * abstract InternalDraw to the Java implementation through JNI. Both of its overrides answer from
 * the shared static _members table.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using SciChart.Charting.Visuals.RenderableSeries.Data;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries {
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/PieDonutRenderableSeriesBase", DoNotGenerateAcw=true)]
    internal class PieDonutRenderableSeriesBaseInvoker : PieDonutRenderableSeriesBase {

        /// <summary>
        /// Wraps an existing Java object. transfer states whether this wrapper takes ownership of
        /// the JNI reference in handle.
        /// </summary>
        public PieDonutRenderableSeriesBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Returns this class's member table, so that method lookups resolve against the Java
        /// PieDonutRenderableSeriesBase class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieDonutRenderableSeriesBase']/method[@name='internalDraw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.data.IPieDonutRenderPassData']]"
        [Register ("internalDraw", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V", "GetInternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler")]
        protected override unsafe void InternalDraw (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData renderPassData)
        {
            // The lookup key is the Java method name joined to its JNI signature: a Canvas and an
            // IPieDonutRenderPassData, returning void.
            const string __id = "internalDraw.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // A null managed argument becomes IntPtr.Zero, which Java receives as null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
                // The call dispatches on the Java object, so the Java subclass's implementation of
                // internalDraw runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps both wrappers alive until the Java call returns, so their handles stay
                // valid for the whole call.
                GC.KeepAlive (canvas);
                GC.KeepAlive (renderPassData);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type. JniPeerMembers and ThresholdType both
        /// read it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/PieDonutRenderableSeriesBase", typeof (PieDonutRenderableSeriesBaseInvoker));
    }
}
