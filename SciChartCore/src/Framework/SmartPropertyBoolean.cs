/*
 * Exposes a Java boolean property object to C# through JNI, in the same shape as SmartProperty.
 * Its bool values go straight into JNI argument slots, so no local references are created or
 * freed. The class is not sealed and its value members are virtual. Managed calls reach Java
 * through the shared _members table, and each member also has a static n_ callback with a cached
 * delegate so that Java can reach a managed override. Notifications use a boolean listener
 * interface with the same invoker and implementor pair, and the implementor raises an EventHandler
 * with bool event data.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

// ReSharper disable CheckNamespace

namespace SciChart.Core.Framework
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean']"
    [global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyBoolean", DoNotGenerateAcw=true)]
    public class SmartPropertyBoolean : global::Java.Lang.Object {
        /// <summary>
        /// Raw JNI class handle of the Java SmartPropertyBoolean class, read from the member table
        /// without needing an instance.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base object the member table that resolves this class's constructor and method
        /// IDs.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Dispatch to virtual method requires 'new' member.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Dispatch to virtual method requires 'new' member.")]
        protected override IntPtr ThresholdClass {
            // Java class this peer type is bound to, the same handle as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Dispatch to virtual method requires 'new' member.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Dispatch to virtual method requires 'new' member.")]
        protected override global::System.Type ThresholdType {
            // Managed type registered with the member table, paired with ThresholdClass.
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Shared by all instances; binds the Java class name to this managed type and caches the
        /// member IDs looked up by signature string.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/core/framework/SmartPropertyBoolean", typeof (SmartPropertyBoolean));

        /// <summary>
        /// Protected so that managed subclasses can wrap an existing Java object; transfer decides
        /// whether the reference is taken over.
        /// </summary>
        protected SmartPropertyBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean']/constructor[@name='SmartPropertyBoolean' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.SmartPropertyBoolean.IPropertyChangeListener']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/scichart/core/framework/SmartPropertyBoolean$IPropertyChangeListener;)V", "")]
        public unsafe SmartPropertyBoolean (SmartPropertyBoolean.IPropertyChangeListener? listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this peer is already bound to a Java object, so no new one
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/scichart/core/framework/SmartPropertyBoolean$IPropertyChangeListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // Allocate the Java object, hand its local reference to this peer, then run the Java
            // constructor, in that order.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            GC.KeepAlive (listener);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean']/constructor[@name='SmartPropertyBoolean' and count(parameter)=2 and parameter[1][@type='com.scichart.core.framework.SmartPropertyBoolean.IPropertyChangeListener'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/scichart/core/framework/SmartPropertyBoolean$IPropertyChangeListener;Z)V", "")]
        public unsafe SmartPropertyBoolean (SmartPropertyBoolean.IPropertyChangeListener? listener, bool defaultValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/scichart/core/framework/SmartPropertyBoolean$IPropertyChangeListener;Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // The bool is stored directly as a JNI boolean, so there is nothing to release and,
            // unlike the object overload, no try/finally.
            __args [1] = new JniArgumentValue (defaultValue);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Only the listener needs to stay reachable through the call; defaultValue was copied
            // into the argument slot.
            GC.KeepAlive (listener);
        }

        /// <summary>
        /// Delegate cache for Java calls to getValue, built lazily by GetGetValueHandler, the
        /// connector named on the Value getter.
        /// </summary>
        static Delegate? cb_getValue;
#pragma warning disable 0169
        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetValue);
            return cb_getValue;
        }

        /// <summary>
        /// Runs when Java calls getValue on an object backed by a managed peer: the receiver is
        /// wrapped without taking its reference and the virtual Value is read, so a managed
        /// subclass override supplies the result.
        /// </summary>
        static bool n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            SmartPropertyBoolean __this = global::Java.Lang.Object.GetObject<SmartPropertyBoolean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean']/method[@name='getValue' and count(parameter)=0]"
        public virtual unsafe bool Value {
            [Register ("getValue", "()Z", "GetGetValueHandler")]
            get {
                const string __id = "getValue.()Z";
                // InvokeVirtualBooleanMethod picks a virtual or non-virtual JNI call depending on
                // the peer's runtime type, so a managed override that calls base reaches the Java
                // getValue instead of re-entering itself.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to setStrongValue, built on first request by the handler
        /// below.
        /// </summary>
        static Delegate? cb_setStrongValue_Z;
#pragma warning disable 0169
        static Delegate GetSetStrongValue_ZHandler ()
        {
            if (cb_setStrongValue_Z == null)
                cb_setStrongValue_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStrongValue_Z);
            return cb_setStrongValue_Z;
        }

        /// <summary>
        /// Java-to-managed path for setStrongValue: forwards newValue to the virtual
        /// SetStrongValue, so an override in a managed subclass runs.
        /// </summary>
        static void n_SetStrongValue_Z (IntPtr jnienv, IntPtr native__this, bool newValue)
        {
            SmartPropertyBoolean __this = global::Java.Lang.Object.GetObject<SmartPropertyBoolean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetStrongValue (newValue);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean']/method[@name='setStrongValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setStrongValue", "(Z)V", "GetSetStrongValue_ZHandler")]
        public virtual unsafe void SetStrongValue (bool newValue)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The bool fills the argument slot directly; no reference is created.
            __args [0] = new JniArgumentValue (newValue);
            const string __id = "setStrongValue.(Z)V";
            // Uses the same virtual dispatch rule as the Value getter.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to setWeakValue, filled lazily like the others.
        /// </summary>
        static Delegate? cb_setWeakValue_Z;
#pragma warning disable 0169
        static Delegate GetSetWeakValue_ZHandler ()
        {
            if (cb_setWeakValue_Z == null)
                cb_setWeakValue_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetWeakValue_Z);
            return cb_setWeakValue_Z;
        }

        /// <summary>
        /// Java-to-managed path for setWeakValue, forwarding to the virtual managed method.
        /// </summary>
        static void n_SetWeakValue_Z (IntPtr jnienv, IntPtr native__this, bool newValue)
        {
            SmartPropertyBoolean __this = global::Java.Lang.Object.GetObject<SmartPropertyBoolean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetWeakValue (newValue);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean']/method[@name='setWeakValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setWeakValue", "(Z)V", "GetSetWeakValue_ZHandler")]
        public virtual unsafe void SetWeakValue (bool newValue)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (newValue);
            const string __id = "setWeakValue.(Z)V";
            // Differs from SetStrongValue only in the Java method called.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean.IPropertyChangeListener']"
        [global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyBoolean$IPropertyChangeListener", DoNotGenerateAcw = true)]
        internal class IPropertyChangeListenerInvoker : global::Java.Lang.Object, IPropertyChangeListener {
            /// <summary>
            /// Member table keyed to the boolean listener interface; it is used by Validate, while
            /// per-instance calls are resolved against class_ref.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/core/framework/SmartPropertyBoolean$IPropertyChangeListener", typeof (IPropertyChangeListenerInvoker));

            /// <summary>
            /// Global reference to the wrapped object's concrete class, owned by this wrapper and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                // The threshold is the wrapped object's own class rather than the interface.
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static IPropertyChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IPropertyChangeListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Rejects, before the base constructor runs, any Java object that does not
                // implement the boolean listener interface, throwing InvalidCastException with its
                // class name.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.framework.SmartPropertyBoolean.IPropertyChangeListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Deletes the global reference at most once, even if Dispose is called again.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IPropertyChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // The local class reference is promoted to a global one so it outlives the current
                // JNI frame, then freed.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate? cb_onPropertyChanged_ZZ;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in the interface's Register attribute; it builds the callback
            /// delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetOnPropertyChanged_ZZHandler ()
            {
                if (cb_onPropertyChanged_ZZ == null)
                    cb_onPropertyChanged_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_OnPropertyChanged_ZZ);
                return cb_onPropertyChanged_ZZ;
            }

            /// <summary>
            /// Booleans arrive as plain values, so only the receiver handle needs wrapping, without
            /// taking its reference.
            /// </summary>
            static void n_OnPropertyChanged_ZZ (IntPtr jnienv, IntPtr native__this, bool oldValue, bool newValue)
            {
                IPropertyChangeListener __this = global::Java.Lang.Object.GetObject<IPropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnPropertyChanged (oldValue, newValue);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache, looked up on the first call and reused afterwards.
            /// </summary>
            IntPtr id_onPropertyChanged_ZZ;
            public unsafe void OnPropertyChanged (bool oldValue, bool newValue)
            {
                if (id_onPropertyChanged_ZZ == IntPtr.Zero)
                    id_onPropertyChanged_ZZ = JNIEnv.GetMethodID (class_ref, "onPropertyChanged", "(ZZ)V");
                JValue* __args = stackalloc JValue [2];
                // Both booleans are passed by value as JNI booleans.
                __args [0] = new JValue (oldValue);
                __args [1] = new JValue (newValue);
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPropertyChanged_ZZ, __args);
            }

        }


        // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean.PropertyChangeEventArgs']"
        public class PropertyChangeEventArgs : global::System.EventArgs {
            /// <summary>
            /// Event data holding the two booleans exactly as passed; unlike the object variant,
            /// neither can be null.
            /// </summary>
            private bool oldValue;
            private bool newValue;

            public PropertyChangeEventArgs (bool oldValue, bool newValue)
            {
                this.oldValue = oldValue;
                this.newValue = newValue;
            }

            public bool OldValue {
                get { return oldValue; }
            }

            public bool NewValue {
                get { return newValue; }
            }
        }

        /// <summary>
        /// Managed listener with its own Java peer class; each Java notification raises Handler
        /// with the stored sender and bool event data.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/scichart/core/framework/SmartPropertyBoolean_IPropertyChangeListenerImplementor")]
        internal sealed class IPropertyChangeListenerImplementor : global::Java.Lang.Object, IPropertyChangeListener {

            object sender;

            public EventHandler<PropertyChangeEventArgs>? Handler;

            /// <summary>
            /// The Java peer is created through its no-argument constructor before sender is
            /// assigned.
            /// </summary>
            public IPropertyChangeListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/core/framework/SmartPropertyBoolean_IPropertyChangeListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef) {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void OnPropertyChanged (bool oldValue, bool newValue)
            {
                // Copying the field first keeps a concurrent unsubscribe between the check and the
                // call from causing a null invocation.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new PropertyChangeEventArgs (oldValue, newValue));
            }

            /// <summary>
            /// True when no handler is subscribed.
            /// </summary>
            internal static bool __IsEmpty (IPropertyChangeListenerImplementor value)
            {
                return value.Handler == null;
            }
        }


        // Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean.IPropertyChangeListener']"
        [global::Android.Runtime.Register ("com/scichart/core/framework/SmartPropertyBoolean$IPropertyChangeListener", "", "SciChart.Core.Framework.SmartPropertyBoolean/IPropertyChangeListenerInvoker")]
        public interface IPropertyChangeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.framework']/class[@name='SmartPropertyBoolean.IPropertyChangeListener']/method[@name='onPropertyChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
            [Register ("onPropertyChanged", "(ZZ)V", "GetOnPropertyChanged_ZZHandler:SciChart.Core.Framework.SmartPropertyBoolean/IPropertyChangeListenerInvoker, SciChart.Android.Core")]
            void OnPropertyChanged (bool oldValue, bool newValue);

        }
    }
}
