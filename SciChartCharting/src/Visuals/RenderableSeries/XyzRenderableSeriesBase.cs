/*
 * Managed Android binding for a Java abstract renderable-series base class built on
 * XyzRenderPassData, and each member forwards over JNI. Outbound calls turn managed arguments into
 * JNI handles, with null becoming a zero handle, and find Java methods through the static _members
 * table. Inbound calls from Java arrive at n_InternalUpdateRenderPassData, whose delegate is built
 * lazily and cached. XyzRenderableSeriesBaseInvoker gives the runtime a concrete type for wrapping
 * Java instances of the abstract class and forwards the abstract InternalDraw to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
    /// <summary>
    /// Register binds this type to the Java class of that name. DoNotGenerateAcw=true means the
    /// build emits no Java callable wrapper for this type, because the Java class is already
    /// present.
    /// </summary>
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/XyzRenderableSeriesBase", DoNotGenerateAcw=true)]
    public abstract class XyzRenderableSeriesBase : global::SciChart.Charting.Visuals.RenderableSeries.BaseRenderableSeries
    {
        /// <summary>
        /// Holds the callback delegate for internalUpdateRenderPassData. It is empty until the
        /// handler method first runs and is shared by all later registrations.
        /// </summary>
        static Delegate? cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
        /// <summary>
        /// Returns the JNI handle of this level's Java class from _members. The new modifier hides
        /// the inherited class_ref so that it reports this class, not the base.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the inherited JNI plumbing this level's member table, so methods are looked up on
        /// this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// These two values identify the Java class and managed type bound here. Java.Interop
        /// checks an object's runtime type against them to decide how virtual calls are sent.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used to wrap a Java object that already exists, with transfer deciding whether the
        /// wrapper owns the JNI reference. No Java construction happens here.
        /// </summary>
        protected XyzRenderableSeriesBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java object through the constructor matching this JNI signature. The base
        /// starts with a zero handle, which the body then sets.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/data/XyzRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V", "")]
        protected unsafe XyzRenderableSeriesBase (global::SciChart.Charting.Visuals.RenderableSeries.Data.XyzRenderPassData? currentRenderPassData, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProvider? hitProvider, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProvider? nearestPointProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If Handle is already set, a Java object was bound to this peer before the body ran,
            // as when Java-side construction activates it. The body then returns so that no second
            // Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/data/XyzRenderPassData;Lcom/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider;Lcom/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider;)V";
            // Stack space for the three constructor arguments, valid only during this call. Null
            // parameters are passed as IntPtr.Zero, which Java sees as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((currentRenderPassData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentRenderPassData).Handle);
            __args [1] = new JniArgumentValue ((hitProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitProvider).Handle);
            __args [2] = new JniArgumentValue ((nearestPointProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nearestPointProvider).Handle);
            // Allocation uses this.GetType(), so a managed subclass gets its own Java class.
            // SetHandle takes over the local reference before FinishCreateInstance runs the Java
            // constructor, so any callback from Java during construction can find this peer.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        /// <summary>
        /// The Register attribute on InternalUpdateRenderPassData names this method. The runtime
        /// calls it while registering natives for a managed subclass's Java wrapper, and it returns
        /// the cached delegate, creating it the first time.
        /// </summary>
        private static Delegate GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler ()
        {
            if (cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ == null)
                cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_);
            return cb_internalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_;
        }

        /// <summary>
        /// Java calls this when internalUpdateRenderPassData is invoked on an object whose managed
        /// type overrides it. Each raw handle is looked up as its managed peer, and the virtual
        /// call reaches that override.
        /// </summary>
        static void n_InternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderPassDataToUpdate, IntPtr native_dataSeries, IntPtr native_resamplingMode, IntPtr native_factory)
        {
            // The references are borrowed from the JNI frame, hence DoNotTransfer, and the
            // wrappers do not release them. The ! suppresses nullability warnings only.
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.XyzRenderableSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var renderPassDataToUpdate = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData> (native_renderPassDataToUpdate, JniHandleOwnership.DoNotTransfer)!;
            var dataSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.IDataSeries> (native_dataSeries, JniHandleOwnership.DoNotTransfer)!;
            var resamplingMode = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (native_resamplingMode, JniHandleOwnership.DoNotTransfer)!;
            var factory = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (native_factory, JniHandleOwnership.DoNotTransfer)!;
            __this.InternalUpdateRenderPassData (renderPassDataToUpdate, dataSeries, resamplingMode, factory);
        }

        /// <summary>
        /// The third Register argument names the handler above. This connects Java's method to
        /// managed overrides.
        /// </summary>
        [global::Android.Runtime.Register ("internalUpdateRenderPassData", "(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V", "GetInternalUpdateRenderPassData_Lcom_scichart_charting_visuals_renderableSeries_data_ISeriesRenderPassData_Lcom_scichart_charting_model_dataSeries_IDataSeries_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_numerics_pointresamplers_IPointResamplerFactory_Handler")]
        protected override unsafe void InternalUpdateRenderPassData (global::SciChart.Charting.Visuals.RenderableSeries.Data.ISeriesRenderPassData? renderPassDataToUpdate, global::SciChart.Charting.Model.DataSeries.IDataSeries? dataSeries, global::SciChart.Data.Numerics.ResamplingMode? resamplingMode, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory? factory)
        {
            // The key joins the Java method name and its JNI signature with a dot. _members looks
            // up the method ID from it and caches it.
            const string __id = "internalUpdateRenderPassData.(Lcom/scichart/charting/visuals/renderableSeries/data/ISeriesRenderPassData;Lcom/scichart/charting/model/dataSeries/IDataSeries;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/numerics/pointresamplers/IPointResamplerFactory;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((renderPassDataToUpdate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderPassDataToUpdate).Handle);
            __args [1] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
            __args [2] = new JniArgumentValue ((resamplingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resamplingMode).Handle);
            __args [3] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
            // The call is virtual only when the object's runtime type equals the bound type. For
            // managed subclasses this Java class's implementation is called nonvirtually, so an
            // override calling base runs Java's code rather than re-entering itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// With an empty connector no callback from Java to managed code exists, and sealed
        /// prevents managed overrides. isOfValidType always executes in Java.
        /// </summary>
        [global::Android.Runtime.Register ("isOfValidType", "(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z", "")]
        protected sealed override unsafe bool IsOfValidType (global::SciChart.Charting.Model.DataSeries.IDataSeries? dataSeries)
        {
            const string __id = "isOfValidType.(Lcom/scichart/charting/model/dataSeries/IDataSeries;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((dataSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSeries).Handle);
            // The nonvirtual call always runs this Java class's isOfValidType, regardless of the
            // object's runtime type, and returns its boolean result.
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Static member table built from this Java class name and managed type. All JNI calls in
        /// this class go through it.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/XyzRenderableSeriesBase", typeof (XyzRenderableSeriesBase));
    }

    /// <summary>
    /// Concrete type the runtime can create to wrap a Java object typed as this abstract class,
    /// which cannot itself be instantiated. It only adds the forward for the abstract internalDraw.
    /// </summary>
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/XyzRenderableSeriesBase", DoNotGenerateAcw=true)]
    internal class XyzRenderableSeriesBaseInvoker : global::SciChart.Charting.Visuals.RenderableSeries.XyzRenderableSeriesBase
    {
        /// <summary>
        /// Member table tied to the invoker type. The new modifier hides the base _members so that
        /// this level resolves through its own table.
        /// </summary>
        internal static new readonly JniPeerMembers _members =  new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/XyzRenderableSeriesBase", typeof (XyzRenderableSeriesBaseInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Since ThresholdType is the invoker type, an invoker's runtime type always matches it.
        /// Inherited calls such as InternalUpdateRenderPassData then dispatch virtually to the Java
        /// object's actual implementation.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Invoked by the runtime with a handle to an existing Java object, and creates no Java
        /// object.
        /// </summary>
        public XyzRenderableSeriesBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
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
            // An abstract call is always virtual, because only the Java object's concrete class
            // implements internalDraw.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            // KeepAlive holds the wrappers until the Java call returns, so their references stay
            // valid while drawing.
            GC.KeepAlive (renderContext);
            GC.KeepAlive (assetManager);
            GC.KeepAlive (renderPassData);
        }

    }
}
