/*
 * Exposes a Java property object from the SciChart Android library to C# through JNI. A managed
 * peer forwards construction, the value getter and the two setters to the Java instance. Each call
 * turns managed arguments into JNI handles and invokes the Java member by its signature string
 * through the shared _members table. It then frees any local references it created and keeps the
 * managed arguments reachable until the call returns. Change notifications use the nested listener
 * interface: IPropertyChangeListenerInvoker lets managed code call a Java-side listener, and
 * IPropertyChangeListenerImplementor is a Java-visible listener that raises a .NET EventHandler
 * with PropertyChangeEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

// ReSharper disable CheckNamespace

namespace SciChart.Core.Framework
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty']"
    [global::Android.Runtime.Register ("com/scichart/core/framework/SmartProperty", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {
		"T"})]
    public sealed class SmartProperty : global::Java.Lang.Object {
        // Raw JNI class handle of the Java SmartProperty class, read from the peer member table so
        // it is available without an instance.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Gives the base Java.Lang.Object the member table through which this class resolves and
        // caches its constructor and method IDs.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Dispatch to virtual method requires 'new' member.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Dispatch to virtual method requires 'new' member.")]
        protected override IntPtr ThresholdClass {
            // Java class this peer type is bound to, taken from the same member table as
            // class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Dispatch to virtual method requires 'new' member.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Dispatch to virtual method requires 'new' member.")]
        protected override global::System.Type ThresholdType {
            // Managed type registered with the member table, paired with ThresholdClass.
            get { return _members.ManagedPeerType; }
        }


        // Shared by every instance; it binds the JNI class name to this managed type, and all
        // constructors and accessors below look up their Java members through it by signature
        // string.
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/framework/SmartProperty", typeof (SmartProperty));

        // Wraps a Java object that already exists; transfer decides whether this peer takes over
        // the given reference or makes its own. Being internal on a sealed class, only this
        // assembly can use it.
        internal SmartProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty']/constructor[@name='SmartProperty' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.SmartProperty.IPropertyChangeListener']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/scichart/core/framework/SmartProperty$IPropertyChangeListener;)V", "")]
        public unsafe SmartProperty (SmartProperty.IPropertyChangeListener? listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the base constructor already bound this peer to a Java
            // object, so creating a second Java object must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/scichart/core/framework/SmartProperty$IPropertyChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null listener goes to Java as a null reference (IntPtr.Zero); otherwise its
            // existing handle is passed without creating a new reference.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // Creation runs in a fixed order: allocate the Java object, store its local reference
            // as this peer's handle (ownership moves to the peer), then run the Java constructor,
            // so the constructor runs against an object already bound to this peer.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Only the raw handle went to Java, so the listener is kept reachable until here;
            // otherwise the GC could collect and finalize it during the call.
            GC.KeepAlive (listener);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty']/constructor[@name='SmartProperty' and count(parameter)=2 and parameter[1][@type='com.scichart.core.framework.SmartProperty.IPropertyChangeListener'] and parameter[2][@type='T']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/scichart/core/framework/SmartProperty$IPropertyChangeListener;Ljava/lang/Object;)V", "")]
        public unsafe SmartProperty (SmartProperty.IPropertyChangeListener? listener, global::Java.Lang.Object defaultValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Unlike the listener, the default value gets a fresh local reference, which the
            // finally block must delete; a null defaultValue becomes IntPtr.Zero.
            IntPtr native_defaultValue = JNIEnv.ToLocalJniHandle (defaultValue);
            try {
                const string __id = "(Lcom/scichart/core/framework/SmartProperty$IPropertyChangeListener;Ljava/lang/Object;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args [1] = new JniArgumentValue (native_defaultValue);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs even when construction throws, so the temporary local reference is not left
                // in the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_defaultValue);
                GC.KeepAlive (listener);
                GC.KeepAlive (defaultValue);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty']/constructor[@name='SmartProperty' and count(parameter)=2 and parameter[1][@type='com.scichart.core.framework.SmartProperty&lt;T&gt;'] and parameter[2][@type='com.scichart.core.framework.SmartProperty.IPropertyChangeListener']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/scichart/core/framework/SmartProperty;Lcom/scichart/core/framework/SmartProperty$IPropertyChangeListener;)V", "")]
        public unsafe SmartProperty (SmartProperty? defaultValueSource, SmartProperty.IPropertyChangeListener? listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/scichart/core/framework/SmartProperty;Lcom/scichart/core/framework/SmartProperty$IPropertyChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // defaultValueSource is another SmartProperty passed by its existing handle, and null
            // becomes a Java null; neither argument creates a reference that needs freeing.
            __args [0] = new JniArgumentValue ((defaultValueSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValueSource).Handle);
            __args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            GC.KeepAlive (defaultValueSource);
            GC.KeepAlive (listener);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty']/method[@name='getValue' and count(parameter)=0]"
        public unsafe global::Java.Lang.Object? Value {
            [Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
            get {
                const string __id = "getValue.()Ljava/lang/Object;";
                // Calls Java getValue with no arguments. GetObject with TransferLocalRef takes
                // ownership of the returned local reference, so no explicit delete is needed. A
                // Java null comes back as a C# null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty']/method[@name='setStrongValue' and count(parameter)=1 and parameter[1][@type='T']]"
        [Register ("setStrongValue", "(Ljava/lang/Object;)V", "")]
        public unsafe void SetStrongValue (global::Java.Lang.Object? newValue)
        {
            // Same marshalling as the two-argument constructor: a temporary local reference for
            // newValue, freed in finally whether or not the Java call throws.
            IntPtr native_newValue = JNIEnv.ToLocalJniHandle (newValue);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_newValue);
                const string __id = "setStrongValue.(Ljava/lang/Object;)V";
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_newValue);
                GC.KeepAlive (newValue);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty']/method[@name='setWeakValue' and count(parameter)=1 and parameter[1][@type='T']]"
        [Register ("setWeakValue", "(Ljava/lang/Object;)V", "")]
        public unsafe void SetWeakValue (global::Java.Lang.Object? newValue)
        {
            // Differs from SetStrongValue only in the Java method called; newValue is marshalled
            // and released the same way.
            IntPtr native_newValue = JNIEnv.ToLocalJniHandle (newValue);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_newValue);
                const string __id = "setWeakValue.(Ljava/lang/Object;)V";
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_newValue);
                GC.KeepAlive (newValue);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty.IPropertyChangeListener']"
        [global::Android.Runtime.Register ("com/scichart/core/framework/SmartProperty$IPropertyChangeListener", DoNotGenerateAcw = true)]
        internal class IPropertyChangeListenerInvoker : global::Java.Lang.Object, IPropertyChangeListener {
            /// <summary>
            /// Wraps a Java object that implements the listener interface so managed code can call
            /// onPropertyChanged on it. The member table is keyed to the interface name, while
            /// per-instance calls are resolved against class_ref, the object's concrete class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/framework/SmartProperty$IPropertyChangeListener", typeof (IPropertyChangeListenerInvoker));

            /// <summary>
            /// Global reference to the runtime class of the wrapped object, created in the
            /// constructor and deleted in Dispose; method IDs are looked up against it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Class handle of the interface itself, used by Validate for the instance-of check.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                // Unlike the outer class, the threshold here is the wrapped object's concrete
                // class, not the interface.
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns a managed wrapper for handle; transfer decides whether the caller's
            /// reference is taken over.
            /// </summary>
            public static IPropertyChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IPropertyChangeListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Runs before the base constructor binds the handle, so a Java object that does
                // not implement the interface is rejected with an InvalidCastException naming its
                // class, and no wrapper is built for it.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.framework.SmartProperty.IPropertyChangeListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // The guard and the reset to zero make repeated Dispose calls delete the global
                // reference at most once.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IPropertyChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that expires with the current JNI
                // frame, so it is promoted to a global reference that lives as long as this
                // wrapper, and the local one is freed at once.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed callback, built on first request by the
            /// getter below and reused after that.
            /// </summary>
            static Delegate? cb_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
            /// <summary>
            /// Named in the interface's Register attribute, so the runtime calls it to obtain the
            /// native onPropertyChanged entry for a managed implementation.
            /// </summary>
            static Delegate GetOnPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_Handler ()
            {
                if (cb_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_ == null)
                    cb_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_);
                return cb_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_;
            }

            /// <summary>
            /// Entry point when Java calls onPropertyChanged on a managed listener. All three
            /// handles are wrapped with DoNotTransfer because the references belong to the Java
            /// caller, then the call goes to the managed implementation. A null handle for either
            /// value arrives as a C# null.
            /// </summary>
            static void n_OnPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldValue, IntPtr native_newValue)
            {
                IPropertyChangeListener __this = global::Java.Lang.Object.GetObject<IPropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Lang.Object? oldValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldValue, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object? newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newValue, JniHandleOwnership.DoNotTransfer);
                __this.OnPropertyChanged (oldValue!, newValue);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache, filled on the first OnPropertyChanged call and reused for the life
            /// of this wrapper.
            /// </summary>
            IntPtr id_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_;
            public unsafe void OnPropertyChanged (global::Java.Lang.Object? oldValue, global::Java.Lang.Object? newValue)
            {
                if (id_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onPropertyChanged", "(Ljava/lang/Object;Ljava/lang/Object;)V");
                JValue* __args = stackalloc JValue [2];
                // Existing handles are passed directly without new references, and null values
                // reach Java as null.
                __args [0] = new JValue (oldValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
                __args [1] = new JValue (newValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_, __args);
            }

        }



        // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty.PropertyChangeEventArgs']"
        public class PropertyChangeEventArgs : global::System.EventArgs {
            /// <summary>
            /// Event data built by IPropertyChangeListenerImplementor; both values are stored
            /// exactly as received, nulls included.
            /// </summary>
            private global::Java.Lang.Object? oldValue;
            private global::Java.Lang.Object? newValue;

            public PropertyChangeEventArgs (global::Java.Lang.Object? oldValue, global::Java.Lang.Object? newValue)
            {
                this.oldValue = oldValue;
                this.newValue = newValue;
            }

            /// <summary>
            /// Typed as non-null, but it returns the stored field unchanged, so it yields null when
            /// null was passed to the constructor.
            /// </summary>
            public global::Java.Lang.Object OldValue {
                get { return oldValue!; }
            }

            public global::Java.Lang.Object NewValue {
                get { return newValue!; }
            }
        }

        // Managed listener with its own Java peer class, so it can be handed to the Java
        // SmartProperty; each Java notification raises Handler with the stored sender.
        [global::Android.Runtime.Register ("mono/com/scichart/core/framework/SmartProperty_IPropertyChangeListenerImplementor")]
        internal sealed class IPropertyChangeListenerImplementor : global::Java.Lang.Object, IPropertyChangeListener {

            /// <summary>
            /// Object reported as the event sender, fixed at construction.
            /// </summary>
            object sender;

            public EventHandler<PropertyChangeEventArgs>? Handler;

            /// <summary>
            /// Creates the Java peer through its no-argument constructor first; sender is assigned
            /// only after FinishCreateInstance returns.
            /// </summary>
            public IPropertyChangeListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/core/framework/SmartProperty_IPropertyChangeListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef) {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void OnPropertyChanged (global::Java.Lang.Object? oldValue, global::Java.Lang.Object? newValue)
            {
                // Copying the field first means a handler removed on another thread between the
                // null check and the call cannot cause a null invocation.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new PropertyChangeEventArgs (oldValue!, newValue!));
            }

            /// <summary>
            /// True when no handler is subscribed.
            /// </summary>
            internal static bool __IsEmpty (IPropertyChangeListenerImplementor value)
            {
                return value.Handler == null;
            }
        }


        // Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty.IPropertyChangeListener']"
        [global::Android.Runtime.Register ("com/scichart/core/framework/SmartProperty$IPropertyChangeListener", "", "SciChart.Core.Framework.SmartProperty/IPropertyChangeListenerInvoker")]
        public interface IPropertyChangeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartProperty.IPropertyChangeListener']/method[@name='onPropertyChanged' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
            [Register ("onPropertyChanged", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetOnPropertyChanged_Ljava_lang_Object_Ljava_lang_Object_Handler:SciChart.Core.Framework.SmartProperty/IPropertyChangeListenerInvoker, SciChart.Android.Core")]
            void OnPropertyChanged (global::Java.Lang.Object? oldValue, global::Java.Lang.Object? newValue);

        }
    }
}
