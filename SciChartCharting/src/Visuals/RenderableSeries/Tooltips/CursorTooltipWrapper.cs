/*
 * Wraps a Java tooltip class so .NET code on Android can use it. Each member forwards through JNI
 * to the Java object named by the class path in _members, and managed arguments are passed as
 * their Java handles. Construction creates the Java peer around another ISeriesTooltip, and calls
 * such as AttachTo, PlaceInto, Update and Detach then act on that Java instance. Virtual members
 * also have a static callback, so Java can reach a managed override: their n_ trampolines turn raw
 * JNI handles back into managed peers and dispatch to the override. Non-virtual members always run
 * the Java implementation directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
  /// <summary>
  /// The Register attribute maps this managed type to the Java class path. DoNotGenerateAcw stops
  /// the build from emitting a Java callable wrapper, because the Java class already exists.
  /// </summary>
  [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/CursorTooltipWrapper", DoNotGenerateAcw=true)]
  public class CursorTooltipWrapper : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip {
    /// <summary>
    /// Raw JNI handle of the Java class, read from the shared _members table rather than looked up
    /// again.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Hands the shared _members table to the base Java.Lang.Object code, so method lookups resolve
    /// against this Java class.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType report the Java class and managed type this binding stands
    /// for. The base peer code uses them to tell when it is dealing with a managed subclass rather
    /// than this class itself.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The runtime uses this constructor to wrap a Java object that already exists. The transfer
    /// argument says whether this wrapper takes over the passed JNI reference.
    /// </summary>
    protected CursorTooltipWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Creates a new Java instance around tooltip. A null tooltip reaches the Java constructor as
    /// null.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;)V", "")]
    public unsafe CursorTooltipWrapper (global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip? tooltip) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;)V";

      // A non-zero Handle means a Java peer is already bound, for example by the runtime or by a
      // subclass path, so a second Java object must not be created.
      if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
        return;

      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((tooltip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltip).Handle);
      // Passing the runtime type instead of this class lets StartCreateInstance pick the Java
      // class that matches a managed subclass.
      var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
      // TransferLocalRef hands the new local reference to this wrapper. FinishCreateInstance must
      // come after SetHandle so it completes the construction begun above on the bound object.
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      // Only tooltip's handle went to Java, so this keeps the managed wrapper from being collected
      // before the JNI call has finished with it.
      GC.KeepAlive (tooltip);
    }

    /// <summary>
    /// Cached delegate for Java-to-managed calls of attachTo. It is built on first request and then
    /// reused.
    /// </summary>
    static Delegate? cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
    /// <summary>
    /// Named as the handler in AttachTo's Register attribute. The delegate it returns is what Java
    /// invokes when a managed subclass overrides AttachTo.
    /// </summary>
    static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
    {
      if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
        cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
      return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
    }

    /// <summary>
    /// Converts the raw JNI handles back into managed objects with DoNotTransfer, because Java
    /// still owns those references. It then calls AttachTo virtually so the managed override runs.
    /// </summary>
    static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
    {
      var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.CursorTooltipWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer)!;
      __this.AttachTo (services);
    }
#pragma warning restore 0169

    /// <summary>
    /// A null services is passed as Java null. InvokeVirtualVoidMethod calls Java virtually for
    /// this class but non-virtually from a managed subclass, so an override that calls base reaches
    /// Java's own attachTo instead of looping back into itself.
    /// </summary>
    [global::Android.Runtime.Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
    public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer? services)
    {
      const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      GC.KeepAlive (services);
    }

    /// <summary>
    /// Non-virtual and with no callback handler, so this class's Java clear always runs, even on a
    /// managed subclass.
    /// </summary>
    [global::Android.Runtime.Register ("clear", "()V", "")]
    public unsafe void Clear ()
    {
      const string __id = "clear.()V";
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// The series goes across as its handle, and Java's boolean result is returned unchanged.
    /// </summary>
    [global::Android.Runtime.Register ("containsHitRenderableSeries", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "")]
    public unsafe bool ContainsHitRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries renderableSeries)
    {
      const string __id = "containsHitRenderableSeries.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
      var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
      GC.KeepAlive (renderableSeries);
      return __rm;
    }

    /// <summary>
    /// Cached callback for detach, built and dispatched the same way as the attachTo callback but
    /// with no arguments to convert.
    /// </summary>
    static Delegate? cb_detach;
#pragma warning disable 0169
    static Delegate GetDetachHandler ()
    {
      if (cb_detach == null)
        cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
      return cb_detach;
    }

    static void n_Detach (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.CursorTooltipWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.Detach ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Virtual like AttachTo: a managed override is reachable from Java through GetDetachHandler,
    /// and a call to base still reaches the Java method.
    /// </summary>
    [global::Android.Runtime.Register ("detach", "()V", "GetDetachHandler")]
    public virtual unsafe void Detach ()
    {
      const string __id = "detach.()V";
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// Forwards straight to Java's invalidate with no arguments and no managed dispatch.
    /// </summary>
    [global::Android.Runtime.Register ("invalidate", "()V", "")]
    public unsafe void Invalidate ()
    {
      const string __id = "invalidate.()V";
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// Asks Java on every read; the state is not cached on the managed side.
    /// </summary>
    public unsafe bool IsAttached {
      [global::Android.Runtime.Register ("isAttached", "()Z", "GetIsAttachedHandler")]
      get {
        const string __id = "isAttached.()Z";
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        return __rm;
      }
    }

    /// <summary>
    /// The canvas is passed by handle and kept alive until Java's drawing call returns.
    /// </summary>
    [global::Android.Runtime.Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "")]
    public unsafe void OnDrawTooltipOverlay (global::Android.Graphics.Canvas? canvas)
    {
      const string __id = "onDrawTooltipOverlay.(Landroid/graphics/Canvas;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      GC.KeepAlive (canvas);
    }

    /// <summary>
    /// PlaceInto and RemoveFrom both pass the container by handle. Calling RemoveFrom with the
    /// container used in PlaceInto is left entirely to the Java side.
    /// </summary>
    [global::Android.Runtime.Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "")]
    public unsafe void PlaceInto (global::SciChart.Core.Framework.IViewContainer? viewContainer)
    {
      const string __id = "placeInto.(Lcom/scichart/core/framework/IViewContainer;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((viewContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      GC.KeepAlive (viewContainer);
    }

    [global::Android.Runtime.Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "")]
    public unsafe void RemoveFrom (global::SciChart.Core.Framework.IViewContainer? viewContainer)
    {
      const string __id = "removeFrom.(Lcom/scichart/core/framework/IViewContainer;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((viewContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      GC.KeepAlive (viewContainer);
    }

    /// <summary>
    /// Forwards directly to Java's requestLayout.
    /// </summary>
    [global::Android.Runtime.Register ("requestLayout", "()V", "")]
    public unsafe void RequestLayout ()
    {
      const string __id = "requestLayout.()V";
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// The three colour setters below share one pattern: a cached callback delegate, a trampoline
    /// that resolves the managed peer, and a virtual forwarding method.
    /// </summary>
    static Delegate? cb_setTooltipBackgroundColor_I;
#pragma warning disable 0169
    static Delegate GetSetTooltipBackgroundColor_IHandler ()
    {
      if (cb_setTooltipBackgroundColor_I == null)
        cb_setTooltipBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipBackgroundColor_I);
      return cb_setTooltipBackgroundColor_I;
    }

    /// <summary>
    /// The color int comes from Java as a plain value, so only the target object needs converting.
    /// </summary>
    static void n_SetTooltipBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
    {
      var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.CursorTooltipWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.SetTooltipBackgroundColor (color);
    }
#pragma warning restore 0169

    /// <summary>
    /// The color goes to Java as a raw 32-bit int with no conversion. It is not an object, so it
    /// needs no KeepAlive.
    /// </summary>
    [global::Android.Runtime.Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler")]
    public virtual unsafe void SetTooltipBackgroundColor (int color)
    {
      const string __id = "setTooltipBackgroundColor.(I)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (color);
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
    }

    static Delegate? cb_setTooltipStroke_I;
#pragma warning disable 0169
    static Delegate GetSetTooltipStroke_IHandler ()
    {
      if (cb_setTooltipStroke_I == null)
        cb_setTooltipStroke_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipStroke_I);
      return cb_setTooltipStroke_I;
    }

    static void n_SetTooltipStroke_I (IntPtr jnienv, IntPtr native__this, int color)
    {
      var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.CursorTooltipWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.SetTooltipStroke (color);
    }
#pragma warning restore 0169

    /// <summary>
    /// Same virtual dispatch as SetTooltipBackgroundColor, for the stroke color.
    /// </summary>
    [global::Android.Runtime.Register ("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler")]
    public virtual unsafe void SetTooltipStroke (int color)
    {
      const string __id = "setTooltipStroke.(I)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (color);
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
    }

    static Delegate? cb_setTooltipTextColor_I;
#pragma warning disable 0169
    static Delegate GetSetTooltipTextColor_IHandler ()
    {
      if (cb_setTooltipTextColor_I == null)
        cb_setTooltipTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipTextColor_I);
      return cb_setTooltipTextColor_I;
    }

    static void n_SetTooltipTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
    {
      var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.CursorTooltipWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.SetTooltipTextColor (color);
    }
#pragma warning restore 0169

    /// <summary>
    /// Same virtual dispatch again, for the text color.
    /// </summary>
    [global::Android.Runtime.Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler")]
    public virtual unsafe void SetTooltipTextColor (int color)
    {
      const string __id = "setTooltipTextColor.(I)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (color);
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
    }

    /// <summary>
    /// hitTestInfo is a class type, so its Handle is read directly without the cast the interface
    /// arguments need. interpolate is sent as a JNI boolean.
    /// </summary>
    [global::Android.Runtime.Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V", "")]
    public unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestInfo, bool interpolate)
    {
      const string __id = "update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [2];
      __args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : hitTestInfo.Handle);
      __args [1] = new JniArgumentValue (interpolate);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      GC.KeepAlive (hitTestInfo);
    }

    /// <summary>
    /// Both object arguments go across as handles, and both are kept alive until the Java call
    /// returns.
    /// </summary>
    [global::Android.Runtime.Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "")]
    public unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2? updateAction, global::Android.Graphics.PointF? xyCoordinate)
    {
      const string __id = "updateTooltip.(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [2];
      __args [0] = new JniArgumentValue ((updateAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateAction).Handle);
      __args [1] = new JniArgumentValue ((xyCoordinate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xyCoordinate).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      GC.KeepAlive (updateAction);
      GC.KeepAlive (xyCoordinate);
    }

    /// <summary>
    /// A null themeProvider reaches Java as null. This is non-virtual, so a managed subclass cannot
    /// intercept it from Java.
    /// </summary>
    [global::Android.Runtime.Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "")]
    public unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider? themeProvider)
    {
      const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      GC.KeepAlive (themeProvider);
    }

    /// <summary>
    /// Each read calls Java and wraps the returned local reference. TransferLocalRef hands that
    /// reference to GetObject, which reuses an existing managed peer for the same Java object or
    /// creates one.
    /// </summary>
    public unsafe global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries {
      [global::Android.Runtime.Register ("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", "GetGetRenderableSeriesHandler")]
      get {
        const string __id = "getRenderableSeries.()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    /// <summary>
    /// Same pattern as RenderableSeries: a fresh Java call on each read, with the local reference
    /// handed to GetObject.
    /// </summary>
    public unsafe global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo SeriesInfo {
      [global::Android.Runtime.Register ("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoHandler")]
      get {
        const string __id = "getSeriesInfo.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    /// <summary>
    /// Static table shared by every instance, keyed by the Java class path. It caches the method
    /// IDs resolved from the "name.signature" strings used by each member above.
    /// </summary>
    internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/CursorTooltipWrapper", typeof (CursorTooltipWrapper));
  }
}
