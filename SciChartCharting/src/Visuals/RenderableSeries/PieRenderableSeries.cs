/*
 * Managed peer for the Java PieRenderableSeries, bridging its internalDraw in both directions.
 * Constructors either wrap an existing Java object or create a new one in a start, set-handle,
 * finish sequence. Managed calls to InternalDraw are forwarded to the Java method. Java calls to
 * internalDraw reach n_InternalDraw through the delegate returned by the handler getter named in
 * the Register attribute. That method rebuilds managed wrappers and calls the virtual
 * InternalDraw, so a managed override can run.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using SciChart.Charting.Visuals.RenderableSeries.Data;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries {
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/PieRenderableSeries", DoNotGenerateAcw=true)]
    public class PieRenderableSeries : global::SciChart.Charting.Visuals.RenderableSeries.PieDonutRenderableSeriesBase {

        /// <summary>
        /// Hides the base class_ref and returns the JNI class handle for PieRenderableSeries.
        /// </summary>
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

        /// <summary>
        /// Wraps an existing Java object. Subclasses use it to attach to a Java instance that
        /// already exists.
        /// </summary>
        protected PieRenderableSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the native-callback delegate, so it is built only on the first request and the
        /// same instance is returned later.
        /// </summary>
        static Delegate cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_;

        /// <summary>
        /// The third argument of the Register attribute on InternalDraw names this method. It
        /// supplies the delegate that Java's internalDraw invokes.
        /// </summary>
        private static Delegate GetInternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler ()
        {
            if (cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ == null)
            {
                // JNINativeWrapper.CreateDelegate wraps n_InternalDraw. The four IntPtr parameters
                // are the JNI environment, the Java this, the canvas and the render pass data.
                cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_);
            }
            return cb_internalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_;
        }

        private static void n_InternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_renderPassData)
        {
            // Looks up or creates the managed peer for the Java this. DoNotTransfer leaves
            // ownership of the reference with Java.
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.PieRenderableSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
            var renderPassData = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData> (native_renderPassData, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed subclass override of InternalDraw receives the draw
            // request from Java.
            __this.InternalDraw (canvas, renderPassData);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieRenderableSeries']/constructor[@name='PieRenderableSeries' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe PieRenderableSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so none is created.
            if (Handle != IntPtr.Zero)
                return;

            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieRenderableSeries']/constructor[@name='PieRenderableSeries' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.data.PieRenderPassData'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.hitTest.IPieChartHitProvider']]"
        [Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/PieRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", "")]
        protected unsafe PieRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.Data.PieRenderPassData currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProvider hitProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, as in the parameterless
            // constructor.
            if (Handle != IntPtr.Zero)
                return;
            
            {
                var __args = stackalloc JniArgumentValue [2];
                // A null render pass data or hit provider is passed to the Java constructor as
                // null.
                __args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
                __args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
                // Starts creating the Java object through its two-argument constructor, for the
                // runtime type of this wrapper.
                var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/PieRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", GetType (), __args);
                // The handle must be set before FinishCreateInstance runs the Java constructor on
                // this object.
                SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/data/PieRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider;)V", this, __args);
                // Keeps both argument wrappers reachable until the Java constructor has finished
                // using their handles.
                global::System.GC.KeepAlive (currentRenderPassData);
                global::System.GC.KeepAlive (hitProvider);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='PieRenderableSeries']/method[@name='internalDraw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='com.scichart.charting.visuals.renderableSeries.data.IPieDonutRenderPassData']]"
        [Register ("internalDraw", "(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V", "GetInternalDraw_Landroid_graphics_Canvas_Lcom_scichart_charting_visuals_renderableSeries_data_IPieDonutRenderPassData_Handler")]
        protected override unsafe void InternalDraw (global::Android.Graphics.Canvas canvas, global::SciChart.Charting.Visuals.RenderableSeries.Data.IPieDonutRenderPassData renderPassData)
        {
            const string __id = "internalDraw.(Landroid/graphics/Canvas;Lcom/scichart/charting/visuals/renderableSeries/data/IPieDonutRenderPassData;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
                __args [1] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
                // Calls the Java internalDraw through the shared member table with the canvas and
                // render pass data handles.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps both wrappers alive until the Java call returns.
                global::System.GC.KeepAlive (canvas);
                global::System.GC.KeepAlive (renderPassData);
            }
        }

        /// <summary>
        /// Binds the Java class name to this type. Constructors, the class handle and InternalDraw
        /// all read this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/PieRenderableSeries", typeof (PieRenderableSeries));
    }
}
