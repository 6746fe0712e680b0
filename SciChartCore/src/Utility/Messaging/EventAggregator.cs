/*
 * Binds a Java event aggregator class to managed code. Each public managed method packs its
 * arguments into a stack-allocated JNI argument array and calls the Java method of the same name
 * through the shared static _members table. Each static n_ callback goes the other way: it turns
 * raw JNI handles coming from Java into managed wrappers and calls the virtual managed method, so
 * managed overrides are used. The Get...Handler methods build and cache those callbacks, and the
 * Register attributes name them. Subscribe hands back a MessageSubscriptionToken, which is the
 * value Unsubscribe later takes.
 */
using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Core.Common;

namespace SciChart.Core.Utility.Messaging
{
    /// <summary>
    /// DoNotGenerateAcw ties this type to the existing Java class instead of generating a Java
    /// callable wrapper for it.
    /// </summary>
    [Register("com/scichart/core/utility/messaging/EventAggregator", DoNotGenerateAcw = true)]
    public class EventAggregator : global::Java.Lang.Object, IEventAggregator
    {
        /// <summary>
        /// The one peer-members table for the class. It resolves the Java class by name and caches
        /// method IDs under the "name.descriptor" keys used below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/core/utility/messaging/EventAggregator", typeof(EventAggregator));

        /// <summary>
        /// Raw JNI class handle, the same value that ThresholdClass returns.
        /// </summary>
        internal static global::System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the runtime tell this binding type apart from
        /// managed subclasses of it.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor that the runtime uses to wrap an existing Java instance; transfer
        /// says whether the wrapper takes over the given reference.
        /// </summary>
        protected EventAggregator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe EventAggregator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java peer already exists, for example when Java created
            // the object and the runtime is activating its managed side, so no second Java
            // instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass get an instance of its own Java class
            // rather than the base class.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is attached before FinishCreateInstance runs the Java constructor, so the
            // wrapper owns the reference and is registered before constructor code can call back.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate; it stays null until the runtime first asks for the handler.
        /// </summary>
        private static Delegate cb_publish_Lcom_scichart_core_utility_messaging_IMessage_;

        /// <summary>
        /// Built once and reused. JNINativeWrapper.CreateDelegate wraps the static callback so that
        /// managed exceptions are passed on to Java instead of unwinding across the JNI boundary.
        /// </summary>
        private static Delegate GetPublish_Lcom_scichart_core_utility_messaging_IMessage_Handler()
        {
            if (cb_publish_Lcom_scichart_core_utility_messaging_IMessage_ == null)
                cb_publish_Lcom_scichart_core_utility_messaging_IMessage_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_Publish_Lcom_scichart_core_utility_messaging_IMessage_);

            return cb_publish_Lcom_scichart_core_utility_messaging_IMessage_;
        }

        /// <summary>
        /// Entry point when Java calls publish on this object. The handles are JNI local references
        /// owned by the calling frame, so they are wrapped with DoNotTransfer and never released
        /// here.
        /// </summary>
        private static void n_Publish_Lcom_scichart_core_utility_messaging_IMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            var __this = global::Java.Lang.Object.GetObject<EventAggregator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The message is wrapped as a plain Java.Lang.Object because the TMessage type
            // parameter is erased in the managed signature.
            var message = global::Java.Lang.Object.GetObject<Java.Lang.Object>(native_message, JniHandleOwnership.DoNotTransfer);
            __this.Publish(message);
        }

        [Register("publish", "(Lcom/scichart/core/utility/messaging/IMessage;)V", "GetPublish_Lcom_scichart_core_utility_messaging_IMessage_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "TMessage extends com.scichart.core.utility.messaging.IMessage" })]
        public virtual unsafe void Publish(global::Java.Lang.Object message)
        {
            // Creates a fresh local reference that this method owns, which is why the finally
            // block deletes it even when the Java call throws.
            IntPtr native_message = JNIEnv.ToLocalJniHandle(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_message);
                _members.InstanceMethods.InvokeVirtualVoidMethod("publish.(Lcom/scichart/core/utility/messaging/IMessage;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_message);
                // Keeps the managed wrapper alive until the Java call has finished using its
                // handle.
                GC.KeepAlive(message);
            }
        }

        /// <summary>
        /// Callback cache for the two-argument subscribe overload.
        /// </summary>
        private static Delegate cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_;

        private static Delegate GetSubscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Handler()
        {
            if (cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ == null)
                cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ =
                    JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_);

            return cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_;
        }

        /// <summary>
        /// Java-to-managed bridge for the two-argument subscribe; the managed token it gets back
        /// has to be turned into a JNI handle before it is returned.
        /// </summary>
        private static IntPtr n_Subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_(IntPtr jnienv, IntPtr native__this, IntPtr native_messageType,
            IntPtr native_deliveryAction)
        {
            var __this = global::Java.Lang.Object.GetObject<EventAggregator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var messageType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_messageType, JniHandleOwnership.DoNotTransfer);
            // The delivery action comes back as an IAction1 interface wrapper over the Java
            // Action1 object.
            var deliveryAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1>(native_deliveryAction, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference, which Java takes over as the method's return value.
            return JNIEnv.ToLocalJniHandle(__this.Subscribe(messageType, deliveryAction));
        }

        [Register("subscribe", "(Ljava/lang/Class;Lcom/scichart/core/common/Action1;)Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;",
            "GetSubscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "TMessage extends com.scichart.core.utility.messaging.IMessage" })]
        public virtual unsafe MessageSubscriptionToken Subscribe(global::Java.Lang.Class messageType, global::SciChart.Core.Common.IAction1 deliveryAction)
        {
            // A null argument is passed as a zero handle, which Java sees as null. The casts reach
            // Handle through the interface-typed parameters.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((messageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageType).Handle);
            __args[1] = new JniArgumentValue((deliveryAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deliveryAction).Handle);
            // The key must match the Java method name and descriptor exactly, or the method lookup
            // fails at run time.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("subscribe.(Ljava/lang/Class;Lcom/scichart/core/common/Action1;)Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;", this, __args);
            // TransferLocalRef makes the returned wrapper take ownership of the local reference
            // that the call produced.
            var __return = global::Java.Lang.Object.GetObject<MessageSubscriptionToken>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // The arguments are kept alive until after the call, because only their raw handles
            // were placed in __args.
            GC.KeepAlive(messageType);
            GC.KeepAlive(deliveryAction);
            return __return;
        }

        /// <summary>
        /// Callback cache for the overload that also takes the boolean flag.
        /// </summary>
        private static Delegate cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z;

        private static Delegate GetSubscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ZHandler()
        {
            if (cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z == null)
                cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z =
                    JNINativeWrapper.CreateDelegate(
                        (Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z);

            return cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z;
        }

        /// <summary>
        /// Same path as the two-argument bridge, with the JNI boolean passed straight through to
        /// the managed overload.
        /// </summary>
        private static IntPtr n_Subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_messageType,
            IntPtr native_deliveryAction, bool useStrongReferences)
        {
            var __this = global::Java.Lang.Object.GetObject<EventAggregator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var messageType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_messageType, JniHandleOwnership.DoNotTransfer);
            var deliveryAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1>(native_deliveryAction, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Subscribe(messageType, deliveryAction, useStrongReferences));
        }

        [Register("subscribe", "(Ljava/lang/Class;Lcom/scichart/core/common/Action1;Z)Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;",
            "GetSubscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ZHandler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "TMessage extends com.scichart.core.utility.messaging.IMessage" })]
        public virtual unsafe MessageSubscriptionToken Subscribe(global::Java.Lang.Class messageType, global::SciChart.Core.Common.IAction1 deliveryAction,
            bool useStrongReferences)
        {
            // Three slots: class, action and the boolean flag, in the order of the Java descriptor
            // "(Ljava/lang/Class;Lcom/scichart/core/common/Action1;Z)".
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue((messageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageType).Handle);
            __args[1] = new JniArgumentValue((deliveryAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deliveryAction).Handle);
            // The flag is forwarded unchanged; how Java uses it is decided on the Java side, and
            // the two-argument overload leaves the choice to Java.
            __args[2] = new JniArgumentValue(useStrongReferences);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("subscribe.(Ljava/lang/Class;Lcom/scichart/core/common/Action1;Z)Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;", this, __args);
            var __return = global::Java.Lang.Object.GetObject<MessageSubscriptionToken>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(messageType);
            GC.KeepAlive(deliveryAction);
            return __return;
        }

        /// <summary>
        /// Callback cache for unsubscribe.
        /// </summary>
        private static Delegate cb_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_;

        private static Delegate GetUnsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_Handler()
        {
            if (cb_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_ == null)
                cb_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_);

            return cb_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_;
        }

        /// <summary>
        /// Java-to-managed bridge for unsubscribe; the token is wrapped without taking ownership of
        /// Java's local reference.
        /// </summary>
        private static void n_Unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_subscriptionToken)
        {
            var __this = global::Java.Lang.Object.GetObject<EventAggregator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var subscriptionToken = global::Java.Lang.Object.GetObject<MessageSubscriptionToken>(native_subscriptionToken, JniHandleOwnership.DoNotTransfer);
            __this.Unsubscribe(subscriptionToken);
        }

        [Register("unsubscribe", "(Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;)V", "GetUnsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_Handler")]
        public virtual unsafe void Unsubscribe(MessageSubscriptionToken subscriptionToken)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The token is expected to be one returned by Subscribe; a null token is sent to Java
            // as a null reference.
            __args[0] = new JniArgumentValue((subscriptionToken == null) ? IntPtr.Zero : subscriptionToken.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("unsubscribe.(Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;)V", this, __args);
            GC.KeepAlive(subscriptionToken);
        }
    }
}
