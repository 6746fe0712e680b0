/*
 * Exposes a Java chart touch modifier that creates annotations to managed code through JNI, with
 * each member forwarding to the Java method named by its signature string through the shared
 * _members table. Getters and setters pack their arguments into stack-allocated JniArgumentValue
 * buffers and convert returned local references into managed wrappers. The one path that runs the
 * other way is CreateAnnotation: Java calls the delegate built by the handler method, which
 * unwraps the handles and dispatches to the managed virtual. The AnnotationCreation event builds a
 * single listener implementor on demand and registers it with Java through
 * SetAnnotationCreationListener.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Annotations;

namespace SciChart.Charting.Modifiers
{
    [Register("com/scichart/charting/modifiers/AnnotationCreationModifier", DoNotGenerateAcw = true)]
    public class AnnotationCreationModifier : TouchModifierBase
    {
        /// <summary>
        /// Peer member table bound to the Java class name; every instance call below finds its Java
        /// method through it using a "name.signature" key.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/AnnotationCreationModifier", typeof(AnnotationCreationModifier));

        /// <summary>
        /// Cached callback delegate, built on first request by the handler method below and reused
        /// after that.
        /// </summary>
        private static Delegate cb_createAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_Lcom_scichart_charting_modifiers_IAnnotationFactory_I;

        /// <summary>
        /// Weak reference to the listener implementor, so that event add and remove find the same
        /// object without this field keeping it alive.
        /// </summary>
        private WeakReference weak_implementor_SetAnnotationCreationListener;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the same Java class handle as class_ref, taken from _members.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base whether to take ownership of
        /// javaReference.
        /// </summary>
        protected AnnotationCreationModifier(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AnnotationCreationModifier()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If a handle is already present, the Java object exists and creating another one
            // would replace it, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The new local reference is handed to this peer before FinishCreateInstance, so the
            // finishing step works against this managed object.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public unsafe IAnnotationFactory AnnotationFactory
        {
            [Register("getAnnotationFactory", "()Lcom/scichart/charting/modifiers/IAnnotationFactory;", "GetGetAnnotationFactoryHandler")]
            get
            {
                // Java returns a local reference; TransferLocalRef lets GetObject take ownership
                // of it and release it.
                const string __id = "getAnnotationFactory.()Lcom/scichart/charting/modifiers/IAnnotationFactory;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<IAnnotationFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAnnotationFactory", "(Lcom/scichart/charting/modifiers/IAnnotationFactory;)V", "GetSetAnnotationFactory_Lcom_scichart_charting_modifiers_IAnnotationFactory_Handler")]
            set
            {
                const string __id = "setAnnotationFactory.(Lcom/scichart/charting/modifiers/IAnnotationFactory;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null factory is sent as a zero handle; a non-null one must be a
                // Java.Lang.Object, or the cast throws before any Java call is made.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                // Keeps value reachable until the Java call has returned, so its handle cannot be
                // collected while Java is still using it.
                GC.KeepAlive(value);
            }
        }

        public unsafe int AnnotationType
        {
            [Register("getAnnotationType", "()I", "GetGetAnnotationTypeHandler")]
            get
            {
                const string __id = "getAnnotationType.()I";
                // The int goes to and from Java unchanged; no range check is done on this side.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
            [Register("setAnnotationType", "(I)V", "GetSetAnnotationType_IHandler")]
            set
            {
                const string __id = "setAnnotationType.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        public unsafe string XAxisId
        {
            [Register("getXAxisId", "()Ljava/lang/String;", "GetGetXAxisIdHandler")]
            get
            {
                const string __id = "getXAxisId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetString converts the Java string and releases the local reference it was
                // given.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setXAxisId", "(Ljava/lang/String;)V", "GetSetXAxisId_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setXAxisId.(Ljava/lang/String;)V";
                // NewString creates a Java local reference that this setter owns; the finally
                // block deletes it even if the Java call throws, so local references do not pile
                // up on repeated sets.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Marshalled exactly like XAxisId, but through the Y-axis getter and setter.
        /// </summary>
        public unsafe string YAxisId
        {
            [Register("getYAxisId", "()Ljava/lang/String;", "GetGetYAxisIdHandler")]
            get
            {
                const string __id = "getYAxisId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setYAxisId", "(Ljava/lang/String;)V", "GetSetYAxisId_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setYAxisId.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Named in the Register attribute on CreateAnnotation, so the binding runtime calls it to
        /// get the native entry point; the delegate is created only once.
        /// </summary>
        private static Delegate GetCreateAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_Lcom_scichart_charting_modifiers_IAnnotationFactory_IHandler()
        {
            if (cb_createAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_Lcom_scichart_charting_modifiers_IAnnotationFactory_I == null)
                cb_createAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_Lcom_scichart_charting_modifiers_IAnnotationFactory_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>)n_CreateAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_Lcom_scichart_charting_modifiers_IAnnotationFactory_I);
            return cb_createAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_Lcom_scichart_charting_modifiers_IAnnotationFactory_I;
        }

        private static IntPtr n_CreateAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_Lcom_scichart_charting_modifiers_IAnnotationFactory_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parentSurface, IntPtr native_annotationFactory, int annotationType)
        {
            // Every handle here is borrowed from the Java caller, so DoNotTransfer leaves
            // ownership with Java.
            var __this = Java.Lang.Object.GetObject<AnnotationCreationModifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parentSurface = Java.Lang.Object.GetObject<ISciChartSurface>(native_parentSurface, JniHandleOwnership.DoNotTransfer);
            var annotationFactory = Java.Lang.Object.GetObject<IAnnotationFactory>(native_annotationFactory, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a managed subclass override runs; the result becomes a
            // new local reference that the Java caller owns.
            return JNIEnv.ToLocalJniHandle(__this.CreateAnnotation(parentSurface, annotationFactory, annotationType));
        }

        /// <summary>
        /// Unlike the other calls, this one uses virtual dispatch, so an override on the Java side
        /// is honoured. For example, CreateAnnotation(surface, factory, 3) passes both handles and
        /// the int 3 in the three argument slots.
        /// </summary>
        [Register("createAnnotation", "(Lcom/scichart/charting/visuals/ISciChartSurface;Lcom/scichart/charting/modifiers/IAnnotationFactory;I)Lcom/scichart/charting/visuals/annotations/IAnnotation;", "GetCreateAnnotation_Lcom_scichart_charting_visuals_ISciChartSurface_Lcom_scichart_charting_modifiers_IAnnotationFactory_IHandler")]
        protected virtual unsafe IAnnotation CreateAnnotation(ISciChartSurface parentSurface, IAnnotationFactory annotationFactory, int annotationType)
        {
            const string __id = "createAnnotation.(Lcom/scichart/charting/visuals/ISciChartSurface;Lcom/scichart/charting/modifiers/IAnnotationFactory;I)Lcom/scichart/charting/visuals/annotations/IAnnotation;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(parentSurface == null ? IntPtr.Zero : ((Java.Lang.Object)parentSurface).Handle);
            __args[1] = new JniArgumentValue(annotationFactory == null ? IntPtr.Zero : ((Java.Lang.Object)annotationFactory).Handle);
            __args[2] = new JniArgumentValue(annotationType);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // A zero handle from Java gives a null IAnnotation.
            var __ret = Java.Lang.Object.GetObject<IAnnotation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Both arguments are held alive until after the Java call and the wrapping of its
            // result.
            GC.KeepAlive(parentSurface);
            GC.KeepAlive(annotationFactory);
            return __ret;
        }

        [Register("onAnnotationCreated", "(Lcom/scichart/charting/visuals/annotations/IAnnotation;)V", "")]
        protected unsafe void OnAnnotationCreated(IAnnotation newAnnotation)
        {
            const string __id = "onAnnotationCreated.(Lcom/scichart/charting/visuals/annotations/IAnnotation;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(newAnnotation == null ? IntPtr.Zero : ((Java.Lang.Object)newAnnotation).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            GC.KeepAlive(newAnnotation);
        }

        [Register("setAnnotationCreationListener", "(Lcom/scichart/charting/modifiers/OnAnnotationCreatedListener;)V", "")]
        public unsafe void SetAnnotationCreationListener(IOnAnnotationCreatedListener listener)
        {
            const string __id = "setAnnotationCreationListener.(Lcom/scichart/charting/modifiers/OnAnnotationCreatedListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            GC.KeepAlive(listener);
        }

        /// <summary>
        /// Event form of the listener: the first add creates the implementor and registers it with
        /// Java, and later adds only join its Handler delegate.
        /// </summary>
        public event EventHandler<AnnotationCreatedEventArgs> AnnotationCreation
        {
            add
            {
                EventHelper.AddEventHandler<IOnAnnotationCreatedListener, IOnAnnotationCreatedListenerImplementor>
                (ref weak_implementor_SetAnnotationCreationListener,
                    __CreateIOnAnnotationCreatedListenerImplementor,
                    SetAnnotationCreationListener,
                    __h => __h.Handler += value);
            }
            remove
            {
                // Once removing a handler leaves the implementor empty, as __IsEmpty checks, the
                // Java listener is cleared by passing null.
                EventHelper.RemoveEventHandler<IOnAnnotationCreatedListener, IOnAnnotationCreatedListenerImplementor>
                (ref weak_implementor_SetAnnotationCreationListener,
                    IOnAnnotationCreatedListenerImplementor.__IsEmpty,
                    __v => SetAnnotationCreationListener(null),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Passes this so the implementor is tied to this modifier.
        /// </summary>
        private IOnAnnotationCreatedListenerImplementor __CreateIOnAnnotationCreatedListenerImplementor()
        {
            return new IOnAnnotationCreatedListenerImplementor(this);
        }
    }
}
