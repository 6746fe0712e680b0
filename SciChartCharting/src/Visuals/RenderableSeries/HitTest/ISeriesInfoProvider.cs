/*
 * Lets managed code call a Java object that implements the series-info-provider interface, and
 * routes calls from Java back into a managed implementation. Outgoing members look up a JNI method
 * ID on first use, cache it per instance and invoke it on Handle. Incoming calls enter through
 * static n_ methods, which the Get...Handler methods wrap into delegates once; each n_ method
 * resolves the managed object behind the Java receiver and forwards to the matching interface
 * member. The constructor must validate the handle and capture class_ref before any member is
 * used, since every method ID lookup reads class_ref.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/interface[@name='ISeriesInfoProvider']"
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/ISeriesInfoProvider", DoNotGenerateAcw=true)]
    internal class ISeriesInfoProviderInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider {
        /// <summary>
        /// Global JNI reference to the concrete runtime class of the wrapped object. It is set in
        /// the constructor, released and zeroed in Dispose, and used as the class for every
        /// GetMethodID lookup below.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Resolves a raw JNI handle to an ISeriesInfoProvider through Java.Lang.Object.GetObject,
        /// passing the ownership transfer through unchanged.
        /// </summary>
        public static new ISeriesInfoProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ISeriesInfoProvider> (handle, transfer);
        }
        /// <summary>
        /// Runs before the base constructor sees the handle. It rejects an object whose Java class
        /// does not implement the interface, naming both the actual class and the expected class in
        /// the InvalidCastException; otherwise it returns the handle unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.hitTest.ISeriesInfoProvider"));
            return handle;
        }

        /// <summary>
        /// Peer-member table keyed by the Java interface name. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/ISeriesInfoProvider", typeof (ISeriesInfoProviderInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the object's concrete class (class_ref), not the interface class held in
        /// _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type registered in _members, which is this invoker type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Handle of the interface class itself, which Validate uses for the IsInstanceOf check. It
        /// differs from class_ref, which is the instance's concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The zero check, together with the reset to IntPtr.Zero, deletes the global class
        /// reference at most once, so a repeated Dispose skips it. The base Dispose runs after that
        /// to release the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ISeriesInfoProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference for storage in class_ref, and the local
            // one is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate for calls from Java to getSeriesInfo. It is built on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate? cb_getSeriesInfo;
                static Delegate GetGetSeriesInfoHandler ()
                {
                        // JNINativeWrapper wraps the static n_GetSeriesInfo so that Java can call
                        // it as a native method.
                        if (cb_getSeriesInfo == null)
                                cb_getSeriesInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesInfo);
                        return cb_getSeriesInfo;
                }

                /// <summary>
                /// Looks up the managed object for the Java receiver without taking ownership of
                /// the reference. It then reads SeriesInfo and hands the result back to the Java
                /// caller as a new local JNI handle.
                /// </summary>
                static IntPtr n_GetSeriesInfo (IntPtr jnienv, IntPtr native__this)
                {
                        global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                        return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.SeriesInfo );
                }

                /// <summary>
                /// Per-instance cache of the getSeriesInfo method ID. Zero means the ID has not
                /// been resolved yet.
                /// </summary>
                IntPtr id_getSeriesInfo;
#pragma warning disable 1591
                public global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo? SeriesInfo {
                        get {
                                if (id_getSeriesInfo == IntPtr.Zero)
                                        id_getSeriesInfo = JNIEnv.GetMethodID (class_ref, "getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;");

                                // The returned local reference is taken over by GetObject
                                // (TransferLocalRef), so no separate DeleteLocalRef is needed
                                // here.
                                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo> (JNIEnv.CallObjectMethod (Handle, id_getSeriesInfo), JniHandleOwnership.TransferLocalRef)!;
                        }
                }
#pragma warning restore 1591

                /// <summary>
                /// Delegate for calls from Java to the no-argument getSeriesTooltip. It is created
                /// lazily, in the same way as cb_getSeriesInfo.
                /// </summary>
                static Delegate? cb_getSeriesTooltip;
                static Delegate GetGetSeriesTooltipHandler ()
                {
                        if (cb_getSeriesTooltip == null)
                                cb_getSeriesTooltip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltip);
                        return cb_getSeriesTooltip;
                }

                /// <summary>
                /// Same flow as n_GetSeriesInfo, but it forwards to the SeriesTooltip property.
                /// </summary>
                static IntPtr n_GetSeriesTooltip (IntPtr jnienv, IntPtr native__this)
                {
                        global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                        return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.SeriesTooltip );
                }

                IntPtr id_getSeriesTooltip;
#pragma warning disable 1591
                public global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip? SeriesTooltip {
                        get {
                                // The descriptor picks the no-argument overload. Java has a second
                                // getSeriesTooltip that takes a Class, and only the signature
                                // tells the two apart.
                                if (id_getSeriesTooltip == IntPtr.Zero)
                                        id_getSeriesTooltip = JNIEnv.GetMethodID (class_ref, "getSeriesTooltip", "()Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;");

                                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (JNIEnv.CallObjectMethod (Handle, id_getSeriesTooltip), JniHandleOwnership.TransferLocalRef)!;
                        }
                }
#pragma warning restore 1591

                /// <summary>
                /// Delegate for the Class-taking getSeriesTooltip overload. Its Func has an extra
                /// IntPtr for the modifier argument.
                /// </summary>
                static Delegate? cb_getSeriesTooltip_Ljava_lang_Class_;
                static Delegate GetGetSeriesTooltip_Ljava_lang_Class_Handler ()
                {
                        if (cb_getSeriesTooltip_Ljava_lang_Class_ == null)
                                cb_getSeriesTooltip_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltip_Ljava_lang_Class_);
                        return cb_getSeriesTooltip_Ljava_lang_Class_;
                }

                /// <summary>
                /// The receiver and the modifier class are both borrowed references
                /// (DoNotTransfer), so the Java caller keeps ownership of them.
                /// </summary>
                static IntPtr n_GetSeriesTooltip_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modifierType)
                {
                        var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                        // This lookup has no null-forgiving operator, so a null Java Class reaches
                        // GetSeriesTooltip as null.
                        var modifierType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modifierType, JniHandleOwnership.DoNotTransfer);
                        return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.GetSeriesTooltip (modifierType) );
                }

                /// <summary>
                /// Separate method ID cache for the overload. The shared Java name means it cannot
                /// reuse id_getSeriesTooltip.
                /// </summary>
                IntPtr id_getSeriesTooltip_Ljava_lang_Class_;
#pragma warning disable 1591
                public unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip? GetSeriesTooltip (global::Java.Lang.Class? modifierType)
                {
                        if (id_getSeriesTooltip_Ljava_lang_Class_ == IntPtr.Zero)
                                id_getSeriesTooltip_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getSeriesTooltip", "(Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;");
                        // One stack-allocated JValue carries the argument. A null modifierType is
                        // sent to Java as a null reference (IntPtr.Zero).
                        JValue* __args = stackalloc JValue [1];
                        __args [0] = new JValue (modifierType == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getSeriesTooltip_Ljava_lang_Class_, __args);
                        // GetObject takes ownership of the local reference returned by Java.
                        return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm, JniHandleOwnership.TransferLocalRef)!;
                }
#pragma warning restore 1591

                /// <summary>
                /// Delegate for calls from Java to isAttached. Its Func returns a bool, so no
                /// object handle is produced.
                /// </summary>
                static Delegate? cb_isAttached;
                static Delegate GetIsAttachedHandler ()
                {
                        if (cb_isAttached == null)
                                cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
                        return cb_isAttached;
                }

                static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
                {
                        // Typed as IAttachable but resolved as ISeriesInfoProvider. The assignment
                        // compiles, which shows that ISeriesInfoProvider extends IAttachable, and
                        // IAttachable is where IsAttached is read.
                        global::SciChart.Core.Framework.IAttachable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                        return __this.IsAttached;
                }

                /// <summary>
                /// Method ID cache for isAttached, resolved against the "()Z" boolean descriptor.
                /// </summary>
                IntPtr id_isAttached;
#pragma warning disable 1591
                public bool IsAttached {
                        get {
                                if (id_isAttached == IntPtr.Zero)
                                        id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				// The Java boolean comes back as a plain value, so there is no reference to
				// release.
				return JNIEnv.CallBooleanMethod (Handle, id_isAttached);
                        }
                }
#pragma warning restore 1591

                /// <summary>
                /// Delegate for calls from Java to attachTo. It is an Action because the Java
                /// method returns void.
                /// </summary>
                static Delegate? cb_attachTo_Lcom_scichart_core_IServiceContainer_;
                static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
                {
                        if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
                                cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
                        return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
                }

                static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
                {
                        var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                        // The services container is borrowed from the Java caller, not owned.
                        var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer)!;
                        __this.AttachTo (services);
                }

                /// <summary>
                /// Method ID cache for attachTo, keyed to the descriptor that takes an
                /// IServiceContainer.
                /// </summary>
                IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 1591
                public unsafe void AttachTo (global::SciChart.Core.IServiceContainer? services)
                {
                        if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
                                id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
                        JValue* __args = stackalloc JValue [1];
                        // A null services value is passed to Java as a null reference.
                        __args [0] = new JValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
                        global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
                }
#pragma warning restore 1591

                /// <summary>
                /// Delegate for calls from Java to detach. It takes no arguments beyond the
                /// environment and the receiver.
                /// </summary>
                static Delegate? cb_detach;
                static Delegate GetDetachHandler ()
                {
                        if (cb_detach == null)
                                cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
                        return cb_detach;
                }

                static void n_Detach (IntPtr jnienv, IntPtr native__this)
                {
                        // Resolved as IAttachable, as in n_IsAttached, then forwarded to Detach.
                        global::SciChart.Core.Framework.IAttachable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                        __this.Detach ();
                }

                /// <summary>
                /// Method ID cache for detach, resolved on first call.
                /// </summary>
                IntPtr id_detach;
#pragma warning disable 1591
                public void Detach ()
                {
                        if (id_detach == IntPtr.Zero)
                                id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			// Calls the Java detach on the wrapped object. There is no result to convert.
			JNIEnv.CallVoidMethod  (Handle, id_detach);
                }
#pragma warning restore 1591
        }
}
