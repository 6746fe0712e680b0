/*
 * Wraps a Java axis class for managed code over JNI, so every member here crosses into Java rather
 * than computing anything itself. Each method packs its arguments into a stack-allocated
 * JniArgumentValue array in the order the Java signature lists them. It then invokes the Java
 * member through the shared _members table, using a "name.signature" key, and wraps any returned
 * handle as a managed peer. Members that are virtual in C# use virtual Java dispatch and name a
 * static handler factory in their Register attribute, which the runtime uses to route Java calls
 * into managed overrides; every other member calls Java nonvirtually. Field accessors read and
 * write Java instance fields directly, and the constructor builds the Java object only when no
 * peer handle is attached yet.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using SciChart.Charting;
using SciChart.Charting.LayoutManagers;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Themes;
using SciChart.Charting.Utility;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes.RangeCalculators;
using SciChart.Charting.Visuals.Rendering;
using SciChart.Core;
using SciChart.Core.Framework;
using SciChart.Data.Model;
using SciChart.Drawing.Common;
using System;
using System.Collections.Generic;
using Object = Java.Lang.Object;
using IComparable = Java.Lang.IComparable;

namespace SciChart.Charting.Visuals.Axes
{
  /// <summary>
  /// The Register name ties this managed type to its Java class, and DoNotGenerateAcw means no Java
  /// callable wrapper is produced for AxisBase itself. The Java class is generic over a Comparable
  /// type, which managed code sees as Java.Lang.IComparable through the using alias, not
  /// System.IComparable. For that reason, values passed to formatting and hit testing must be Java
  /// objects.
  /// </summary>
  [Register("com/scichart/charting/visuals/axes/AxisBase", DoNotGenerateAcw = true)]
  [JavaTypeParameters(new string[] {"T extends java.lang.Comparable<T>"})]
  public abstract class AxisBase : AxisCore, ISciChartSurfaceProvider, IJavaObject, global::System.IDisposable, IAxis, ILayoutable, IAxisCore, IThemeable, SciChart.Core.IServiceProvider, IAttachable, IInvalidatableElement, ISuspendable, IAxisGridLinesDrawable, IRenderSurfaceChangedListener, IUpdatable, IContextProvider, IHitTestable, IDrawable
  {
    // Registered against the Java constant DEFAULT_AXIS_ID. As a C# const its text is compiled
    // into each caller, so a change here reaches callers only after they are rebuilt.
    [Register("DEFAULT_AXIS_ID")]
    public const string DefaultAxisId = "DefaultAxisId";
    // One peer-members table for this Java class, keyed by the Java class path; it resolves and
    // caches field and method IDs from the "name.signature" strings used throughout. Declared new
    // to hide AxisCore's table, so lookups made here resolve against AxisBase's Java class rather
    // than the base class.
    internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/axes/AxisBase", typeof (AxisBase));
    // Delegate caches, one per overridable Java method. Each stays null until its handler factory
    // first runs and is then reused for every later Java-to-managed call, so each wrapper is
    // normally built once per process.
    private static Delegate cb_getAxisInfoProvider;
    private static Delegate cb_setAxisInfoProvider_Lcom_scichart_charting_visuals_axes_IAxisInfoProvider_;
    private static Delegate cb_isCategoryAxis;
    private static Delegate cb_calculateAxisOffset;
    private static Delegate cb_calculateAxisViewportDimension;
    private static Delegate cb_createCoordinateCalculator_Lcom_scichart_charting_visuals_axes_AxisParams_DD;
    private static Delegate cb_createInteractivityHelper_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
    private static Delegate cb_formatCursorText_Ljava_lang_Comparable_;
    private static Delegate cb_formatText_Ljava_lang_Comparable_;
    private static Delegate cb_getDataRange_Z;
    private static Delegate cb_hitTest_Ljava_lang_Comparable_;
    private static Delegate cb_invalidateElement_Z;
    private static Delegate cb_layoutArea_IIII;
    private static Delegate cb_onRenderSurfaceChanged;
    private static Delegate cb_onSizeChanged_IIII;
    private static Delegate cb_onUpdateMeasure;
    private static Delegate cb_updateAxisParams_Lcom_scichart_charting_visuals_axes_AxisParams_;
    private static Delegate cb_updateCore_Lcom_scichart_charting_visuals_rendering_RenderPassState_;

    // Reads and writes the Java instance field of this name directly, without going through any
    // Java getter or setter. Subclasses use these protected accessors to reach the underlying
    // property objects themselves.
    [Register("autoFitMarginLabelsProperty")]
    protected SmartPropertyBoolean AutoFitMarginLabelsProperty
    {
      get
      {
        // The field read yields a local reference; TransferLocalRef hands it to the managed
        // wrapper, which takes over releasing it, so no explicit DeleteLocalRef is needed in the
        // getter.
        return Object.GetObject<SmartPropertyBoolean>(AxisBase._members.InstanceFields.GetObjectValue("autoFitMarginLabelsProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        // Creates a temporary local reference to the value so the field can be assigned through a
        // JniObjectReference.
        IntPtr native_value = JNIEnv.ToLocalJniHandle((IJavaObject) value);
        try
        {
          // The Java field keeps its own reference to the object, so the temporary local reference
          // is not needed once this call returns.
          AxisBase._members.InstanceFields.SetValue("autoFitMarginLabelsProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference(native_value));
        }
        finally
        {
          // Runs even when SetValue throws, so the temporary reference is released on every path;
          // without it, repeated sets inside one native frame would keep filling the JNI
          // local-reference table until that frame returned.
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    // Same direct field-access pattern as AutoFitMarginLabelsProperty, typed as the general
    // SmartProperty. The descriptor after the dot must match the Java field's declared type
    // exactly, or the field lookup fails at run time.
    [Register("axisTickLabelStyleProperty")]
    protected SmartProperty AxisTickLabelStyleProperty
    {
      get
      {
        return Object.GetObject<SmartProperty>(AxisBase._members.InstanceFields.GetObjectValue("axisTickLabelStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        IntPtr native_value = JNIEnv.ToLocalJniHandle((IJavaObject) value);
        try
        {
          AxisBase._members.InstanceFields.SetValue("axisTickLabelStyleProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference(native_value));
        }
        finally
        {
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    // The field holds a SmartPropertyInteger object, not an int, so it goes through object get and
    // set with the same local-reference handling rather than a primitive accessor.
    [Register("axisTitleGravityProperty")]
    protected SmartPropertyInteger AxisTitleGravityProperty
    {
      get
      {
        return Object.GetObject<SmartPropertyInteger>(AxisBase._members.InstanceFields.GetObjectValue("axisTitleGravityProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        IntPtr native_value = JNIEnv.ToLocalJniHandle((IJavaObject) value);
        try
        {
          AxisBase._members.InstanceFields.SetValue("axisTitleGravityProperty.Lcom/scichart/core/framework/SmartPropertyInteger;", this, new JniObjectReference(native_value));
        }
        finally
        {
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    // Same object-field pattern; the getter and setter must use the identical name and descriptor
    // so both resolve to the same Java field.
    [Register("axisTitleOrientationProperty")]
    protected SmartProperty AxisTitleOrientationProperty
    {
      get
      {
        return Object.GetObject<SmartProperty>(AxisBase._members.InstanceFields.GetObjectValue("axisTitleOrientationProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        IntPtr native_value = JNIEnv.ToLocalJniHandle((IJavaObject) value);
        try
        {
          AxisBase._members.InstanceFields.SetValue("axisTitleOrientationProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference(native_value));
        }
        finally
        {
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    // Same object-field pattern as the title orientation field, over the placement property
    // object.
    [Register("axisTitlePlacementProperty")]
    protected SmartProperty AxisTitlePlacementProperty
    {
      get
      {
        return Object.GetObject<SmartProperty>(AxisBase._members.InstanceFields.GetObjectValue("axisTitlePlacementProperty.Lcom/scichart/core/framework/SmartProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        IntPtr native_value = JNIEnv.ToLocalJniHandle((IJavaObject) value);
        try
        {
          AxisBase._members.InstanceFields.SetValue("axisTitlePlacementProperty.Lcom/scichart/core/framework/SmartProperty;", this, new JniObjectReference(native_value));
        }
        finally
        {
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    // Boolean-valued property object held in an object field, accessed with the same
    // create-then-release handling in the setter.
    [Register("isLabelCullingEnabledProperty")]
    protected SmartPropertyBoolean IsLabelCullingEnabledProperty
    {
      get
      {
        return Object.GetObject<SmartPropertyBoolean>(AxisBase._members.InstanceFields.GetObjectValue("isLabelCullingEnabledProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        IntPtr native_value = JNIEnv.ToLocalJniHandle((IJavaObject) value);
        try
        {
          AxisBase._members.InstanceFields.SetValue("isLabelCullingEnabledProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference(native_value));
        }
        finally
        {
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    // Same pattern as IsLabelCullingEnabledProperty, over the primary-axis property object.
    [Register("isPrimaryAxisProperty")]
    protected SmartPropertyBoolean IsPrimaryAxisProperty
    {
      get
      {
        return Object.GetObject<SmartPropertyBoolean>(AxisBase._members.InstanceFields.GetObjectValue("isPrimaryAxisProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set
      {
        IntPtr native_value = JNIEnv.ToLocalJniHandle((IJavaObject) value);
        try
        {
          AxisBase._members.InstanceFields.SetValue("isPrimaryAxisProperty.Lcom/scichart/core/framework/SmartPropertyBoolean;", this, new JniObjectReference(native_value));
        }
        finally
        {
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    // A plain Java boolean field (descriptor Z). Primitives travel by value, so unlike the object
    // fields above no local reference is created or released.
    [Register("isProvidersDirty")]
    protected bool IsProvidersDirty
    {
      get
      {
        // Reads the field's current value straight from the Java object on each access; nothing is
        // cached on the managed side.
        return AxisBase._members.InstanceFields.GetBooleanValue("isProvidersDirty.Z", this);
      }
      set
      {
        AxisBase._members.InstanceFields.SetValue("isProvidersDirty.Z", this, value);
      }
    }

    // Same primitive-field access as IsProvidersDirty. A write goes straight into the Java
    // object's field and calls no Java method.
    [Register("isRenderersDirty")]
    protected bool IsRenderersDirty
    {
      get
      {
        return AxisBase._members.InstanceFields.GetBooleanValue("isRenderersDirty.Z", this);
      }
      set
      {
        AxisBase._members.InstanceFields.SetValue("isRenderersDirty.Z", this, value);
      }
    }

    // Reads the Java static field on every access and wraps whatever object it holds at that
    // moment.
    [Register("DEFAULT_AXIS_TICK_LABEL_STYLE")]
    public static AxisTickLabelStyle DefaultAxisTickLabelStyle
    {
      get
      {
        return Object.GetObject<AxisTickLabelStyle>(AxisBase._members.StaticFields.GetObjectValue("DEFAULT_AXIS_TICK_LABEL_STYLE.Lcom/scichart/charting/visuals/axes/AxisTickLabelStyle;").Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Handle of the Java class object that _members resolved, shared by every instance of this
    // type.
    internal static IntPtr class_ref
    {
      get
      {
        return AxisBase._members.JniPeerType.PeerReference.Handle;
      }
    }

    // Points the binding base at AxisBase's table, so member lookups made through this instance
    // use AxisBase's Java class.
    public override JniPeerMembers JniPeerMembers
    {
      get
      {
        return AxisBase._members;
      }
    }

    // ThresholdClass and ThresholdType report AxisBase's Java class and managed type from the same
    // table, so the binding base treats AxisBase, not AxisCore, as the bound type.
    protected override IntPtr ThresholdClass
    {
      get
      {
        return AxisBase._members.JniPeerType.PeerReference.Handle;
      }
    }

    protected override Type ThresholdType
    {
      get
      {
        return AxisBase._members.ManagedPeerType;
      }
    }

    // Used by the runtime to wrap an existing Java object. The ownership flag decides whether the
    // passed reference is taken over (TransferLocalRef) or left with its owner (DoNotTransfer).
    protected AxisBase(IntPtr javaReference, JniHandleOwnership transfer)
      : base(javaReference, transfer)
    {
    }

    // Creates a new Java axis from managed code. Either argument may be null, and a null argument
    // is passed to Java as a zero handle, which Java sees as null.
    [Register(".ctor", "(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", "")]
    protected unsafe AxisBase(IRange defaultNonZeroRange, IAxisModifierSurface axisModifierSurface)
      : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // The base call sets no handle, so a non-zero handle here means the runtime has already
      // attached this peer to an existing Java object. In that case a second Java object must not
      // be created.
      if (this.Handle != IntPtr.Zero)
        return;
      // Two argument slots, filled in the constructor descriptor's order: the range first, then
      // the modifier surface.
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(defaultNonZeroRange == null ? IntPtr.Zero : ((Object) defaultNonZeroRange).Handle);
      jniArgumentValuePtr[1] = new JniArgumentValue(axisModifierSurface == null ? IntPtr.Zero : ((Object) axisModifierSurface).Handle);
      // Allocates the Java object. Passing GetType() lets a managed subclass get its own matching
      // Java class rather than plain AxisBase.
      JniObjectReference objectReference = AxisBase._members.InstanceMethods.StartCreateInstance("(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this.GetType(), jniArgumentValuePtr);
      // Binds the new Java object to this peer before the Java constructor runs, so callbacks Java
      // makes from inside that constructor can find this managed object.
      this.SetHandle(objectReference.Handle, JniHandleOwnership.TransferLocalRef);
      // Runs the Java constructor with the same argument array, which is still valid because it
      // lives on this method's stack.
      AxisBase._members.InstanceMethods.FinishCreateInstance("(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this, jniArgumentValuePtr);
    }

    // Connector for the AxisInfoProvider getter. Java calls the delegate with the JNI environment
    // and a handle to this object, and the lambda finds the managed peer without taking over that
    // handle. It then reads the virtual property, so a managed override runs, and returns a new
    // local reference to the result.
    private static Delegate GetGetAxisInfoProviderHandler()
    {
      // The null check builds the delegate only on first use; every later request returns the
      // cached instance.
      if (AxisBase.cb_getAxisInfoProvider == null)
        AxisBase.cb_getAxisInfoProvider = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) ((jnienv, native__this) => JNIEnv.ToLocalJniHandle((IJavaObject) Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AxisInfoProvider)));
      return AxisBase.cb_getAxisInfoProvider;
    }

    // Setter connector. It wraps the incoming provider handle as a managed peer without taking
    // ownership, then assigns it through the virtual setter, so a managed subclass sees
    // assignments made from Java.
    private static Delegate GetSetAxisInfoProvider_Lcom_scichart_charting_visuals_axes_IAxisInfoProvider_Handler()
    {
      if (AxisBase.cb_setAxisInfoProvider_Lcom_scichart_charting_visuals_axes_IAxisInfoProvider_ == null)
        AxisBase.cb_setAxisInfoProvider_Lcom_scichart_charting_visuals_axes_IAxisInfoProvider_ = (Delegate) JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) ((jnienv, native__this, native_axisInfoProvider) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AxisInfoProvider = Object.GetObject<IAxisInfoProvider>(native_axisInfoProvider, JniHandleOwnership.DoNotTransfer)));
      return AxisBase.cb_setAxisInfoProvider_Lcom_scichart_charting_visuals_axes_IAxisInfoProvider_;
    }

    // Connector for IsCategoryAxis; the boolean goes back to Java as is, with no handle
    // conversion.
    private static Delegate GetIsCategoryAxisHandler()
    {
      if (AxisBase.cb_isCategoryAxis == null)
        AxisBase.cb_isCategoryAxis = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) ((jnienv, native__this) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCategoryAxis));
      return AxisBase.cb_isCategoryAxis;
    }

    // Connector for CalculateAxisOffset; the managed int is returned straight to Java.
    private static Delegate GetCalculateAxisOffsetHandler()
    {
      if (AxisBase.cb_calculateAxisOffset == null)
        AxisBase.cb_calculateAxisOffset = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) ((jnienv, native__this) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CalculateAxisOffset()));
      return AxisBase.cb_calculateAxisOffset;
    }

    // Protected and virtual on both sides: a managed subclass can supply the offset, and the base
    // body has Java compute it through virtual dispatch.
    [Register("calculateAxisOffset", "()I", "GetCalculateAxisOffsetHandler")]
    protected virtual unsafe int CalculateAxisOffset()
    {
      return AxisBase._members.InstanceMethods.InvokeVirtualInt32Method("calculateAxisOffset.()I", this, (JniArgumentValue*) null);
    }

    // Connector for CalculateAxisViewportDimension, the same shape as the offset connector with an
    // int result.
    private static Delegate GetCalculateAxisViewportDimensionHandler()
    {
      if (AxisBase.cb_calculateAxisViewportDimension == null)
        AxisBase.cb_calculateAxisViewportDimension = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) ((jnienv, native__this) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CalculateAxisViewportDimension()));
      return AxisBase.cb_calculateAxisViewportDimension;
    }

    // Overridable hook for the viewport dimension; the base body asks Java for it virtually, and
    // the result is returned without conversion.
    [Register("calculateAxisViewportDimension", "()I", "GetCalculateAxisViewportDimensionHandler")]
    protected virtual unsafe int CalculateAxisViewportDimension()
    {
      return AxisBase._members.InstanceMethods.InvokeVirtualInt32Method("calculateAxisViewportDimension.()I", this, (JniArgumentValue*) null);
    }

    // Connector for CreateCoordinateCalculator. It points at the named static method below instead
    // of an inline lambda, and its Func type lists the JNI environment, this, the params handle,
    // the two doubles and the returned handle.
    private static Delegate GetCreateCoordinateCalculator_Lcom_scichart_charting_visuals_axes_AxisParams_DDHandler()
    {
      if (AxisBase.cb_createCoordinateCalculator_Lcom_scichart_charting_visuals_axes_AxisParams_DD == null)
        AxisBase.cb_createCoordinateCalculator_Lcom_scichart_charting_visuals_axes_AxisParams_DD = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, double, double, IntPtr>) AxisBase.n_CreateCoordinateCalculator_Lcom_scichart_charting_visuals_axes_AxisParams_DD);
      return AxisBase.cb_createCoordinateCalculator_Lcom_scichart_charting_visuals_axes_AxisParams_DD;
    }

    // Entry point Java calls. The two doubles arrive as plain values, while the object arguments
    // arrive as handles that must be wrapped before managed code can use them.
    private static IntPtr n_CreateCoordinateCalculator_Lcom_scichart_charting_visuals_axes_AxisParams_DD(IntPtr jnienv, IntPtr native__this, IntPtr native_axisParams, double visibleRangeMin, double visibleRangeMax)
    {
      // DoNotTransfer, because these handles belong to the calling JNI frame and the wrappers must
      // not release them.
      AxisBase objectOfType = Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      AxisParams genericTypeInstance = Object.GetObject<AxisParams>(native_axisParams, JniHandleOwnership.DoNotTransfer);
      // Calls the virtual method so a subclass override builds the calculator. The result goes
      // back as a new local reference, which is freed when control returns to Java.
      return JNIEnv.ToLocalJniHandle((IJavaObject) objectOfType.CreateCoordinateCalculator(genericTypeInstance, visibleRangeMin, visibleRangeMax));
    }

    // Protected overridable factory that receives the axis parameters and the visible range as two
    // doubles. CreateCoordinateCalculatorFrom near the end of the class is the sealed,
    // range-object form.
    [Register("createCoordinateCalculator", "(Lcom/scichart/charting/visuals/axes/AxisParams;DD)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "GetCreateCoordinateCalculator_Lcom_scichart_charting_visuals_axes_AxisParams_DDHandler")]
    protected virtual unsafe ICoordinateCalculator CreateCoordinateCalculator(AxisParams axisParams, double visibleRangeMin, double visibleRangeMax)
    {
      // Three slots in descriptor order (AxisParams;DD). For a visible range from 0 to 100, slot 0
      // holds the params handle, slot 1 holds 0.0 and slot 2 holds 100.0.
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[3];
      *jniArgumentValuePtr = new JniArgumentValue(axisParams == null ? IntPtr.Zero : axisParams.Handle);
      jniArgumentValuePtr[1] = new JniArgumentValue(visibleRangeMin);
      jniArgumentValuePtr[2] = new JniArgumentValue(visibleRangeMax);
      // Java's result is wrapped with TransferLocalRef, so the wrapper consumes the returned local
      // reference.
      return Object.GetObject<ICoordinateCalculator>(AxisBase._members.InstanceMethods.InvokeVirtualObjectMethod("createCoordinateCalculator.(Lcom/scichart/charting/visuals/axes/AxisParams;DD)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, jniArgumentValuePtr).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Connector for CreateInteractivityHelper. It wraps the calculator argument without ownership,
    // calls the managed override, and returns a fresh local reference to the helper it produces.
    private static Delegate GetCreateInteractivityHelper_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler()
    {
      if (AxisBase.cb_createInteractivityHelper_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
        AxisBase.cb_createInteractivityHelper_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) ((jnienv, native__this, native_currentCoordinateCalculator) => JNIEnv.ToLocalJniHandle((IJavaObject) Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateInteractivityHelper(Object.GetObject<ICoordinateCalculator>(native_currentCoordinateCalculator, JniHandleOwnership.DoNotTransfer)))));
      return AxisBase.cb_createInteractivityHelper_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
    }

    // Overridable factory for the interactivity helper, given the current coordinate calculator.
    [Register("createInteractivityHelper", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)Lcom/scichart/charting/visuals/axes/IAxisInteractivityHelper;", "GetCreateInteractivityHelper_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
    protected virtual unsafe IAxisInteractivityHelper CreateInteractivityHelper(ICoordinateCalculator currentCoordinateCalculator)
    {
      // One slot; a null calculator travels as a zero handle, which Java receives as null.
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(currentCoordinateCalculator == null ? IntPtr.Zero : ((Object) currentCoordinateCalculator).Handle);
      return Object.GetObject<IAxisInteractivityHelper>(AxisBase._members.InstanceMethods.InvokeVirtualObjectMethod("createInteractivityHelper.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)Lcom/scichart/charting/visuals/axes/IAxisInteractivityHelper;", this, jniArgumentValuePtr).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Connector for formatCursorText. It calls FormatCursorTextFormatted, the ICharSequence form,
    // then turns the result back into a JNI handle with CharSequence.ToLocalJniHandle, since Java
    // expects a CharSequence.
    private static Delegate GetFormatCursorText_Ljava_lang_Comparable_Handler()
    {
      if (AxisBase.cb_formatCursorText_Ljava_lang_Comparable_ == null)
        AxisBase.cb_formatCursorText_Ljava_lang_Comparable_ = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) ((jnienv, native__this, native_value) => CharSequence.ToLocalJniHandle((Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FormatCursorTextFormatted(Object.GetObject<IComparable>(native_value, JniHandleOwnership.DoNotTransfer))))));
      return AxisBase.cb_formatCursorText_Ljava_lang_Comparable_;
    }

    // Registered under Java's formatCursorText. The Formatted suffix on the managed name lets the
    // string-returning FormatCursorText sit beside it.
    [Register("formatCursorText", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorText_Ljava_lang_Comparable_Handler")]
    public virtual unsafe ICharSequence FormatCursorTextFormatted(IComparable value)
    {
      // The value must be a Java object, because it is cast to Java.Lang.Object to get its handle;
      // a null value reaches Java as null.
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object) value).Handle);
      return Object.GetObject<ICharSequence>(AxisBase._members.InstanceMethods.InvokeVirtualObjectMethod("formatCursorText.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", this, jniArgumentValuePtr).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Convenience form that returns a .NET string. A null result from Java stays null instead of
    // becoming empty text. Because it calls the virtual member, an override of
    // FormatCursorTextFormatted also changes what this returns.
    public string FormatCursorText(IComparable value)
    {
      ICharSequence featuredFormatted = this.FormatCursorTextFormatted(value);
      if (featuredFormatted == null)
        return (string) null;
      return featuredFormatted.ToString();
    }

    // Connector for formatText, built the same way as the cursor-text connector: wrap the value,
    // call the managed virtual member, convert the CharSequence back to a handle.
    private static Delegate GetFormatText_Ljava_lang_Comparable_Handler()
    {
      if (AxisBase.cb_formatText_Ljava_lang_Comparable_ == null)
        AxisBase.cb_formatText_Ljava_lang_Comparable_ = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) ((jnienv, native__this, native_value) => CharSequence.ToLocalJniHandle((Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FormatTextFormatted(Object.GetObject<IComparable>(native_value, JniHandleOwnership.DoNotTransfer))))));
      return AxisBase.cb_formatText_Ljava_lang_Comparable_;
    }

    // Overridable tick-label formatting hook returning a CharSequence; the base body asks Java to
    // format the value virtually.
    [Register("formatText", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatText_Ljava_lang_Comparable_Handler")]
    public virtual unsafe ICharSequence FormatTextFormatted(IComparable value)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object) value).Handle);
      return Object.GetObject<ICharSequence>(AxisBase._members.InstanceMethods.InvokeVirtualObjectMethod("formatText.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", this, jniArgumentValuePtr).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Same null-preserving conversion as FormatCursorText, applied to the tick-label formatter.
    public string FormatText(IComparable value)
    {
      ICharSequence dst = this.FormatTextFormatted(value);
      if (dst == null)
        return (string) null;
      return dst.ToString();
    }

    // Nonvirtual, and its Register attribute names no connector, so Java's calls to it never reach
    // managed code. The Rect is passed by reference, so any change Java makes to it is seen by the
    // caller, and the boolean result is returned unchanged.
    [Register("getBoundsRelativeTo", "(Landroid/graphics/Rect;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
    public unsafe bool GetBoundsRelativeTo(Rect bounds, IHitTestable hitTestable)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(bounds == null ? IntPtr.Zero : bounds.Handle);
      jniArgumentValuePtr[1] = new JniArgumentValue(hitTestable == null ? IntPtr.Zero : ((Object) hitTestable).Handle);
      return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("getBoundsRelativeTo.(Landroid/graphics/Rect;Lcom/scichart/core/framework/IHitTestable;)Z", this, jniArgumentValuePtr);
    }

    // RectF overload. Java picks the method from the descriptor, so the two overloads differ only
    // in Rect versus RectF inside the key string.
    [Register("getBoundsRelativeTo", "(Landroid/graphics/RectF;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
    public unsafe bool GetBoundsRelativeTo(RectF bounds, IHitTestable hitTestable)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(bounds == null ? IntPtr.Zero : bounds.Handle);
      jniArgumentValuePtr[1] = new JniArgumentValue(hitTestable == null ? IntPtr.Zero : ((Object) hitTestable).Handle);
      return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("getBoundsRelativeTo.(Landroid/graphics/RectF;Lcom/scichart/core/framework/IHitTestable;)Z", this, jniArgumentValuePtr);
    }

    // Connector for getDataRange(boolean): the Java boolean arrives as a C# bool, and the range
    // goes back as a new local reference.
    private static Delegate GetGetDataRange_ZHandler()
    {
      if (AxisBase.cb_getDataRange_Z == null)
        AxisBase.cb_getDataRange_Z = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>) ((jnienv, native__this, forceCacheUpdate) => JNIEnv.ToLocalJniHandle((IJavaObject) Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDataRange(forceCacheUpdate))));
      return AxisBase.cb_getDataRange_Z;
    }

    // Overrides AxisCore's member and stays virtual, with the flag passed as a Java Z. The
    // parameterless DataRange property further down calls a different Java overload,
    // getDataRange(), and does so nonvirtually.
    [Register("getDataRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetDataRange_ZHandler")]
    public override unsafe IRange GetDataRange(bool forceCacheUpdate)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(forceCacheUpdate);
      return Object.GetObject<IRange>(AxisBase._members.InstanceMethods.InvokeVirtualObjectMethod("getDataRange.(Z)Lcom/scichart/data/model/IRange;", this, jniArgumentValuePtr).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Sealed in C# and called nonvirtually, so neither a managed subclass nor a Java subclass
    // override changes which implementation runs for this call.
    [Register("getMaximumRange", "(Z)Lcom/scichart/data/model/IRange;", "")]
    public override sealed unsafe IRange GetMaximumRange(bool forceCacheUpdate)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(forceCacheUpdate);
      return Object.GetObject<IRange>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getMaximumRange.(Z)Lcom/scichart/data/model/IRange;", this, jniArgumentValuePtr).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Takes a managed dictionary of coordinate calculators keyed by string and converts it to a
    // Java Map for the call.
    [Register("getWindowedYRange", "(Ljava/util/Map;)Lcom/scichart/data/model/IRange;", "")]
    public unsafe IRange GetWindowedYRange(IDictionary<string, ICoordinateCalculator> xCoordCalcs)
    {
      // Builds a Java map from the dictionary and returns a local reference to it, which this
      // method must release.
      IntPtr native_xCoordCalcs = JavaDictionary<string, ICoordinateCalculator>.ToLocalJniHandle(xCoordCalcs);
      try
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(native_xCoordCalcs);
        JniObjectReference objectReference = AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getWindowedYRange.(Ljava/util/Map;)Lcom/scichart/data/model/IRange;", this, jniArgumentValuePtr);
        // The result is wrapped before the finally block runs, so only the map's temporary
        // reference is deleted, not the returned range.
        return Object.GetObject<IRange>(objectReference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        // Releases the temporary map reference whether the call returns normally or throws.
        JNIEnv.DeleteLocalRef(native_xCoordCalcs);
      }
    }

    // Connector for hitTest. It wraps the Java comparable without ownership, calls the managed
    // virtual member, and returns a new local reference to the AxisInfo.
    private static Delegate GetHitTest_Ljava_lang_Comparable_Handler()
    {
      if (AxisBase.cb_hitTest_Ljava_lang_Comparable_ == null)
        AxisBase.cb_hitTest_Ljava_lang_Comparable_ = (Delegate) JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) ((jnienv, native__this, native_value) => JNIEnv.ToLocalJniHandle((IJavaObject) Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HitTest(Object.GetObject<IComparable>(native_value, JniHandleOwnership.DoNotTransfer)))));
      return AxisBase.cb_hitTest_Ljava_lang_Comparable_;
    }

    // Virtual hit test on a data value. If Java returns null, the zero handle is wrapped as a null
    // AxisInfo.
    [Register("hitTest", "(Ljava/lang/Comparable;)Lcom/scichart/charting/visuals/axes/AxisInfo;", "GetHitTest_Ljava_lang_Comparable_Handler")]
    public virtual unsafe AxisInfo HitTest(IComparable value)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object) value).Handle);
      return Object.GetObject<AxisInfo>(AxisBase._members.InstanceMethods.InvokeVirtualObjectMethod("hitTest.(Ljava/lang/Comparable;)Lcom/scichart/charting/visuals/axes/AxisInfo;", this, jniArgumentValuePtr).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Connector for invalidateElement; it forwards the boolean flag to the managed override.
    private static Delegate GetInvalidateElement_ZHandler()
    {
      if (AxisBase.cb_invalidateElement_Z == null)
        AxisBase.cb_invalidateElement_Z = (Delegate) JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) ((jnienv, native__this, isAxisDirty) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvalidateElement(isAxisDirty)));
      return AxisBase.cb_invalidateElement_Z;
    }

    // Overrides the base member and dispatches virtually, so a Java-side subclass implementation
    // is still reached.
    [Register("invalidateElement", "(Z)V", "GetInvalidateElement_ZHandler")]
    public override unsafe void InvalidateElement(bool isAxisDirty)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(isAxisDirty);
      AxisBase._members.InstanceMethods.InvokeVirtualVoidMethod("invalidateElement.(Z)V", this, jniArgumentValuePtr);
    }

    // Nonvirtual point test on two floats, matching the (FF)Z descriptor.
    [Register("isPointWithinBounds", "(FF)Z", "")]
    public unsafe bool IsPointWithinBounds(float x, float y)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(x);
      jniArgumentValuePtr[1] = new JniArgumentValue(y);
      return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("isPointWithinBounds.(FF)Z", this, jniArgumentValuePtr);
    }

    // Adds an IHitTestable as a third slot after the two floats; a null one is passed as a Java
    // null.
    [Register("isPointWithinBounds", "(FFLcom/scichart/core/framework/IHitTestable;)Z", "")]
    public unsafe bool IsPointWithinBounds(float x, float y, IHitTestable hitTestable)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[3];
      *jniArgumentValuePtr = new JniArgumentValue(x);
      jniArgumentValuePtr[1] = new JniArgumentValue(y);
      jniArgumentValuePtr[2] = new JniArgumentValue(hitTestable == null ? IntPtr.Zero : ((Object) hitTestable).Handle);
      return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("isPointWithinBounds.(FFLcom/scichart/core/framework/IHitTestable;)Z", this, jniArgumentValuePtr);
    }

    // Connector for layoutArea: the four ints pass through unchanged to the managed override.
    private static Delegate GetLayoutArea_IIIIHandler()
    {
      if (AxisBase.cb_layoutArea_IIII == null)
        AxisBase.cb_layoutArea_IIII = (Delegate) JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>) ((jnienv, native__this, left, top, right, bottom) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LayoutArea(left, top, right, bottom)));
      return AxisBase.cb_layoutArea_IIII;
    }

    // Overridable layout entry that receives the four edges of the area.
    [Register("layoutArea", "(IIII)V", "GetLayoutArea_IIIIHandler")]
    public virtual unsafe void LayoutArea(int left, int top, int right, int bottom)
    {
      // Four slots in Java order left, top, right, bottom; LayoutArea(0, 0, 200, 50) fills slots 0
      // to 3 with 0, 0, 200, 50. JNI checks only types, so swapping two assignments would send the
      // wrong edges without any error.
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[4];
      *jniArgumentValuePtr = new JniArgumentValue(left);
      jniArgumentValuePtr[1] = new JniArgumentValue(top);
      jniArgumentValuePtr[2] = new JniArgumentValue(right);
      jniArgumentValuePtr[3] = new JniArgumentValue(bottom);
      AxisBase._members.InstanceMethods.InvokeVirtualVoidMethod("layoutArea.(IIII)V", this, jniArgumentValuePtr);
    }

    // Nonvirtual draw entry; null arguments are passed as Java nulls.
    [Register("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V", "")]
    public unsafe void OnDraw(IRenderContext2D renderContext, IAssetManager2D assetManager)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(renderContext == null ? IntPtr.Zero : ((Object) renderContext).Handle);
      jniArgumentValuePtr[1] = new JniArgumentValue(assetManager == null ? IntPtr.Zero : ((Object) assetManager).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("onDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;)V", this, jniArgumentValuePtr);
    }

    // Three-argument form with a RenderOperationLayers value. The two OnDraw overloads are
    // distinguished only by their descriptors in the key.
    [Register("onDraw", "(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderOperationLayers;)V", "")]
    public unsafe void OnDraw(IRenderContext2D renderContext, IAssetManager2D assetManager, RenderOperationLayers drawingLayers)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[3];
      *jniArgumentValuePtr = new JniArgumentValue(renderContext == null ? IntPtr.Zero : ((Object) renderContext).Handle);
      jniArgumentValuePtr[1] = new JniArgumentValue(assetManager == null ? IntPtr.Zero : ((Object) assetManager).Handle);
      jniArgumentValuePtr[2] = new JniArgumentValue(drawingLayers == null ? IntPtr.Zero : ((Object) drawingLayers).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("onDraw.(Lcom/scichart/drawing/common/IRenderContext2D;Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderOperationLayers;)V", this, jniArgumentValuePtr);
    }

    // Connector for onRenderSurfaceChanged. There are no arguments, so the lambda only resolves
    // the peer and calls the override.
    private static Delegate GetOnRenderSurfaceChangedHandler()
    {
      if (AxisBase.cb_onRenderSurfaceChanged == null)
        AxisBase.cb_onRenderSurfaceChanged = (Delegate) JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) ((jnienv, native__this) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRenderSurfaceChanged()));
      return AxisBase.cb_onRenderSurfaceChanged;
    }

    // Overridable notification; the base body forwards it to Java virtually with a null argument
    // pointer, since the method takes no arguments.
    [Register("onRenderSurfaceChanged", "()V", "GetOnRenderSurfaceChangedHandler")]
    public virtual unsafe void OnRenderSurfaceChanged()
    {
      AxisBase._members.InstanceMethods.InvokeVirtualVoidMethod("onRenderSurfaceChanged.()V", this, (JniArgumentValue*) null);
    }

    // Connector for onSizeChanged, passing the four ints in the order Java supplies them.
    private static Delegate GetOnSizeChanged_IIIIHandler()
    {
      if (AxisBase.cb_onSizeChanged_IIII == null)
        AxisBase.cb_onSizeChanged_IIII = (Delegate) JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>) ((jnienv, native__this, w, h, oldw, oldh) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnSizeChanged(w, h, oldw, oldh)));
      return AxisBase.cb_onSizeChanged_IIII;
    }

    // Protected virtual size-change hook: new width and height first, then old width and height.
    [Register("onSizeChanged", "(IIII)V", "GetOnSizeChanged_IIIIHandler")]
    protected virtual unsafe void OnSizeChanged(int w, int h, int oldw, int oldh)
    {
      // Slot order must stay w, h, oldw, oldh to match both the descriptor and the connector's
      // parameter order.
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[4];
      *jniArgumentValuePtr = new JniArgumentValue(w);
      jniArgumentValuePtr[1] = new JniArgumentValue(h);
      jniArgumentValuePtr[2] = new JniArgumentValue(oldw);
      jniArgumentValuePtr[3] = new JniArgumentValue(oldh);
      AxisBase._members.InstanceMethods.InvokeVirtualVoidMethod("onSizeChanged.(IIII)V", this, jniArgumentValuePtr);
    }

    // Connector for onUpdateMeasure, with no arguments to convert.
    private static Delegate GetOnUpdateMeasureHandler()
    {
      if (AxisBase.cb_onUpdateMeasure == null)
        AxisBase.cb_onUpdateMeasure = (Delegate) JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) ((jnienv, native__this) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnUpdateMeasure()));
      return AxisBase.cb_onUpdateMeasure;
    }

    // Overridable hook; the base body runs the Java implementation through virtual dispatch.
    [Register("onUpdateMeasure", "()V", "GetOnUpdateMeasureHandler")]
    protected virtual unsafe void OnUpdateMeasure()
    {
      AxisBase._members.InstanceMethods.InvokeVirtualVoidMethod("onUpdateMeasure.()V", this, (JniArgumentValue*) null);
    }

    // Sealed override called nonvirtually with no connector, so subclasses can neither override it
    // in C# nor intercept Java's calls to it.
    [Register("recreateCalculator", "()V", "")]
    protected override sealed unsafe void RecreateCalculator()
    {
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("recreateCalculator.()V", this, (JniArgumentValue*) null);
    }

    // All four Scroll overloads are nonvirtual and start with the pixel amount as a float and a
    // ClipMode. The other overloads add a ClipModeTarget, a duration as a Java long (J), or both.
    [Register("scroll", "(FLcom/scichart/charting/ClipMode;)V", "")]
    public unsafe void Scroll(float pixelsToScroll, ClipMode clipMode)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(pixelsToScroll);
      jniArgumentValuePtr[1] = new JniArgumentValue(clipMode == null ? IntPtr.Zero : ((Object) clipMode).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("scroll.(FLcom/scichart/charting/ClipMode;)V", this, jniArgumentValuePtr);
    }

    // Adds the ClipModeTarget in slot 2; null values for mode or target are passed as Java nulls.
    [Register("scroll", "(FLcom/scichart/charting/ClipMode;Lcom/scichart/charting/ClipModeTarget;)V", "")]
    public unsafe void Scroll(float pixelsToScroll, ClipMode clipMode, ClipModeTarget clipTarget)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[3];
      *jniArgumentValuePtr = new JniArgumentValue(pixelsToScroll);
      jniArgumentValuePtr[1] = new JniArgumentValue(clipMode == null ? IntPtr.Zero : ((Object) clipMode).Handle);
      jniArgumentValuePtr[2] = new JniArgumentValue(clipTarget == null ? IntPtr.Zero : ((Object) clipTarget).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("scroll.(FLcom/scichart/charting/ClipMode;Lcom/scichart/charting/ClipModeTarget;)V", this, jniArgumentValuePtr);
    }

    // Longest overload. The slot order float, ClipMode, ClipModeTarget, long must match the
    // descriptor exactly.
    [Register("scroll", "(FLcom/scichart/charting/ClipMode;Lcom/scichart/charting/ClipModeTarget;J)V", "")]
    public unsafe void Scroll(float pixelsToScroll, ClipMode clipMode, ClipModeTarget clipTarget, long duration)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[4];
      *jniArgumentValuePtr = new JniArgumentValue(pixelsToScroll);
      jniArgumentValuePtr[1] = new JniArgumentValue(clipMode == null ? IntPtr.Zero : ((Object) clipMode).Handle);
      jniArgumentValuePtr[2] = new JniArgumentValue(clipTarget == null ? IntPtr.Zero : ((Object) clipTarget).Handle);
      jniArgumentValuePtr[3] = new JniArgumentValue(duration);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("scroll.(FLcom/scichart/charting/ClipMode;Lcom/scichart/charting/ClipModeTarget;J)V", this, jniArgumentValuePtr);
    }

    // This overload has no target, so the duration sits in slot 2 here rather than slot 3.
    [Register("scroll", "(FLcom/scichart/charting/ClipMode;J)V", "")]
    public unsafe void Scroll(float pixelsToScroll, ClipMode clipMode, long duration)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[3];
      *jniArgumentValuePtr = new JniArgumentValue(pixelsToScroll);
      jniArgumentValuePtr[1] = new JniArgumentValue(clipMode == null ? IntPtr.Zero : ((Object) clipMode).Handle);
      jniArgumentValuePtr[2] = new JniArgumentValue(duration);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("scroll.(FLcom/scichart/charting/ClipMode;J)V", this, jniArgumentValuePtr);
    }

    // Protected setter with no managed getter in this class; a subclass uses it to install a
    // layout manager, passed to Java by reference.
    [Register("setAxisLayoutManager", "(Lcom/scichart/charting/visuals/axes/IAxisLayoutManager;)V", "")]
    protected unsafe void SetAxisLayoutManager(IAxisLayoutManager axisLayoutManager)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(axisLayoutManager == null ? IntPtr.Zero : ((Object) axisLayoutManager).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisLayoutManager.(Lcom/scichart/charting/visuals/axes/IAxisLayoutManager;)V", this, jniArgumentValuePtr);
    }

    // Same single-reference shape as SetAxisLayoutManager, for the axis renderer.
    [Register("setAxisRenderer", "(Lcom/scichart/charting/visuals/axes/IAxisRenderer;)V", "")]
    protected unsafe void SetAxisRenderer(IAxisRenderer axisRenderer)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(axisRenderer == null ? IntPtr.Zero : ((Object) axisRenderer).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisRenderer.(Lcom/scichart/charting/visuals/axes/IAxisRenderer;)V", this, jniArgumentValuePtr);
    }

    // Single-int form of the title margins. The four-int overload takes left, top, right and
    // bottom separately, and the AxisTitleMargin getters read the values back from Java.
    [Register("setAxisTitleMargins", "(I)V", "")]
    public unsafe void SetAxisTitleMargins(int margin)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(margin);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisTitleMargins.(I)V", this, jniArgumentValuePtr);
    }

    // Per-side form; the slot order is left, top, right, bottom, as the (IIII)V descriptor
    // requires.
    [Register("setAxisTitleMargins", "(IIII)V", "")]
    public unsafe void SetAxisTitleMargins(int left, int top, int right, int bottom)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[4];
      *jniArgumentValuePtr = new JniArgumentValue(left);
      jniArgumentValuePtr[1] = new JniArgumentValue(top);
      jniArgumentValuePtr[2] = new JniArgumentValue(right);
      jniArgumentValuePtr[3] = new JniArgumentValue(bottom);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisTitleMargins.(IIII)V", this, jniArgumentValuePtr);
    }

    // Same single-reference shape, for the title renderer.
    [Register("setAxisTitleRenderer", "(Lcom/scichart/charting/visuals/axes/IAxisTitleRenderer;)V", "")]
    protected unsafe void SetAxisTitleRenderer(IAxisTitleRenderer axisTitleRenderer)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(axisTitleRenderer == null ? IntPtr.Zero : ((Object) axisTitleRenderer).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisTitleRenderer.(Lcom/scichart/charting/visuals/axes/IAxisTitleRenderer;)V", this, jniArgumentValuePtr);
    }

    // Same single-reference shape, for the grid-lines renderer.
    [Register("setGridLinesRenderer", "(Lcom/scichart/charting/visuals/axes/IAxisGridLinesRenderer;)V", "")]
    protected unsafe void SetGridLinesRenderer(IAxisGridLinesRenderer gridLinesRenderer)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(gridLinesRenderer == null ? IntPtr.Zero : ((Object) gridLinesRenderer).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setGridLinesRenderer.(Lcom/scichart/charting/visuals/axes/IAxisGridLinesRenderer;)V", this, jniArgumentValuePtr);
    }

    // Marked Obsolete, so C# callers get a compiler warning, but the call still forwards to Java's
    // setMargins.
    [Obsolete("deprecated")]
    [Register("setMargins", "(I)V", "")]
    public unsafe void SetMargins(int margin)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(margin);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setMargins.(I)V", this, jniArgumentValuePtr);
    }

    // Per-side form of the obsolete setter, with arguments in left, top, right, bottom order.
    [Obsolete("deprecated")]
    [Register("setMargins", "(IIII)V", "")]
    public unsafe void SetMargins(int left, int top, int right, int bottom)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[4];
      *jniArgumentValuePtr = new JniArgumentValue(left);
      jniArgumentValuePtr[1] = new JniArgumentValue(top);
      jniArgumentValuePtr[2] = new JniArgumentValue(right);
      jniArgumentValuePtr[3] = new JniArgumentValue(bottom);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setMargins.(IIII)V", this, jniArgumentValuePtr);
    }

    // Same single-reference shape, for the range calculation helper.
    [Register("setRangeCalculationHelper", "(Lcom/scichart/charting/visuals/axes/rangeCalculators/IRangeCalculationHelper;)V", "")]
    protected unsafe void SetRangeCalculationHelper(IRangeCalculationHelper rangeCalculationHelper)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(rangeCalculationHelper == null ? IntPtr.Zero : ((Object) rangeCalculationHelper).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setRangeCalculationHelper.(Lcom/scichart/charting/visuals/axes/rangeCalculators/IRangeCalculationHelper;)V", this, jniArgumentValuePtr);
    }

    // Passes the PointF by reference, so any change Java makes to its coordinates is seen by the
    // caller; the boolean result is returned unchanged.
    [Register("translatePoint", "(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
    public unsafe bool TranslatePoint(PointF point, IHitTestable hitTestable)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(point == null ? IntPtr.Zero : ((Object) point).Handle);
      jniArgumentValuePtr[1] = new JniArgumentValue(hitTestable == null ? IntPtr.Zero : ((Object) hitTestable).Handle);
      return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("translatePoint.(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z", this, jniArgumentValuePtr);
    }

    // Nonvirtual entry that takes an asset manager and the render pass state. UpdateCore below is
    // the separate virtual member that takes only the render pass state.
    [Register("update", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", "")]
    public unsafe void Update(IAssetManager2D assetManager, RenderPassState renderPassState)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(assetManager == null ? IntPtr.Zero : ((Object) assetManager).Handle);
      jniArgumentValuePtr[1] = new JniArgumentValue(renderPassState == null ? IntPtr.Zero : ((Object) renderPassState).Handle);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("update.(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", this, jniArgumentValuePtr);
    }

    // Nonvirtual, argument-free call into Java's measurement update.
    [Register("updateAxisMeasurements", "()V", "")]
    public unsafe void UpdateAxisMeasurements()
    {
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("updateAxisMeasurements.()V", this, (JniArgumentValue*) null);
    }

    // Connector for updateAxisParams. It wraps the params handle without ownership and passes it
    // to the managed override.
    private static Delegate GetUpdateAxisParams_Lcom_scichart_charting_visuals_axes_AxisParams_Handler()
    {
      if (AxisBase.cb_updateAxisParams_Lcom_scichart_charting_visuals_axes_AxisParams_ == null)
        AxisBase.cb_updateAxisParams_Lcom_scichart_charting_visuals_axes_AxisParams_ = (Delegate) JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) ((jnienv, native__this, native_axisParams) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateAxisParams(Object.GetObject<AxisParams>(native_axisParams, JniHandleOwnership.DoNotTransfer))));
      return AxisBase.cb_updateAxisParams_Lcom_scichart_charting_visuals_axes_AxisParams_;
    }

    // Protected overridable hook that receives the AxisParams object; the base body forwards it to
    // Java virtually.
    [Register("updateAxisParams", "(Lcom/scichart/charting/visuals/axes/AxisParams;)V", "GetUpdateAxisParams_Lcom_scichart_charting_visuals_axes_AxisParams_Handler")]
    protected virtual unsafe void UpdateAxisParams(AxisParams axisParams)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(axisParams == null ? IntPtr.Zero : axisParams.Handle);
      AxisBase._members.InstanceMethods.InvokeVirtualVoidMethod("updateAxisParams.(Lcom/scichart/charting/visuals/axes/AxisParams;)V", this, jniArgumentValuePtr);
    }

    // Connector for updateCore, which wraps the render pass state and calls the managed override.
    private static Delegate GetUpdateCore_Lcom_scichart_charting_visuals_rendering_RenderPassState_Handler()
    {
      if (AxisBase.cb_updateCore_Lcom_scichart_charting_visuals_rendering_RenderPassState_ == null)
        AxisBase.cb_updateCore_Lcom_scichart_charting_visuals_rendering_RenderPassState_ = (Delegate) JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) ((jnienv, native__this, native_renderPassState) => Object.GetObject<AxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateCore(Object.GetObject<RenderPassState>(native_renderPassState, JniHandleOwnership.DoNotTransfer))));
      return AxisBase.cb_updateCore_Lcom_scichart_charting_visuals_rendering_RenderPassState_;
    }

    // Public virtual hook; a null render pass state reaches Java as null.
    [Register("updateCore", "(Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", "GetUpdateCore_Lcom_scichart_charting_visuals_rendering_RenderPassState_Handler")]
    public virtual unsafe void UpdateCore(RenderPassState renderPassState)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(renderPassState == null ? IntPtr.Zero : ((Object) renderPassState).Handle);
      AxisBase._members.InstanceMethods.InvokeVirtualVoidMethod("updateCore.(Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", this, jniArgumentValuePtr);
    }

    // Nonvirtual zoom between two float coordinates, sent as the (FF)V pair.
    [Register("zoom", "(FF)V", "")]
    public unsafe void Zoom(float fromCoordinate, float toCoordinate)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(fromCoordinate);
      jniArgumentValuePtr[1] = new JniArgumentValue(toCoordinate);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("zoom.(FF)V", this, jniArgumentValuePtr);
    }

    // Same as the two-float form, plus a duration passed as a Java long in slot 2.
    [Register("zoom", "(FFJ)V", "")]
    public unsafe void Zoom(float fromCoordinate, float toCoordinate, long duration)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[3];
      *jniArgumentValuePtr = new JniArgumentValue(fromCoordinate);
      jniArgumentValuePtr[1] = new JniArgumentValue(toCoordinate);
      jniArgumentValuePtr[2] = new JniArgumentValue(duration);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("zoom.(FFJ)V", this, jniArgumentValuePtr);
    }

    // ZoomBy sends doubles (D) rather than floats; ZoomBy(0.1, 0.2) sends 0.1 and 0.2 unchanged.
    [Register("zoomBy", "(DD)V", "")]
    public unsafe void ZoomBy(double minFraction, double maxFraction)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[2];
      *jniArgumentValuePtr = new JniArgumentValue(minFraction);
      jniArgumentValuePtr[1] = new JniArgumentValue(maxFraction);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("zoomBy.(DD)V", this, jniArgumentValuePtr);
    }

    // Adds the long duration as slot 2 after the two fractions.
    [Register("zoomBy", "(DDJ)V", "")]
    public unsafe void ZoomBy(double minFraction, double maxFraction, long duration)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[3];
      *jniArgumentValuePtr = new JniArgumentValue(minFraction);
      jniArgumentValuePtr[1] = new JniArgumentValue(maxFraction);
      jniArgumentValuePtr[2] = new JniArgumentValue(duration);
      AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("zoomBy.(DDJ)V", this, jniArgumentValuePtr);
    }

    // Maps to Java's getter and setter pair, unlike AutoFitMarginLabelsProperty, which touches the
    // field directly. Both accessors here are nonvirtual.
    public unsafe bool AutoFitMarginalLabels
    {
      [Register("getAutoFitMarginalLabels", "()Z", "GetGetAutoFitMarginalLabelsHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("getAutoFitMarginalLabels.()Z", this, (JniArgumentValue*) null);
      }
      [Register("setAutoFitMarginalLabels", "(Z)V", "GetSetAutoFitMarginalLabels_ZHandler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAutoFitMarginalLabels.(Z)V", this, jniArgumentValuePtr);
      }
    }

    // The getter wraps the returned alignment object, and the setter passes null as a Java null.
    public unsafe AxisAlignment AxisAlignment
    {
      [Register("getAxisAlignment", "()Lcom/scichart/charting/visuals/axes/AxisAlignment;", "GetGetAxisAlignmentHandler")] get
      {
        return Object.GetObject<AxisAlignment>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getAxisAlignment.()Lcom/scichart/charting/visuals/axes/AxisAlignment;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setAxisAlignment", "(Lcom/scichart/charting/visuals/axes/AxisAlignment;)V", "GetSetAxisAlignment_Lcom_scichart_charting_visuals_axes_AxisAlignment_Handler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object) value).Handle);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisAlignment.(Lcom/scichart/charting/visuals/axes/AxisAlignment;)V", this, jniArgumentValuePtr);
      }
    }

    // Overrides AxisCore's AxisId and maps it to Java's getAxisId and setAxisId.
    public override unsafe string AxisId
    {
      [Register("getAxisId", "()Ljava/lang/String;", "GetGetAxisIdHandler")] get
      {
        // GetString turns the Java string into a .NET string and, with TransferLocalRef, releases
        // the local reference; a Java null gives a null string.
        return JNIEnv.GetString(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getAxisId.()Ljava/lang/String;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setAxisId", "(Ljava/lang/String;)V", "GetSetAxisId_Ljava_lang_String_Handler")] set
      {
        // Creates a Java string as a local reference for the duration of the call.
        IntPtr native_value = JNIEnv.NewString(value);
        try
        {
          JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
          *jniArgumentValuePtr = new JniArgumentValue(native_value);
          AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisId.(Ljava/lang/String;)V", this, jniArgumentValuePtr);
        }
        finally
        {
          // Releases the temporary string reference even if the setter call throws.
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    // Virtual property whose accessors dispatch virtually and whose connectors appear near the top
    // of the class, so both managed and Java-side access reach a managed override.
    public virtual unsafe IAxisInfoProvider AxisInfoProvider
    {
      [Register("getAxisInfoProvider", "()Lcom/scichart/charting/visuals/axes/IAxisInfoProvider;", "GetGetAxisInfoProviderHandler")] get
      {
        return Object.GetObject<IAxisInfoProvider>(AxisBase._members.InstanceMethods.InvokeVirtualObjectMethod("getAxisInfoProvider.()Lcom/scichart/charting/visuals/axes/IAxisInfoProvider;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setAxisInfoProvider", "(Lcom/scichart/charting/visuals/axes/IAxisInfoProvider;)V", "GetSetAxisInfoProvider_Lcom_scichart_charting_visuals_axes_IAxisInfoProvider_Handler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object) value).Handle);
        AxisBase._members.InstanceMethods.InvokeVirtualVoidMethod("setAxisInfoProvider.(Lcom/scichart/charting/visuals/axes/IAxisInfoProvider;)V", this, jniArgumentValuePtr);
      }
    }

    // Read-only wrapper: a nonvirtual call with no arguments, and the result wrapped with
    // TransferLocalRef. Most of the getters below follow this same shape.
    public unsafe AxisLayoutState AxisLayoutState
    {
      [Register("getAxisLayoutState", "()Lcom/scichart/charting/visuals/axes/AxisLayoutState;", "GetGetAxisLayoutStateHandler")] get
      {
        return Object.GetObject<AxisLayoutState>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getAxisLayoutState.()Lcom/scichart/charting/visuals/axes/AxisLayoutState;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Returns the modifier surface held by the Java object, which the constructor's second
    // argument supplies.
    public unsafe IAxisModifierSurface AxisModifierSurface
    {
      [Register("getAxisModifierSurface", "()Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;", "GetGetAxisModifierSurfaceHandler")] get
      {
        return Object.GetObject<IAxisModifierSurface>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getAxisModifierSurface.()Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Int getter; the value comes back directly with no wrapping or reference handling.
    public unsafe int AxisOffset
    {
      [Register("getAxisOffset", "()I", "GetGetAxisOffsetHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getAxisOffset.()I", this, (JniArgumentValue*) null);
      }
    }

    // Returns the Java lock object through the IReadWriteLock interface wrapper.
    public unsafe IReadWriteLock AxisParamsLock
    {
      [Register("getAxisParamsLock", "()Lcom/scichart/charting/utility/IReadWriteLock;", "GetGetAxisParamsLockHandler")] get
      {
        return Object.GetObject<IReadWriteLock>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getAxisParamsLock.()Lcom/scichart/charting/utility/IReadWriteLock;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // The setter uses value.Handle directly, because AxisTickLabelStyle is a class that exposes
    // Handle and needs no cast; null becomes a zero handle.
    public unsafe AxisTickLabelStyle AxisTickLabelStyle
    {
      [Register("getAxisTickLabelStyle", "()Lcom/scichart/charting/visuals/axes/AxisTickLabelStyle;", "GetGetAxisTickLabelStyleHandler")] get
      {
        return Object.GetObject<AxisTickLabelStyle>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getAxisTickLabelStyle.()Lcom/scichart/charting/visuals/axes/AxisTickLabelStyle;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setAxisTickLabelStyle", "(Lcom/scichart/charting/visuals/axes/AxisTickLabelStyle;)V", "GetSetAxisTickLabelStyle_Lcom_scichart_charting_visuals_axes_AxisTickLabelStyle_Handler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisTickLabelStyle.(Lcom/scichart/charting/visuals/axes/AxisTickLabelStyle;)V", this, jniArgumentValuePtr);
      }
    }

    // A plain int on both sides; nothing here checks its range, so any int reaches Java unchanged.
    public unsafe int AxisTitleGravity
    {
      [Register("getAxisTitleGravity", "()I", "GetGetAxisTitleGravityHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getAxisTitleGravity.()I", this, (JniArgumentValue*) null);
      }
      [Register("setAxisTitleGravity", "(I)V", "GetSetAxisTitleGravity_IHandler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisTitleGravity.(I)V", this, jniArgumentValuePtr);
      }
    }

    // Each margin getter is its own nonvirtual Java call returning an int; there is no combined
    // read.
    public unsafe int AxisTitleMarginBottom
    {
      [Register("getAxisTitleMarginBottom", "()I", "GetGetAxisTitleMarginBottomHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getAxisTitleMarginBottom.()I", this, (JniArgumentValue*) null);
      }
    }

    public unsafe int AxisTitleMarginLeft
    {
      [Register("getAxisTitleMarginLeft", "()I", "GetGetAxisTitleMarginLeftHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getAxisTitleMarginLeft.()I", this, (JniArgumentValue*) null);
      }
    }

    public unsafe int AxisTitleMarginRight
    {
      [Register("getAxisTitleMarginRight", "()I", "GetGetAxisTitleMarginRightHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getAxisTitleMarginRight.()I", this, (JniArgumentValue*) null);
      }
    }

    public unsafe int AxisTitleMarginTop
    {
      [Register("getAxisTitleMarginTop", "()I", "GetGetAxisTitleMarginTopHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getAxisTitleMarginTop.()I", this, (JniArgumentValue*) null);
      }
    }

    // The setter passes the orientation object by reference, with null as a zero handle.
    public unsafe AxisTitleOrientation AxisTitleOrientation
    {
      [Register("getAxisTitleOrientation", "()Lcom/scichart/charting/visuals/axes/AxisTitleOrientation;", "GetGetAxisTitleOrientationHandler")] get
      {
        return Object.GetObject<AxisTitleOrientation>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getAxisTitleOrientation.()Lcom/scichart/charting/visuals/axes/AxisTitleOrientation;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setAxisTitleOrientation", "(Lcom/scichart/charting/visuals/axes/AxisTitleOrientation;)V", "GetSetAxisTitleOrientation_Lcom_scichart_charting_visuals_axes_AxisTitleOrientation_Handler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object) value).Handle);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisTitleOrientation.(Lcom/scichart/charting/visuals/axes/AxisTitleOrientation;)V", this, jniArgumentValuePtr);
      }
    }

    // The same get and set shape as AxisTitleOrientation, over the placement type.
    public unsafe AxisTitlePlacement AxisTitlePlacement
    {
      [Register("getAxisTitlePlacement", "()Lcom/scichart/charting/visuals/axes/AxisTitlePlacement;", "GetGetAxisTitlePlacementHandler")] get
      {
        return Object.GetObject<AxisTitlePlacement>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getAxisTitlePlacement.()Lcom/scichart/charting/visuals/axes/AxisTitlePlacement;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setAxisTitlePlacement", "(Lcom/scichart/charting/visuals/axes/AxisTitlePlacement;)V", "GetSetAxisTitlePlacement_Lcom_scichart_charting_visuals_axes_AxisTitlePlacement_Handler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object) value).Handle);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setAxisTitlePlacement.(Lcom/scichart/charting/visuals/axes/AxisTitlePlacement;)V", this, jniArgumentValuePtr);
      }
    }

    // Read-only int from Java. CalculateAxisViewportDimension is the separate overridable hook
    // above.
    public unsafe int AxisViewportDimension
    {
      [Register("getAxisViewportDimension", "()I", "GetGetAxisViewportDimensionHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getAxisViewportDimension.()I", this, (JniArgumentValue*) null);
      }
    }

    // Returns the Android Context held by the Java object.
    public unsafe Context Context
    {
      [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")] get
      {
        return Object.GetObject<Context>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getContext.()Landroid/content/Context;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Overrides the base property but calls Java nonvirtually, so Java subclass overrides of the
    // getter are not used for this call.
    public override unsafe ICoordinateCalculator CurrentCoordinateCalculator
    {
      [Register("getCurrentCoordinateCalculator", "()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "GetGetCurrentCoordinateCalculatorHandler")] get
      {
        return Object.GetObject<ICoordinateCalculator>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getCurrentCoordinateCalculator.()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Read-only access to the interactivity helper currently held by the Java object.
    public unsafe IAxisInteractivityHelper CurrentInteractivityHelper
    {
      [Register("getCurrentInteractivityHelper", "()Lcom/scichart/charting/visuals/axes/IAxisInteractivityHelper;", "GetGetCurrentInteractivityHelperHandler")] get
      {
        return Object.GetObject<IAxisInteractivityHelper>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getCurrentInteractivityHelper.()Lcom/scichart/charting/visuals/axes/IAxisInteractivityHelper;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Overrides the base property and calls getDataRange() with no argument, a different Java
    // method from GetDataRange(bool).
    public override unsafe IRange DataRange
    {
      [Register("getDataRange", "()Lcom/scichart/data/model/IRange;", "GetGetDataRangeHandler")] get
      {
        return Object.GetObject<IRange>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getDataRange.()Lcom/scichart/data/model/IRange;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Read-only boolean, returned without conversion.
    public unsafe bool IsAxisFlipped
    {
      [Register("getIsAxisFlipped", "()Z", "GetGetIsAxisFlippedHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("getIsAxisFlipped.()Z", this, (JniArgumentValue*) null);
      }
    }

    // Virtual getter, matched by the connector built in GetIsCategoryAxisHandler, so a managed
    // override answers calls from Java too.
    public virtual unsafe bool IsCategoryAxis
    {
      [Register("isCategoryAxis", "()Z", "GetIsCategoryAxisHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeVirtualBooleanMethod("isCategoryAxis.()Z", this, (JniArgumentValue*) null);
      }
    }

    // Nonvirtual boolean getter and setter; the setter sends the value as a single Z slot.
    public unsafe bool IsCenterAxis
    {
      [Register("isCenterAxis", "()Z", "GetIsCenterAxisHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("isCenterAxis.()Z", this, (JniArgumentValue*) null);
      }
      [Register("setIsCenterAxis", "(Z)V", "GetSetIsCenterAxis_ZHandler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setIsCenterAxis.(Z)V", this, jniArgumentValuePtr);
      }
    }

    // Read-only, with no setter mapped in this class.
    public unsafe bool IsHorizontalAxis
    {
      [Register("isHorizontalAxis", "()Z", "GetIsHorizontalAxisHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("isHorizontalAxis.()Z", this, (JniArgumentValue*) null);
      }
    }

    // Reads and writes through Java methods; IsLabelCullingEnabledProperty above exposes the
    // underlying field object instead.
    public unsafe bool IsLabelCullingEnabled
    {
      [Register("getIsLabelCullingEnabled", "()Z", "GetGetIsLabelCullingEnabledHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("getIsLabelCullingEnabled.()Z", this, (JniArgumentValue*) null);
      }
      [Register("setIsLabelCullingEnabled", "(Z)V", "GetSetIsLabelCullingEnabled_ZHandler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setIsLabelCullingEnabled.(Z)V", this, jniArgumentValuePtr);
      }
    }

    // Same method-based boolean access, paired with the IsPrimaryAxisProperty field accessor
    // above.
    public unsafe bool IsPrimaryAxis
    {
      [Register("getIsPrimaryAxis", "()Z", "GetGetIsPrimaryAxisHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("getIsPrimaryAxis.()Z", this, (JniArgumentValue*) null);
      }
      [Register("setIsPrimaryAxis", "(Z)V", "GetSetIsPrimaryAxis_ZHandler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setIsPrimaryAxis.(Z)V", this, jniArgumentValuePtr);
      }
    }

    // Nonvirtual boolean getter and setter.
    public unsafe bool IsXAxis
    {
      [Register("isXAxis", "()Z", "GetIsXAxisHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualBooleanMethod("isXAxis.()Z", this, (JniArgumentValue*) null);
      }
      [Register("setIsXAxis", "(Z)V", "GetSetIsXAxis_ZHandler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setIsXAxis.(Z)V", this, jniArgumentValuePtr);
      }
    }

    // Each layout dimension getter is a separate nonvirtual int call.
    public unsafe int LayoutHeight
    {
      [Register("getLayoutHeight", "()I", "GetGetLayoutHeightHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getLayoutHeight.()I", this, (JniArgumentValue*) null);
      }
    }

    // Wraps the Java Rect. Because it is a reference to the Java object, changes made through it
    // may reach that object.
    public unsafe Rect LayoutRect
    {
      [Register("getLayoutRect", "()Landroid/graphics/Rect;", "GetGetLayoutRectHandler")] get
      {
        return Object.GetObject<Rect>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getLayoutRect.()Landroid/graphics/Rect;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe int LayoutWidth
    {
      [Register("getLayoutWidth", "()I", "GetGetLayoutWidthHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getLayoutWidth.()I", this, (JniArgumentValue*) null);
      }
    }

    // Overrides the base property and calls the parameterless getMaximumRange(), separate from
    // GetMaximumRange(bool).
    public override unsafe IRange MaximumRange
    {
      [Register("getMaximumRange", "()Lcom/scichart/data/model/IRange;", "GetGetMaximumRangeHandler")] get
      {
        return Object.GetObject<IRange>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getMaximumRange.()Lcom/scichart/data/model/IRange;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe SciChart.Core.Framework.Orientation Orientation
    {
      [Register("getOrientation", "()I", "GetGetOrientationHandler")] get
      {
        // Java returns an int that is cast to the enum. An int with no matching member still casts
        // without error and yields an unnamed enum value.
        return (SciChart.Core.Framework.Orientation) AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getOrientation.()I", this, (JniArgumentValue*) null);
      }
      [Register("setOrientation", "(I)V", "GetSetOrientation_IHandler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue((int) value);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setOrientation.(I)V", this, jniArgumentValuePtr);
      }
    }

    // Returns the owning surface as held by the Java object, wrapped through its interface type.
    public unsafe ISciChartSurface ParentSurface
    {
      [Register("getParentSurface", "()Lcom/scichart/charting/visuals/ISciChartSurface;", "GetGetParentSurfaceHandler")] get
      {
        return Object.GetObject<ISciChartSurface>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getParentSurface.()Lcom/scichart/charting/visuals/ISciChartSurface;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Returns the Android View held by the Java object.
    public unsafe View View
    {
      [Register("getView", "()Landroid/view/View;", "GetGetViewHandler")] get
      {
        return Object.GetObject<View>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("getView.()Landroid/view/View;", this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Overrides the base Visibility and sends or receives a plain int, with no enum mapping.
    public override unsafe int Visibility
    {
      [Register("getVisibility", "()I", "GetGetVisibilityHandler")] get
      {
        return AxisBase._members.InstanceMethods.InvokeNonvirtualInt32Method("getVisibility.()I", this, (JniArgumentValue*) null);
      }
      [Register("setVisibility", "(I)V", "GetSetVisibility_IHandler")] set
      {
        JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
        *jniArgumentValuePtr = new JniArgumentValue(value);
        AxisBase._members.InstanceMethods.InvokeNonvirtualVoidMethod("setVisibility.(I)V", this, jniArgumentValuePtr);
      }
    }

    // Sealed and nonvirtual, taking a range object. A null range is passed as a Java null, and the
    // calculator is wrapped with TransferLocalRef.
    [Register("createCoordinateCalculatorFrom", "(Lcom/scichart/data/model/IRange;)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "")]
    public sealed override unsafe ICoordinateCalculator CreateCoordinateCalculatorFrom(IRange visibleRange)
    {
      JniArgumentValue* jniArgumentValuePtr = stackalloc JniArgumentValue[1];
      *jniArgumentValuePtr = new JniArgumentValue(visibleRange == null ? IntPtr.Zero : ((Object) visibleRange).Handle);
      return Object.GetObject<ICoordinateCalculator>(AxisBase._members.InstanceMethods.InvokeNonvirtualObjectMethod("createCoordinateCalculatorFrom.(Lcom/scichart/data/model/IRange;)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, jniArgumentValuePtr).Handle, JniHandleOwnership.TransferLocalRef);
    }
  }
}
