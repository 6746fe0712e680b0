/*
 * Binds an abstract Java base for objects that supply hit-test series info and tooltips for a
 * renderable series, and that can be attached to and detached from a service container. A managed
 * subclass must implement RawSeriesInfoInternal, GetSeriesTooltipInternal and IsOfValidType, and
 * Java calls these through cached callback delegates. Each callback wraps the Java arguments
 * without taking their references and returns any object to Java as a new local reference. The
 * getters SeriesInfo, SeriesTooltip, GetSeriesTooltip and IsAttached call their Java methods
 * non-virtually. AttachTo and Detach use virtual dispatch and can be overridden from either side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
  [global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfoProviderBase", DoNotGenerateAcw = true)]
  [global::Java.Interop.JavaTypeParameters(new[] {"TRenderableSeries extends com.scichart.charting.visuals.renderableSeries.IRenderableSeries", "TSeriesInfo extends com.scichart.charting.visuals.renderableSeries.hitTest.SeriesInfo<? extends TRenderableSeries>"})]
  public abstract class SeriesInfoProviderBase : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider, global::SciChart.Core.Framework.IAttachable
  {

    // Creates the delegate for Java getSeriesInfoInternal on first request and caches it in
    // cb_getSeriesInfoInternal.
    static Delegate GetGetSeriesInfoInternalHandler ()
    {
      if (cb_getSeriesInfoInternal == null)
        cb_getSeriesInfoInternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesInfoInternal);
      return cb_getSeriesInfoInternal;
    }

    // Java's getSeriesInfoInternal lands here. The value from the managed override is turned into
    // a fresh local reference for Java; a null value gives a null reference.
    static IntPtr n_GetSeriesInfoInternal (IntPtr jnienv, IntPtr native__this)
    {
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.RawSeriesInfoInternal);
    }

    // Abstract hook returning the series info as a plain Java object. A subclass must supply it,
    // and Java reaches it as getSeriesInfoInternal.
    protected abstract global::Java.Lang.Object RawSeriesInfoInternal
    {
      [global::Android.Runtime.Register ("getSeriesInfoInternal", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoInternalHandler")]
      get;
    }

    // Calls Java getSeriesInfo non-virtually and wraps the result as SeriesInfo, taking ownership
    // of the returned local reference.
    public unsafe global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo SeriesInfo
    {
      [global::Android.Runtime.Register ("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoHandler")]
      get {
        const string __id = "getSeriesInfo.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;";
        
        try {
          return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    // Non-virtual call to the parameterless Java getSeriesTooltip. A null result gives null.
    public unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip SeriesTooltip
    {
      [global::Android.Runtime.Register ("getSeriesTooltip", "()Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipHandler")]
      get {
        const string __id = "getSeriesTooltip.()Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
        
        try {
          return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    // Creates and caches the callback that lets Java attachTo reach a managed AttachTo override.
    static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
    {
      if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
        cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
      return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
    }

    // Wraps the services container without taking its reference, then calls the virtual AttachTo.
    static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
    {
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
      __this.AttachTo (services);
    }

    [global::Android.Runtime.Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
    public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
    {
      const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      // A null services container crosses as a Java null.
      __args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
      // Goes through the JNI virtual-call path for attachTo, so a subclass's Java or managed
      // attach logic runs.
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
    }

    // Creates and caches the callback for Java detach().
    static Delegate GetDetachHandler ()
    {
      if (cb_detach == null)
        cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
      return cb_detach;
    }

    // Resolves the managed peer of the Java object and calls the virtual Detach, which reaches any
    // override.
    static void n_Detach (IntPtr jnienv, IntPtr native__this)
    {
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Detach ();
    }

    [global::Android.Runtime.Register ("detach", "()V", "GetDetachHandler")]
    public virtual unsafe void Detach ()
    {
      const string __id = "detach.()V";

      try {
        // Goes through the JNI virtual-call path for detach().
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    // Overload of getSeriesTooltip that takes modifierType, a Java Class, passed as a Java null
    // when it is null. Because it is called non-virtually, it is not one of the hooks a subclass
    // overrides.
    [global::Android.Runtime.Register ("getSeriesTooltip", "(Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "")]
    public unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip GetSeriesTooltip (global::Java.Lang.Class modifierType)
    {
      const string __id = "getSeriesTooltip.(Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
      return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Creates and caches the callback for Java getSeriesTooltipInternal, whose delegate takes the
    // environment, the target and three object references.
    static Delegate GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_Handler ()
    {
      if (cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_ == null)
        cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_);
      return cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_;
    }

    // Wraps context, seriesInfo and modifierType without taking their references. seriesInfo is
    // passed on as a plain Java.Lang.Object, not as a SeriesInfo wrapper.
    static IntPtr n_GetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_seriesInfo, IntPtr native_modifierType)
    {
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
      global::Java.Lang.Object seriesInfo = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_seriesInfo, JniHandleOwnership.DoNotTransfer);
      global::Java.Lang.Class modifierType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modifierType, JniHandleOwnership.DoNotTransfer);
      // The tooltip from the managed implementation goes back to Java as a new local reference; a
      // null tooltip gives a null reference.
      return JNIEnv.ToLocalJniHandle (__this.GetSeriesTooltipInternal (context, seriesInfo, modifierType));
    }

    // Abstract hook that builds a tooltip from the given context, series info and modifierType.
    [global::Android.Runtime.Register ("getSeriesTooltipInternal", "(Landroid/content/Context;Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_Handler")]
    protected abstract global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip GetSeriesTooltipInternal (global::Android.Content.Context context, global::Java.Lang.Object seriesInfo, global::Java.Lang.Class modifierType);

    // Creates and caches the callback for Java isOfValidType.
    static Delegate GetIsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler ()
    {
      if (cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
        cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_);
      return cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
    }

    // Wraps the series without taking its reference and returns the managed answer to Java as a
    // boolean.
    static bool n_IsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
    {
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (native_renderableSeries, JniHandleOwnership.DoNotTransfer);
      return __this.IsOfValidType (renderableSeries);
    }

    // Abstract check that Java calls as isOfValidType with a renderable series; the subclass
    // decides which series it accepts.
    [global::Android.Runtime.Register ("isOfValidType", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "GetIsOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
    protected abstract bool IsOfValidType (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries renderableSeries);

    // Protected access to the Java field renderableSeries. Reads wrap the field's current
    // reference, and writes store a temporary local reference that is deleted in finally.
    [global::Android.Runtime.Register ("renderableSeries")]
    protected global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries
    {
      get {
        return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries>(_members.InstanceFields.GetObjectValue ("renderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.InstanceFields.SetValue ("renderableSeries.Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", this, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    // JNI handle of the Java class, taken from the shared peer-member table.
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    // This and the two threshold members below give the Java.Lang.Object base this class's peer
    // members, Java class handle and managed type.
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    // Used by the runtime to wrap a Java object that already exists. transfer says whether the
    // wrapper takes over the reference.
    protected SeriesInfoProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe SeriesInfoProviderBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero Handle means a Java object is already bound to this instance, so nothing more is
      // created.
      if (Handle != IntPtr.Zero)
        return;

      // Uses the no-argument Java constructor. GetType() lets a managed subclass get a Java object
      // of its own type, and SetHandle binds that object before FinishCreateInstance completes
      // construction.
      var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    // Calls Java isAttached non-virtually, so the value comes from the Java object on every read.
    public unsafe bool IsAttached
    {
      [global::Android.Runtime.Register ("isAttached", "()Z", "GetIsAttachedHandler")]
      get {
        const string __id = "isAttached.()Z";
        
        try {
          var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
          return __rm;
        } finally {
        }
      }
    }

    // Callback delegates, each filled on first request by its handler method and then reused.
    static Delegate cb_getSeriesInfoInternal;
    static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
    static Delegate cb_detach;
    static Delegate cb_getSeriesTooltipInternal_Landroid_content_Context_Lcom_scichart_charting_visuals_renderableSeries_hitTest_SeriesInfo_Ljava_lang_Class_;
    static Delegate cb_isOfValidType_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
	// Static description of the Java class, shared by all instances. Every field access, method
	// call and constructor in this type resolves through it.
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfoProviderBase", typeof (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfoProviderBase));
  }
}
