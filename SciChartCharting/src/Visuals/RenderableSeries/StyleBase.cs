/*
 * Exposes an abstract Java style class to C# over JNI, in both directions. Calls from C#
 * (ApplyStyle, DiscardStyle, StyleableObjectType, GetPropertyValue, PutPropertyValue) turn their
 * arguments into JNI handles, run the Java base implementation non-virtually, then free the
 * temporary handles. Calls from Java to applyStyleInternal or discardStyleInternal on a managed
 * subclass go through cached static delegates into the abstract C# overrides. StyleBaseInvoker is
 * the concrete type that wraps Java instances with no managed subclass; its overrides call back
 * into Java's own implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.RenderableSeries
{
    /// <summary>
    /// Register ties this type to the Java class name, and DoNotGenerateAcw=true stops the Android
    /// build from creating a Java wrapper class for it.
    /// </summary>
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/StyleBase", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new[]{"T extends com.scichart.core.framework.ISuspendable"})]
    public abstract class StyleBase : global::Java.Lang.Object, IStyle {
        
        // Shared lookup table for the Java class; every call below finds its Java method by the
        // "name.signature" string through this object.
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/StyleBase", typeof (StyleBase));
        // Raw JNI handle of the Java class, taken from the shared lookup table.
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Hands the runtime the shared table, so instance calls resolve against this Java class.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        // The runtime compares an instance's type with ThresholdClass and ThresholdType to tell
        // whether it is a managed subclass; both name this Java class.
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used when the runtime wraps a Java object that already exists; transfer says whether
        // this wrapper takes ownership of the handle.
        protected StyleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        // Creates a new Java object; base receives IntPtr.Zero, so no handle exists until
        // SetHandle below.
        [Android.Runtime.Register (".ctor", "(Ljava/lang/Class;)V", "")]
        protected unsafe StyleBase (global::Java.Lang.Class styleableObjectType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached, and creating a second one
            // would replace it.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/lang/Class;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null class is passed to Java as a JNI null reference rather than failing here.
                __args [0] = new JniArgumentValue(((object) styleableObjectType) == null ? IntPtr.Zero : ((global::Java.Lang.Object)styleableObjectType).Handle);
                // Passing GetType() lets a managed subclass have its own registered Java type
                // instantiated instead of this base type.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // The returned local reference becomes this object's handle, and the wrapper takes
                // ownership of it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishes construction; it must follow SetHandle because it acts on this
                // instance's handle.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='getStyleableObjectType' and count(parameter)=0]"
        public unsafe Java.Lang.Class StyleableObjectType {
            [Register ("getStyleableObjectType", "()Ljava/lang/Class;", "GetGetStyleableObjectTypeHandler")]
            get {
                const string __id = "getStyleableObjectType.()Ljava/lang/Class;";
                // Calls the Java getter non-virtually and adopts the returned local reference; a
                // null Java result gives null.
                return global::Java.Lang.Object.GetObject<Java.Lang.Class> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='applyStyle' and count(parameter)=1 and parameter[1][@type='T extends com.scichart.core.framework.ISuspendable']]"
        [Register ("applyStyle", "(Lcom/scichart/core/framework/ISuspendable;)V", "")]
        public unsafe void ApplyStyle (Java.Lang.Object styleableObject)
        {
            // The object becomes a new local reference that exists only for this call.
            IntPtr native_styleableObject = global::Android.Runtime.JNIEnv.ToLocalJniHandle (styleableObject);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_styleableObject);
                // Non-virtual call, so the Java base applyStyle runs even when a subclass
                // overrides it.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("applyStyle.(Lcom/scichart/core/framework/ISuspendable;)V", this, __args);
            } finally {
                // Freed in finally so a failing Java call does not leak a slot in the JNI local
                // reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styleableObject);
            }
        }
        
        // Callback delegate for applyStyleInternal, created on first request and then reused by
        // every instance.
        static Delegate cb_applyStyleInternal_Lcom_scichart_core_framework_ISuspendable_;
#pragma warning disable 0169
        // Named in the Register attribute of ApplyStyleInternal; the runtime asks it for the
        // native callback when it binds Java's applyStyleInternal to a managed subclass.
        static Delegate GetApplyStyleInternal_Lcom_scichart_core_framework_ISuspendable_Handler ()
        {
            if (cb_applyStyleInternal_Lcom_scichart_core_framework_ISuspendable_ == null)
                cb_applyStyleInternal_Lcom_scichart_core_framework_ISuspendable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyStyleInternal_Lcom_scichart_core_framework_ISuspendable_);
            return cb_applyStyleInternal_Lcom_scichart_core_framework_ISuspendable_;
        }

        // Java calls this with raw handles: the JNI environment, the Java object and the argument.
        static void n_ApplyStyleInternal_Lcom_scichart_core_framework_ISuspendable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styleableObject)
        {
            // DoNotTransfer: the Java caller still owns these handles, so the wrapper must not
            // free them.
            global::SciChart.Charting.Visuals.RenderableSeries.StyleBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.StyleBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_styleableObject, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches to the C# override that the managed subclass supplies.
            __this.ApplyStyleInternal (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='applyStyleInternal' and count(parameter)=1 and parameter[1][@type='T extends com.scichart.core.framework.ISuspendable']]"
        [Register ("applyStyleInternal", "(Lcom/scichart/core/framework/ISuspendable;)V", "GetApplyStyleInternal_Lcom_scichart_core_framework_ISuspendable_Handler")]
        protected abstract void ApplyStyleInternal (Java.Lang.Object styleableObject);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='discardStyle' and count(parameter)=1 and parameter[1][@type='T extends com.scichart.core.framework.ISuspendable']]"
        [Register ("discardStyle", "(Lcom/scichart/core/framework/ISuspendable;)V", "")]
        public unsafe void DiscardStyle (Java.Lang.Object styleableObject)
        {
            // The object becomes a new local reference that exists only for this call.
            IntPtr native_styleableObject = global::Android.Runtime.JNIEnv.ToLocalJniHandle (styleableObject);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_styleableObject);
                // Non-virtual call, so the Java base discardStyle runs even when a subclass
                // overrides it.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("discardStyle.(Lcom/scichart/core/framework/ISuspendable;)V", this, __args);
            } finally {
                // Freed in finally so a failing Java call does not leak a slot in the JNI local
                // reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styleableObject);
            }
        }
        
        // Callback delegate for discardStyleInternal, created on first request and then reused by
        // every instance.
        static Delegate cb_discardStyleInternal_Lcom_scichart_core_framework_ISuspendable_;
#pragma warning disable 0169
        // Named in the Register attribute of DiscardStyleInternal; the runtime asks it for the
        // native callback when it binds Java's discardStyleInternal to a managed subclass.
        static Delegate GetDiscardStyleInternal_Lcom_scichart_core_framework_ISuspendable_Handler ()
        {
            if (cb_discardStyleInternal_Lcom_scichart_core_framework_ISuspendable_ == null)
                cb_discardStyleInternal_Lcom_scichart_core_framework_ISuspendable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DiscardStyleInternal_Lcom_scichart_core_framework_ISuspendable_);
            return cb_discardStyleInternal_Lcom_scichart_core_framework_ISuspendable_;
        }

        // Java entry point for discardStyleInternal; it mirrors the applyStyleInternal path above.
        static void n_DiscardStyleInternal_Lcom_scichart_core_framework_ISuspendable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_objectToStyle)
        {
            // DoNotTransfer: the Java caller still owns these handles, so the wrapper must not
            // free them.
            global::SciChart.Charting.Visuals.RenderableSeries.StyleBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.StyleBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_objectToStyle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches to the C# override that the managed subclass supplies.
            __this.DiscardStyleInternal (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='discardStyleInternal' and count(parameter)=1 and parameter[1][@type='T extends com.scichart.core.framework.ISuspendable']]"
        [Register ("discardStyleInternal", "(Lcom/scichart/core/framework/ISuspendable;)V", "GetDiscardStyleInternal_Lcom_scichart_core_framework_ISuspendable_Handler")]
        protected abstract void DiscardStyleInternal (Java.Lang.Object objectToStyle);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='getPropertyValue' and count(parameter)=3 and parameter[1][@type='T extends com.scichart.core.framework.ISuspendable'] and parameter[2][@type='String'] and parameter[3][@type='Class&lt;TProperty&gt;']]"
        [Register ("getPropertyValue", "(Lcom/scichart/core/framework/ISuspendable;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
        [global::Java.Interop.JavaTypeParameters (new[]{"TProperty"})]
        protected unsafe Java.Lang.Object GetPropertyValue (Java.Lang.Object objectToStyle, string propertyName, Java.Lang.Class propertyType)
        {
            IntPtr native_objectToStyle = global::Android.Runtime.JNIEnv.ToLocalJniHandle (objectToStyle);
            // The property name is copied into a new Java string, which is a local reference freed
            // in finally.
            IntPtr native_propertyName = global::Android.Runtime.JNIEnv.NewString (propertyName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_objectToStyle);
                __args [1] = new JniArgumentValue (native_propertyName);
                // propertyType is passed by its own handle rather than a new local reference, so
                // it is not freed afterwards.
                __args [2] = new JniArgumentValue (((object) propertyType) == null ? IntPtr.Zero : ((global::Java.Lang.Object)propertyType).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPropertyValue.(Lcom/scichart/core/framework/ISuspendable;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
                // The result comes back as a plain Java.Lang.Object; callers must convert it to
                // the property's real type, since Java's TProperty is erased here.
                return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the two local references made above are deleted, not propertyType's handle.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_objectToStyle);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_propertyName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='putPropertyValue' and count(parameter)=3 and parameter[1][@type='T extends com.scichart.core.framework.ISuspendable'] and parameter[2][@type='String'] and parameter[3][@type='TProperty']]"
        [Register ("putPropertyValue", "(Lcom/scichart/core/framework/ISuspendable;Ljava/lang/String;Ljava/lang/Object;)V", "")]
        [global::Java.Interop.JavaTypeParameters (new[]{"TProperty"})]
        protected unsafe void PutPropertyValue (Java.Lang.Object objectToStyle, string propertyName, Java.Lang.Object propertyValue)
        {
            // Three local references are made: the target object, the name string and the value.
            IntPtr native_objectToStyle = global::Android.Runtime.JNIEnv.ToLocalJniHandle (objectToStyle);
            IntPtr native_propertyName = global::Android.Runtime.JNIEnv.NewString (propertyName);
            IntPtr native_propertyValue = global::Android.Runtime.JNIEnv.ToLocalJniHandle (propertyValue);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_objectToStyle);
                __args [1] = new JniArgumentValue (native_propertyName);
                __args [2] = new JniArgumentValue (native_propertyValue);
                // Non-virtual call to the Java base putPropertyValue.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("putPropertyValue.(Lcom/scichart/core/framework/ISuspendable;Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            } finally {
                // All three local references are deleted in finally, even when the Java call
                // fails.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_objectToStyle);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_propertyName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_propertyValue);
            }
        }
        
    }
    
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/StyleBase", DoNotGenerateAcw=true)]
    internal class StyleBaseInvoker : StyleBase {
        
        /// <summary>
        /// Only used to wrap a Java object that already exists; ownership of the handle follows
        /// transfer.
        /// </summary>
        public StyleBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// new hides the base field, so members declared on StyleBase keep the base table while
        /// this class's overrides use one keyed to the invoker type.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/StyleBase", typeof (StyleBaseInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the invoker type, so the runtime sees this type as the threshold instead of
        /// StyleBase.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='applyStyleInternal' and count(parameter)=1 and parameter[1][@type='T extends com.scichart.core.framework.ISuspendable']]"
        [Register ("applyStyleInternal", "(Lcom/scichart/core/framework/ISuspendable;)V", "GetApplyStyleInternal_Lcom_scichart_core_framework_ISuspendable_Handler")]
        protected override unsafe void ApplyStyleInternal (Java.Lang.Object styleableObject)
        {
            // The object becomes a new local reference that exists only for this call.
            IntPtr native_styleableObject = global::Android.Runtime.JNIEnv.ToLocalJniHandle (styleableObject);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_styleableObject);
                // InvokeAbstractVoidMethod dispatches virtually on the Java object, reaching
                // whichever Java class implements applyStyleInternal.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("applyStyleInternal.(Lcom/scichart/core/framework/ISuspendable;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styleableObject);
                // KeepAlive keeps the managed argument reachable until the Java call returns, so
                // its Java reference is not released during the call.
                global::System.GC.KeepAlive (styleableObject);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/class[@name='StyleBase']/method[@name='discardStyleInternal' and count(parameter)=1 and parameter[1][@type='T extends com.scichart.core.framework.ISuspendable']]"
        [Register ("discardStyleInternal", "(Lcom/scichart/core/framework/ISuspendable;)V", "GetDiscardStyleInternal_Lcom_scichart_core_framework_ISuspendable_Handler")]
        protected override unsafe void DiscardStyleInternal (Java.Lang.Object objectToStyle)
        {
            // The object becomes a new local reference that exists only for this call.
            IntPtr native_objectToStyle = global::Android.Runtime.JNIEnv.ToLocalJniHandle (objectToStyle);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_objectToStyle);
                // Virtual dispatch reaches the Java implementation of discardStyleInternal.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("discardStyleInternal.(Lcom/scichart/core/framework/ISuspendable;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_objectToStyle);
                // Keeps the argument's managed wrapper alive until the Java call has finished.
                global::System.GC.KeepAlive (objectToStyle);
            }
        }
        
    }
}
