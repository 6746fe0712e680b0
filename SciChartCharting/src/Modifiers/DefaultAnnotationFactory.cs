/*
 * Exposes a Java annotation factory class to .NET through JNI. The protected constructor wraps an
 * existing Java reference, and the public one creates a new Java instance through the shared
 * static `_members` table. `CreateAnnotation` and `SetFactoryForAnnotationType` pack their
 * arguments into JNI values and forward them to the Java methods, turning a null object into a
 * null handle. When Java calls `createAnnotation`, the call comes in through a cached delegate
 * that finds the managed peer and runs the virtual `CreateAnnotation`. The integer constants copy
 * the Java annotation type codes that are passed as `annotationType` or `type`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
    [global::Android.Runtime.Register("com/scichart/charting/modifiers/DefaultAnnotationFactory", DoNotGenerateAcw = true)]
    public class DefaultAnnotationFactory : global::Java.Lang.Object, global::SciChart.Charting.Modifiers.IAnnotationFactory
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, and
        /// `transfer` says who owns that reference.
        /// </summary>
        protected DefaultAnnotationFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public DefaultAnnotationFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An instance created from the Java side already has a handle, so returning here stops
            // a second Java object from being made for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Passing `GetType()` gives a managed subclass a Java peer of its own type.
            // `FinishCreateInstance` runs the Java no-argument constructor only after the handle
            // has been set.
            SetHandle(_members.InstanceMethods.StartCreateInstance("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Holds the marshaling delegate so it is built on first use and then reused.
        /// </summary>
        static Delegate? cb_createAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_I;
#pragma warning disable 0169
        static Delegate GetCreateAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_IHandler()
        {
            if (cb_createAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_I is null)
                cb_createAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_CreateAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_I);
            return cb_createAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_I;
        }

        /// <summary>
        /// Entry point for calls from Java. It resolves the managed `this` and the surface without
        /// taking ownership, then calls the virtual `CreateAnnotation` so managed overrides run,
        /// and returns a new local reference to the result.
        /// </summary>
        static IntPtr n_CreateAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parentSurface, int annotationType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.DefaultAnnotationFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var parentSurface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface>(native_parentSurface, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.CreateAnnotation (parentSurface, annotationType));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("createAnnotation", "(Lcom/scichart/charting/visuals/ISciChartSurface;I)Lcom/scichart/charting/visuals/annotations/IAnnotation;", "GetCreateAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_IHandler")]
        public virtual unsafe global::SciChart.Charting.Visuals.Annotations.IAnnotation CreateAnnotation (global::SciChart.Charting.Visuals.ISciChartSurface? parentSurface, int annotationType)
        {
            var __args = stackalloc JniArgumentValue [2];
            // A null surface is sent as `IntPtr.Zero`, which Java receives as null.
            __args [0] = new JniArgumentValue (parentSurface is null ? IntPtr.Zero : ((global::Java.Lang.Object) parentSurface).Handle);
            __args [1] = new JniArgumentValue (annotationType);
            // The call is virtual, so an overriding Java subclass gets its own implementation.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createAnnotation.(Lcom/scichart/charting/visuals/ISciChartSurface;I)Lcom/scichart/charting/visuals/annotations/IAnnotation;", this, __args);
            // `TransferLocalRef` lets the wrapper take over the local reference that Java
            // returned.
            var __result = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Annotations.IAnnotation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the surface wrapper reachable until the native call has finished, so its
            // handle cannot be collected partway through.
            GC.KeepAlive (parentSurface);
            return __result;
        }

        [global::Android.Runtime.Register ("setFactoryForAnnotationType", "(ILcom/scichart/charting/modifiers/IAnnotationFactory;)V", "")]
        public unsafe void SetFactoryForAnnotationType (int type, global::SciChart.Charting.Modifiers.IAnnotationFactory? annotationFactory)
        {
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (type);
            __args [1] = new JniArgumentValue (annotationFactory is null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationFactory).Handle);
            // The call is nonvirtual, so the `DefaultAnnotationFactory` Java implementation runs
            // even when the object is a subclass.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFactoryForAnnotationType.(ILcom/scichart/charting/modifiers/IAnnotationFactory;)V", this, __args);
            GC.KeepAlive (annotationFactory);
        }

        /// <summary>
        /// Ties the Java class name to this type. `class_ref`, `ThresholdClass`, construction and
        /// every method invocation above all read from this table.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/modifiers/DefaultAnnotationFactory", typeof (DefaultAnnotationFactory));

        /// <summary>
        /// These are type codes from 0 to 7 that mirror the Java fields named in the `Register`
        /// attributes. For example, passing 3 as `annotationType` sends the
        /// `AXIS_MARKER_ANNOTATION` code.
        /// </summary>
        [Register("AXIS_MARKER_ANNOTATION")]
        public const int AxisMarkerAnnotation = 3;

        [Register("BOX_ANNOTATION")]
        public const int BoxAnnotation = 0;

        [Register("CUSTOM_ANNOTATION")]
        public const int CustomAnnotation = 4;

        [Register("HORIZONTAL_LINE_ANNOTATION")]
        public const int HorizontalLineAnnotation = 6;

        [Register("LINE_ANNOTATION")]
        public const int LineAnnotation = 1;

        [Register("LINE_ARROW_ANNOTATION")]
        public const int LineArrowAnnotation = 2;

        [Register("TEXT_ANNOTATION")]
        public const int TextAnnotation = 5;

        [Register("VERTICAL_LINE_ANNOTATION")]
        public const int VerticalLineAnnotation = 7;
    }
}
