/*
 * Managed Android binding for a Java abstract renderable-series base class that works with
 * XyyRenderPassData, and every member forwards to Java through JNI. Calls out from .NET turn each
 * argument into a JNI handle, with null sent as a zero handle, and resolve Java methods through
 * the static _members table. Java calls back in through n_InternalUpdateRenderPassData, whose
 * delegate the matching Get…Handler method builds on first use. XyyRenderableSeriesBaseInvoker is
 * the concrete type the runtime can use to wrap a Java instance of the abstract class, and it
 * forwards the abstract InternalDraw to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
    /// <summary>
    /// Register ties this managed type to the named Java class. DoNotGenerateAcw=true stops the
    /// Android build from emitting a Java callable wrapper for this type itself, because the Java
    /// class already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/XyyRenderableSeriesBase", DoNotGenerateAcw=true)]
    public abstract class XyyRenderableSeriesBase : global::SciChart.Charting.Visuals.RenderableSeries.BaseRenderableSeries
    {
        /// <summary>
        /// Cached delegate for the Java-to-managed callback of internalUpdateRenderPassData. It
        /// stays null until the handler method below first runs, and every later registration
        /// reuses it.
        /// </summary>
        static Delegate? cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
        /// <summary>
        /// JNI handle of the bound Java class, read from _members. The new modifier hides the base
        /// class's class_ref, so each binding level reports its own Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member table used for every JNI lookup on this level, so inherited calls resolve methods
        /// against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type that this level
        /// binds, and Java.Interop compares them with an object's runtime type when it chooses
        /// between virtual and nonvirtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value says whether this wrapper
        /// takes over the given JNI reference, and no new Java object is created.
        /// </summary>
        protected XyyRenderableSeriesBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object through the Java constructor with this signature. The base
        /// receives a zero handle first, and the body fills it in.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/XyyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
        protected unsafe XyyRenderableSeriesBase (global::SciChart.Charting.Visuals.RenderableSeries.Data.XyyRenderPassData? currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider? hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider? nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the peer already got its Java object before this body
            // ran, as when a construction begun on the Java side activates this managed peer.
            // Creating a second Java object would then be wrong.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/data/XyyRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V";
            // Three argument slots live on the stack for this call only. A null parameter becomes
            // IntPtr.Zero, which Java sees as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
            __args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
            __args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
            // StartCreateInstance allocates the Java object for this.GetType(), so a managed
            // subclass gets an instance of its own Java class rather than this abstract one.
            // SetHandle then takes over the local reference, and FinishCreateInstance runs the
            // Java constructor with the same arguments. The handle is set first so that Java code
            // calling back during construction can be mapped to this object.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // KeepAlive keeps the argument wrappers reachable until the JNI calls finish, so their
            // Java references are not released while the constructor may still use them.
            GC.KeepAlive (currentRenderPassData);
            GC.KeepAlive (hitProvider);
            GC.KeepAlive (nearestPointProvider);
        }

        /// <summary>
        /// Named in the Register attribute on InternalUpdateRenderPassData. When the Java wrapper
        /// of a managed subclass registers its native methods, the runtime calls this method to get
        /// the delegate, which is built once and then cached in the static field.
        /// </summary>
        private static Delegate GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler ()
        {
            if (cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ == null)
                cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_);
            return cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
        }

        /// <summary>
        /// Java enters here when it calls internalUpdateRenderPassData on an object whose managed
        /// type overrides it. Each raw handle becomes its managed peer, and the virtual call then
        /// runs the override.
        /// </summary>
        static void n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderPassDataToUpdate, IntPtr native_dataSeries, IntPtr native_resamplingMode, IntPtr native_factory)
        {
            // DoNotTransfer is used because these references belong to the JNI call frame, so the
            // wrappers must not free them. The ! only silences nullability warnings and performs
            // no check.
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.XyyRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var renderPassDataToUpdate = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassDataToUpdate, JniHandleOwnership.DoNotTransfer)!;
            var dataSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.IDataSeries> (native_dataSeries, JniHandleOwnership.DoNotTransfer)!;
            var resamplingMode = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (native_resamplingMode, JniHandleOwnership.DoNotTransfer)!;
            var factory = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (native_factory, JniHandleOwnership.DoNotTransfer)!;
            __this.InternalUpdateRenderPassData (renderPassDataToUpdate, dataSeries, resamplingMode, factory);
        }

        /// <summary>
        /// The third Register argument names the handler above. This is what lets managed
        /// subclasses override the Java method.
        /// </summary>
        [global::Android.Runtime.Register ("internalUpdateRenderPassData", "(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V", "GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler")]
        protected override unsafe void InternalUpdateRenderPassData (global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? renderPassDataToUpdate, global::SciChart.Charting.Model.DataSeries.IDataSeries? dataSeries, global::SciChart.Data.Numerics.ResamplingMode? resamplingMode, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory? factory)
        {
            // Lookup key made of the Java method name, a dot and the JNI signature. _members
            // resolves and caches the method ID from it.
            const string __id = "internalUpdateRenderPassData.(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((renderPassDataToUpdate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassDataToUpdate).Handle);
            __args [1] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
            __args [2] = new JniArgumentValue ((resamplingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resamplingMode).Handle);
            __args [3] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
            // The call dispatches virtually only when this object's runtime type is the bound
            // type. For a managed subclass it calls this Java class's implementation nonvirtually,
            // so an override that calls base reaches the Java code instead of looping back into
            // itself through n_InternalUpdateRenderPassData.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (renderPassDataToUpdate);
            GC.KeepAlive (dataSeries);
            GC.KeepAlive (resamplingMode);
            GC.KeepAlive (factory);
        }

        /// <summary>
        /// The empty connector registers no Java-to-managed callback, and sealed stops managed
        /// subclasses from overriding this method. Java's isOfValidType therefore always runs Java
        /// code.
        /// </summary>
        [global::Android.Runtime.Register ("isOfValidType", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z", "")]
        protected sealed override unsafe bool IsOfValidType (global::SciChart.Charting.Model.DataSeries.IDataSeries? dataSeries)
        {
            const string __id = "isOfValidType.(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
            // A nonvirtual call always runs this Java class's isOfValidType, whatever the object's
            // runtime type. The Java boolean comes back as bool.
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Static member table built from this Java class name and managed type. Every JNI call in
        /// this class resolves through it.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/XyyRenderableSeriesBase", typeof (XyyRenderableSeriesBase));
    }

    /// <summary>
    /// Concrete subclass the runtime can instantiate to wrap a Java object typed as the abstract
    /// base, since the abstract class itself cannot be created. It adds only the forward for the
    /// abstract internalDraw.
    /// </summary>
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/XyyRenderableSeriesBase", DoNotGenerateAcw=true)]
    internal class XyyRenderableSeriesBaseInvoker : global::SciChart.Charting.Visuals.RenderableSeries.XyyRenderableSeriesBase
    {
        /// <summary>
        /// Member table keyed to the invoker type. The new modifier hides the base's _members, so
        /// calls made on this level resolve against it.
        /// </summary>
        internal static new readonly JniPeerMembers _members =  new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/XyyRenderableSeriesBase", typeof (XyyRenderableSeriesBaseInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Because ThresholdType is the invoker type itself, a wrapper's runtime type always
        /// matches it. Inherited virtual calls such as InternalUpdateRenderPassData therefore
        /// dispatch virtually in Java and reach the Java object's real implementation.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime calls this with a handle to an existing Java object. No Java object is
        /// created.
        /// </summary>
        public XyyRenderableSeriesBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        [global::Android.Runtime.Register ("internalDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V", "GetInternalDraw_Lcom_scichart_drawing_common_IRenderContext2D_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Handler")]
        protected override unsafe void InternalDraw (global::SciChart.Drawing.Common.IRenderContext2D? renderContext, global::SciChart.Drawing.Common.IAssetManager2D? assetManager, global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? renderPassData)
        {
            const string __id = "internalDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((renderContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderContext).Handle);
            __args [1] = new JniArgumentValue ((assetManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assetManager).Handle);
            __args [2] = new JniArgumentValue ((renderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassData).Handle);
            // InvokeAbstractVoidMethod always dispatches virtually, because the Java method is
            // abstract and only the Java object's concrete class implements it.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            // The wrappers stay reachable until the Java call returns, so their references stay
            // valid throughout the draw.
            GC.KeepAlive (renderContext);
            GC.KeepAlive (assetManager);
            GC.KeepAlive (renderPassData);
        }

    }
}
