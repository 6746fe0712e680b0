using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using SciChart.Charting;
using SciChart.Charting.LayoutManagers;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.StrategyManager;
using SciChart.Charting.Themes;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Core;
using SciChart.Core.Framework;
using System;

namespace SciChart.Charting.Visuals.Annotations
{
    public abstract partial class AnnotationBase : global::Android.Widget.FrameLayout, ISciChartSurfaceProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable, IAnnotation, global::SciChart.Charting.LayoutManagers.ILayoutManagerListener, global::SciChart.Charting.StrategyManager.IStrategyManagerListener, global::SciChart.Charting.Themes.IThemeable, IAdornerProvider, global::SciChart.Core.IServiceProvider, global::SciChart.Core.Framework.IAttachable, global::SciChart.Core.Framework.ISuspendable, IAnnotationContainer, global::SciChart.Core.Framework.IInvalidatableElement, IAnnotationInteractionService {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='toCoordinate' and count(parameter)=4 and parameter[1][@type='java.lang.Comparable' and @managedType='Java.Lang.IComparable'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[4][@type='com.scichart.charting.Direction2D']]"
        [Register ("toCoordinate", "(Ljava/lang/Comparable;ILcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/Direction2D;)F", "GetToCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_Handler")]
        protected virtual unsafe float ToCoordinate (global::Java.Lang.IComparable dataValue, int canvasMeasurement, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator coordCalc, global::SciChart.Charting.Direction2D direction)
        {
            // The method is resolved by this name and JNI descriptor, not by the managed
            // signature. Both must match the Java method exactly, or the lookup fails at call
            // time. The resolved method is cached under this string, so keep it constant.
            const string __id = "toCoordinate.(Ljava/lang/Comparable;ILcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/Direction2D;)F";
            try {
                // There is one slot per Java parameter, in the same order as the descriptor. The
                // block lives on this stack frame and only needs to outlast the synchronous
                // invoke, so nothing frees it.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null argument becomes IntPtr.Zero, which Java receives as null. A non-null
                // argument must be a Java.Lang.Object peer. If it only implements the interface in
                // managed code, this cast throws InvalidCastException before anything reaches
                // Java.
                __args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
                // Primitive int goes by value; only reference arguments need a handle.
                __args [1] = new JniArgumentValue (canvasMeasurement);
                __args [2] = new JniArgumentValue ((coordCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordCalc).Handle);
                __args [3] = new JniArgumentValue ((direction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
                // Java.Interop picks the dispatch mode from the runtime type of this. For the
                // bound type itself it makes a normal virtual call. For a managed subclass it
                // calls the Java implementation declared on AnnotationBase. A subclass override
                // that calls base therefore reaches Java rather than re-entering itself. The
                // trailing F in the descriptor is why the result comes back as a float with no
                // conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetToCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_Handler ()
        {
            // The delegate is created on first request and kept in a static field. The field keeps
            // it reachable for as long as the registered native function pointer may be called.
            // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception does
            // not unwind across the JNI frame. The Func type arguments must follow the n_ method
            // exactly: env, this, each parameter in order, and the float result last.
            if (cb_toCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_ == null)
                cb_toCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, float>) n_ToCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_);
            return cb_toCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_;
        }

        static float n_ToCoordinate_Ljava_lang_Comparable_ILcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_Direction2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue, int canvasMeasurement, IntPtr native_coordCalc, IntPtr native_direction)
        {
            // The handles are local references owned by the JNI caller, so DoNotTransfer leaves
            // their lifetime to Java. GetObject returns the managed peer already tied to this Java
            // instance when one exists, so a managed subclass receives its own object.
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null handle from Java gives a null argument here, so overrides must accept null
            // for every reference parameter.
            global::Java.Lang.IComparable dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator coordCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_coordCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Direction2D direction = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Direction2D> (native_direction, JniHandleOwnership.DoNotTransfer);
            // This goes through the virtual member, which is how a managed override answers a call
            // made from the Java side.
            float __ret = __this.ToCoordinate (dataValue, canvasMeasurement, coordCalc, direction);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='tryUpdate' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[2][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator']]"
        [Register ("tryUpdate", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetTryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        protected virtual unsafe void TryUpdate (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc)
        {
            // This is the same lookup rule as toCoordinate: the id must stay byte-for-byte equal
            // to the Java name and descriptor.
            const string __id = "tryUpdate.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
            try {
                // There are two slots, x calculator first and y second, matching the descriptor
                // order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((xCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCalc).Handle);
                __args [1] = new JniArgumentValue ((yCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCalc).Handle);
                // A null calculator is forwarded as Java null and not rejected here. How it is
                // handled is decided on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetTryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
        {
            // The delegate is built once and then reused. The static field also keeps it alive
            // while Java can still call it.
            if (cb_tryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_tryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
            return cb_tryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        static void n_TryUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xCalc, IntPtr native_yCalc)
        {
            // Java owns these local references, so they are borrowed and never released here.
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCalc, JniHandleOwnership.DoNotTransfer);
            // Java calls in here, and this dispatches to any managed override of TryUpdate.
            __this.TryUpdate (xCalc, yCalc);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[2][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator']]"
        [Register ("update", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        protected virtual unsafe void Update (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc)
        {
            // Update and TryUpdate take the same argument types but are separate Java methods.
            // Their ids differ only by name.
            const string __id = "update.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((xCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCalc).Handle);
                __args [1] = new JniArgumentValue ((yCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCalc).Handle);
                // There is no return value, so the void invoke is used and nothing is converted
                // back.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetUpdate_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
        {
            // The connector named in Register must point at this method. Renaming it breaks
            // registration of the Java callback.
            if (cb_update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
            return cb_update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        static void n_Update_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xCalc, IntPtr native_yCalc)
        {
            // An existing peer is reused, so state held on a managed subclass is visible in the
            // override.
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCalc, JniHandleOwnership.DoNotTransfer);
            __this.Update (xCalc, yCalc);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='com.scichart.charting.visuals.axes.IAxis']]"
        [Register ("update", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetUpdate_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
        public virtual unsafe void Update (global::SciChart.Charting.Visuals.Axes.IAxis xAxis, global::SciChart.Charting.Visuals.Axes.IAxis yAxis)
        {
            // The descriptor is the only thing telling this overload apart from the
            // calculator-based update. Both share the Java name, so each needs its own id,
            // callback field and handler.
            const string __id = "update.(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Axes cross as handles the same way as calculators. They must also be
                // Java.Lang.Object peers or null.
                __args [0] = new JniArgumentValue ((xAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xAxis).Handle);
                __args [1] = new JniArgumentValue ((yAxis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yAxis).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetUpdate_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
        {
            // This handler is cached separately from the calculator overload's handler. Sharing
            // one field would register the wrong signature for one of the two update methods.
            if (cb_update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
                cb_update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_);
            return cb_update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
        }

        static void n_Update_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xAxis, IntPtr native_yAxis)
        {
            // Wrapping with DoNotTransfer keeps the caller's local references valid for the rest
            // of the Java frame.
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Axes.IAxis xAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_xAxis, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Axes.IAxis yAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_yAxis, JniHandleOwnership.DoNotTransfer);
            __this.Update (xAxis, yAxis);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='updateAdorner' and count(parameter)=0]"
        [Register ("updateAdorner", "()V", "GetUpdateAdornerHandler")]
        public virtual unsafe void UpdateAdorner ()
        {
            // The empty parameter list in the descriptor means no argument block is allocated.
            const string __id = "updateAdorner.()V";
            try {
                // Null is passed for the arguments because the Java method takes none.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetUpdateAdornerHandler ()
        {
            // There is one delegate for the no-argument adorner callback, cached after first use.
            if (cb_updateAdorner == null)
                cb_updateAdorner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateAdorner);
            return cb_updateAdorner;
        }

        static void n_UpdateAdorner (IntPtr jnienv, IntPtr native__this)
        {
            // Only the receiver needs converting because there are no arguments.
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAdorner ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='updateAnnotationCoordinates' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.annotations.AnnotationCoordinates'] and parameter[2][@type='com.scichart.charting.visuals.annotations.IAnnotationSurface'] and parameter[3][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[4][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator']]"
        [Register ("updateAnnotationCoordinates", "(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetUpdateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        protected virtual unsafe void UpdateAnnotationCoordinates (global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc)
        {
            // There are four reference parameters. The order is coordinates, surface, then x and y
            // calculators, and the argument block below must follow it.
            const string __id = "updateAnnotationCoordinates.(Lcom/scichart/charting/visuals/annotations/AnnotationCoordinates;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
            try {
                // The block has four slots in descriptor order. Swapping the x and y calculators
                // compiles but passes them to Java the wrong way round.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((annotationCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationCoordinates).Handle);
                __args [1] = new JniArgumentValue ((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
                __args [2] = new JniArgumentValue ((xCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCalc).Handle);
                __args [3] = new JniArgumentValue ((yCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCalc).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetUpdateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
        {
            // The Action has six IntPtr type arguments: env, this and the four reference
            // parameters.
            if (cb_updateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_updateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
            return cb_updateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        static void n_UpdateAnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_AnnotationCoordinates_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotationCoordinates, IntPtr native_annotationSurface, IntPtr native_xCalc, IntPtr native_yCalc)
        {
            // Every parameter arrives as a borrowed local reference. Null handles become null
            // arguments for the override.
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates annotationCoordinates = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationCoordinates> (native_annotationCoordinates, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCalc, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAnnotationCoordinates (annotationCoordinates, annotationSurface, xCalc, yCalc);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='updateAnnotationPlacement' and count(parameter)=0]"
        [Register ("updateAnnotationPlacement", "()V", "GetUpdateAnnotationPlacementHandler")]
        protected virtual unsafe void UpdateAnnotationPlacement ()
        {
            // This is a no-argument Java call, resolved by name and the ()V descriptor.
            const string __id = "updateAnnotationPlacement.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetUpdateAnnotationPlacementHandler ()
        {
            // The handler is created lazily and kept in a static field so the native callback
            // target stays reachable.
            if (cb_updateAnnotationPlacement == null)
                cb_updateAnnotationPlacement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateAnnotationPlacement);
            return cb_updateAnnotationPlacement;
        }

        static void n_UpdateAnnotationPlacement (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAnnotationPlacement ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.annotations']/class[@name='AnnotationBase']/method[@name='updatePointCoordinates' and count(parameter)=6 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='java.lang.Comparable'] and parameter[3][@type='java.lang.Comparable'] and parameter[4][@type='com.scichart.charting.visuals.annotations.IAnnotationSurface'] and parameter[5][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[6][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator']]"
        [Register ("updatePointCoordinates", "(Landroid/graphics/PointF;Ljava/lang/Comparable;Ljava/lang/Comparable;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetUpdatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        protected virtual unsafe void UpdatePointCoordinates (global::Android.Graphics.PointF coordPoint, global::Java.Lang.IComparable xDataValue, global::Java.Lang.IComparable yDataValue, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc)
        {
            // This is the longest descriptor in the type. A single character out of place means
            // the method is not found at runtime.
            const string __id = "updatePointCoordinates.(Landroid/graphics/PointF;Ljava/lang/Comparable;Ljava/lang/Comparable;Lcom/scichart/charting/visuals/annotations/IAnnotationSurface;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
            try {
                // The block has six slots: the point, the x and y data values, the surface, and
                // the two calculators.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                // The point crosses as the handle of its Java PointF. It must therefore be a live
                // peer or null.
                __args [0] = new JniArgumentValue ((coordPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordPoint).Handle);
                __args [1] = new JniArgumentValue ((xDataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xDataValue).Handle);
                __args [2] = new JniArgumentValue ((yDataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yDataValue).Handle);
                __args [3] = new JniArgumentValue ((annotationSurface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationSurface).Handle);
                __args [4] = new JniArgumentValue ((xCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCalc).Handle);
                __args [5] = new JniArgumentValue ((yCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCalc).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetUpdatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
        {
            // The Action has eight IntPtr type arguments: env, this and six reference parameters,
            // with no return.
            if (cb_updatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_updatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
            return cb_updatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        static void n_UpdatePointCoordinates_Landroid_graphics_PointF_Ljava_lang_Comparable_Ljava_lang_Comparable_Lcom_scichart_charting_visuals_annotations_IAnnotationSurface_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordPoint, IntPtr native_xDataValue, IntPtr native_yDataValue, IntPtr native_annotationSurface, IntPtr native_xCalc, IntPtr native_yCalc)
        {
            // The receiver resolves to its existing managed peer, so overrides on subclasses
            // receive the callback.
            global::SciChart.Charting.Visuals.Annotations.AnnotationBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.AnnotationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.PointF coordPoint = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_coordPoint, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable xDataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_xDataValue, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable yDataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_yDataValue, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface annotationSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface> (native_annotationSurface, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCalc, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCalc, JniHandleOwnership.DoNotTransfer);
            // All six converted arguments are forwarded in descriptor order to the virtual member.
            __this.UpdatePointCoordinates (coordPoint, xDataValue, yDataValue, annotationSurface, xCalc, yCalc);
        }
#pragma warning restore 0169

        /// <summary>
        /// Each drag update that reaches the listener is raised as DragDelta. Every subscriber
        /// shares the single listener slot this event manages.
        /// </summary>
        public event global::System.EventHandler<DragDeltaEventArgs> DragDelta {
            add {
                // The first subscriber creates one listener implementor and hands it to
                // SetOnAnnotationDragListener. Later subscribers are added to that implementor's
                // handler instead of registering another listener. The field holds the implementor
                // only weakly, so it is kept alive through the listener registration.
                global::Java.Interop.EventHelper.AddEventHandler<IOnAnnotationDragListener, IOnAnnotationDragListenerImplementor>(
                        ref weak_implementor_SetOnAnnotationDragListener,
                        __CreateIOnAnnotationDragListenerImplementor,
                        SetOnAnnotationDragListener,
                        __h => __h.OnDragDeltaHandler += value);
            }
            remove {
                // Removing a handler that was never added leaves the rest unchanged. Once the last
                // handler is gone, __IsEmpty reports it and the listener is cleared with null, so
                // Java stops calling into an empty implementor.
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnAnnotationDragListener, IOnAnnotationDragListenerImplementor>(
                        ref weak_implementor_SetOnAnnotationDragListener,
                        IOnAnnotationDragListenerImplementor.__IsEmpty,
                        __v => SetOnAnnotationDragListener (null),
                        __h => __h.OnDragDeltaHandler -= value);
            }
        }
    }
}
