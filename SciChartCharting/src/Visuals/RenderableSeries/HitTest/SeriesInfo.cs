/*
 * Exposes a Java hit-test result object to .NET. Each data property reads or writes a Java
 * instance field by name and JNI type signature, and each method forwards a call to the Java
 * object through the shared peer-member table. The Java class is generic over a renderable series
 * type, and the public constructor passes the series on to the Java constructor. Clear and both
 * Update overloads can be overridden from either side: managed calls go through JNI virtual
 * dispatch, and Java calls reach managed overrides through lazily cached callback delegates.
 * Object references crossing the boundary are local JNI references that are either deleted in
 * finally blocks or handed to a wrapper that owns them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
  [global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo", DoNotGenerateAcw = true)]
  [global::Java.Interop.JavaTypeParameters(new[] {"T extends com.scichart.charting.visuals.renderableSeries.IRenderableSeries"})]
  public class SeriesInfo : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatable, global::SciChart.Core.Framework.ICleanable
  {

    [global::Android.Runtime.Register("dataSeriesIndex")]
    public int DataSeriesIndex
    {
      get
      {
        return _members.InstanceFields.GetInt32Value ("dataSeriesIndex.I", this);
      }
      set
      {
        _members.InstanceFields.SetValue ("dataSeriesIndex.I", this, value);
      }
    }

    [global::Android.Runtime.Register("dataSeriesType")]
    public global::SciChart.Charting.Model.DataSeries.DataSeriesType DataSeriesType
    {
      get
      {
        // TransferLocalRef gives the local reference returned by the field read to the wrapper,
        // which then owns it. A null Java field gives a null result.
        return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.DataSeriesType> (_members.InstanceFields.GetObjectValue ("dataSeriesType.Lcom/scichart/charting/model/dataSeries/DataSeriesType;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        // Makes a temporary local reference for the field store and deletes it in finally, so it
        // is released even when the store throws.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.InstanceFields.SetValue ("dataSeriesType.Lcom/scichart/charting/model/dataSeries/DataSeriesType;", this, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    // Java field isHit; the type code Z means boolean.
    [global::Android.Runtime.Register("isHit")]
    public bool IsHit
    {
      get
      {
        return _members.InstanceFields.GetBooleanValue ("isHit.Z", this);
      }
      set
      {
        _members.InstanceFields.SetValue ("isHit.Z", this, value);
      }
    }

    // Java boolean field isWithinDataBounds, read and written directly with no managed copy.
    [global::Android.Runtime.Register("isWithinDataBounds")]
    public bool IsWithinDataBounds
    {
      get
      {
        return _members.InstanceFields.GetBooleanValue ("isWithinDataBounds.Z", this);
      }
      set
      {
        _members.InstanceFields.SetValue ("isWithinDataBounds.Z", this, value);
      }
    }

    // Read and written as a raw int with type code I; no conversion to any colour type happens
    // here.
    [global::Android.Runtime.Register("seriesColor")]
    public int SeriesColor
    {
      get
      {
        return _members.InstanceFields.GetInt32Value ("seriesColor.I", this);
      }
      set
      {
        _members.InstanceFields.SetValue ("seriesColor.I", this, value);
      }
    }

    [global::Android.Runtime.Register("seriesName")]
    public string SeriesName
    {
      get
      {
        // JNIEnv.GetString copies the Java string into a .NET string and, under TransferLocalRef,
        // releases the local reference. A null field gives null.
        return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("seriesName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        // NewString builds a Java string from the .NET value. Its local reference is deleted in
        // finally once the field store has run.
        IntPtr native_value = JNIEnv.NewString (value);
        try {
          _members.InstanceFields.SetValue ("seriesName.Ljava/lang/String;", this, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    [global::Android.Runtime.Register("xyCoordinate")]
    public global::Android.Graphics.PointF XyCoordinate
    {
      get
      {
        return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("xyCoordinate.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        // Same pattern as the other object setters: a temporary local reference is created, stored
        // in the xyCoordinate field and deleted in finally.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.InstanceFields.SetValue ("xyCoordinate.Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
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
    // wrapper takes over the given reference.
    protected SeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {}


    [global::Android.Runtime.Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)V", "")]
    public unsafe SeriesInfo (global::Java.Lang.Object renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero Handle means a Java object is already bound to this instance, so no second Java
      // instance is created.
      if (Handle != IntPtr.Zero)
        return;

      // The series is passed as a local reference that the finally block deletes after
      // construction.
      IntPtr native_renderableSeries = JNIEnv.ToLocalJniHandle (renderableSeries);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_renderableSeries);
        // Construction runs in two steps. SetHandle binds the new Java object to this wrapper
        // before FinishCreateInstance runs the Java constructor with the series argument.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)V", GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)V", this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_renderableSeries);
        // Keeps the series wrapper from being collected before the Java constructor has used its
        // handle.
        GC.KeepAlive (renderableSeries);
      }
    }

    // Calls Java isVisible non-virtually; the value is fetched on every read.
    public unsafe bool IsVisible
    {
      [global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler")]
      get {
        const string __id = "isVisible.()Z";
        
        try {
          var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
          return __rm;
        } finally {
        }
      }
    }

    public unsafe global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries
    {
      // Calls Java getRenderableSeries non-virtually. The wrapper takes ownership of the returned
      // local reference, and a null result gives null.
      [global::Android.Runtime.Register ("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", "GetGetRenderableSeriesHandler")]
      get {
        const string __id = "getRenderableSeries.()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;";
        
        try {
          return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    // Returns the delegate that the runtime binds to Java clear so a managed override can be
    // reached. It is built on first request and cached in cb_clear.
    static Delegate GetClearHandler ()
    {
      if (cb_clear == null)
        cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
      return cb_clear;
    }

    // Entry point for calls from Java. It finds the managed peer without taking over the caller's
    // reference, then calls the virtual Clear so that any managed override runs.
    static void n_Clear (IntPtr jnienv, IntPtr native__this)
    {
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Clear ();
    }

    [global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
    public virtual unsafe void Clear ()
    {
      const string __id = "clear.()V";

      try {
        // Goes through the JNI virtual-call path for clear().
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    // Calls Java formatXCursorValue non-virtually. A null xValue crosses as a Java null, and the
    // wrapper takes ownership of the returned CharSequence reference.
    [global::Android.Runtime.Register ("formatXCursorValue", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "")]
    protected unsafe global::Java.Lang.ICharSequence FormatXCursorValueFormatted (global::Java.Lang.IComparable xValue)
    {
      const string __id = "formatXCursorValue.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((xValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValue).Handle);
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
      var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
      // Keeps xValue alive until the Java call has used its handle.
      GC.KeepAlive (xValue);
      return __rsval;
    }

    // String form of FormatXCursorValueFormatted. A null CharSequence stays null; otherwise
    // ToString copies its text into a .NET string.
    protected string FormatXCursorValue (global::Java.Lang.IComparable xValue)
    {
      var __rsval_jls = FormatXCursorValueFormatted (xValue);
      return __rsval_jls==null ? null : __rsval_jls.ToString ();
    }

    // Same flow as the X formatter, but calls Java formatYCursorValue with yValue.
    [global::Android.Runtime.Register ("formatYCursorValue", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "")]
    protected unsafe global::Java.Lang.ICharSequence FormatYCursorValueFormatted (global::Java.Lang.IComparable yValue)
    {
      const string __id = "formatYCursorValue.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((yValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValue).Handle);
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
      var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
      GC.KeepAlive (yValue);
      return __rsval;
    }

    // Returns null for a null CharSequence; otherwise returns its text as a .NET string.
    protected string FormatYCursorValue (global::Java.Lang.IComparable yValue)
    {
      var __rsval_jls = FormatYCursorValueFormatted (yValue);
      return __rsval_jls==null ? null : __rsval_jls.ToString ();
    }

    // Builds the callback for the parameterless Java update() once and caches it in cb_update.
    static Delegate GetUpdateHandler ()
    {
      if (cb_update == null)
        cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
      return cb_update;
    }

    // Dispatches a Java call to update() to the virtual managed Update, reaching any override.
    static void n_Update (IntPtr jnienv, IntPtr native__this)
    {
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Update ();
    }

    [global::Android.Runtime.Register ("update", "()V", "GetUpdateHandler")]
    public virtual unsafe void Update ()
    {
      const string __id = "update.()V";

      try {
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    // Callback for Java update(HitTestInfo, boolean). The delegate signature carries the JNI
    // environment, the target, the hitTestInfo reference and the flag.
    static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ZHandler ()
    {
      if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z == null)
        cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z);
      return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
    }

    // The interpolate flag arrives as a .NET bool. hitTestInfo is wrapped without taking its
    // reference, which still belongs to the Java caller.
    static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, bool interpolate)
    {
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
      __this.Update (hitTestInfo, interpolate);
    }

    [global::Android.Runtime.Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ZHandler")]
    public virtual unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo, bool interpolate)
    {
      const string __id = "update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [2];
      // A null hitTestInfo is passed as a Java null.
      __args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
      __args [1] = new JniArgumentValue (interpolate);
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      // Keeps hitTestInfo alive until the Java call has used its handle.
      GC.KeepAlive (hitTestInfo);
    }

    // Callback delegates, each filled on first request by its handler method and reused after
    // that.
    static Delegate cb_clear;
    static Delegate cb_update;
    static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
	// Static description of the Java class, shared by every instance. All field reads and writes,
	// method calls and construction in this type resolve through it using the name-and-signature
	// keys above.
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo", typeof (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo));
  }
}
