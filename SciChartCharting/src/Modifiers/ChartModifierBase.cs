/*
 * Wraps a Java chart-modifier class so that .NET code can use it through JNI, and lets .NET
 * subclasses override its behaviour. Each outgoing member follows the same steps: look up and
 * cache a JNI method ID, pack the arguments, call into Java and wrap any returned reference as a
 * managed object. Each overridable member has a static `n_` callback and a handler getter. Java
 * calls the callback, which finds the managed peer and calls the virtual managed member, so C#
 * overrides see calls that start in Java. All instances share the static method-ID and delegate
 * caches. The Java object must exist, created by the constructor or supplied as a handle, before
 * any member uses `Handle`.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']"
    [global::Android.Runtime.Register("com/scichart/charting/modifiers/ChartModifierBase", DoNotGenerateAcw=true)]
    public abstract class ChartModifierBase : global::SciChart.Core.Utility.Touch.ReceiveMotionEventsBase, global::SciChart.Charting.Modifiers.IChartModifier, global::SciChart.Charting.Modifiers.IChartModifierBase, global::SciChart.Charting.Themes.IThemeable, global::SciChart.Core.IServiceProvider, global::SciChart.Core.Framework.IAttachable, global::SciChart.Core.Framework.IContextProvider, global::SciChart.Core.Utility.Touch.IReceiveMotionEvents, global::SciChart.Charting.Visuals.ISciChartSurfaceChangeListener, global::SciChart.Charting.Visuals.ISciChartSurfaceProvider {
        /// <summary>
        /// One peer-members object is shared by every instance. It binds the Java class name to
        /// this managed type, and the class handle and `ManagedPeerType` used below both come from
        /// it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/ChartModifierBase", typeof (ChartModifierBase));

        /// <summary>
        /// This is the JNI class handle used for every `GetMethodID` and `GetStaticMethodID` lookup
        /// here, and as the target of the one static call in `GetMasterModifier`.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared members lets the base peer machinery resolve members against this
        /// class's Java type rather than a base class's type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This is the class whose Java implementation the nonvirtual calls below run. Those calls
        /// use it whenever the runtime type differs from `ThresholdType`, and some members always
        /// use it.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is the managed type that each overridable member compares with `GetType()` to
        /// choose between virtual and nonvirtual dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This constructor wraps a Java object that already exists. `transfer` says whether this
        /// peer takes over the given reference or leaves it with the caller.
        /// </summary>
        protected ChartModifierBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object for this managed instance. The base constructor is given a
        /// zero handle, so the real handle is set here.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe ChartModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists and is bound to this peer, for
            // example when the object is being built from the Java side. Creating another one
            // would leave two Java objects for one managed instance.
            if (Handle != IntPtr.Zero)
                return;
            // Passing the runtime type, not `typeof(ChartModifierBase)`, lets a managed subclass
            // get a Java object of its own matching type, which can route overridden calls back to
            // it. "()V" selects the no-argument Java constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // `TransferLocalRef` makes the peer take ownership of the local reference from the
            // start call, so nothing else needs to release it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishes the creation started above. It runs only after `SetHandle`, so it works on
            // the object this peer now holds.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The interface needs a settable `IsEnabled`, but the class-level property has only a
        /// getter. The setter therefore goes through `SetIsEnabled`, and both directions reach the
        /// Java object with nonvirtual calls.
        /// </summary>
        bool global::SciChart.Charting.Modifiers.IChartModifierBase.IsEnabled {
            get { return IsEnabled; }
            set { SetIsEnabled (value); }
        }

        /// <summary>
        /// Method-ID cache for `getContext`. It is zero until the first read and then reused by
        /// every instance.
        /// </summary>
        static IntPtr id_getContext;
        public unsafe global::Android.Content.Context Context {
            [Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get {
                // The lookup happens once. Later reads skip it because the cached ID is no longer
                // zero.
                if (id_getContext == IntPtr.Zero)
                    id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
                // The call is always nonvirtual, so `ThresholdClass`'s own Java `getContext` runs
                // even on subclasses. `TransferLocalRef` hands the returned local reference to the
                // wrapper, so no explicit delete is needed.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getContext), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the delegate that Java invokes for `getEventsGroupTag`. Holding it in a static
        /// field creates it once and keeps it reachable for as long as native code may call it.
        /// </summary>
        static Delegate cb_getEventsGroupTag;
#pragma warning disable 0169
        /// <summary>
        /// This getter's name matches the third `Register` argument on the `EventsGroupTag` getter.
        /// The runtime finds it by that name when it binds the Java native method, so it is not
        /// called directly from C#.
        /// </summary>
        static Delegate GetGetEventsGroupTagHandler ()
        {
            // Wraps `n_GetEventsGroupTag` for use as a native entry point. The `Func` shape (env,
            // this) → reference matches the Java signature "()Ljava/lang/String;".
            if (cb_getEventsGroupTag == null)
                cb_getEventsGroupTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventsGroupTag);
            return cb_getEventsGroupTag;
        }

        /// <summary>
        /// Entry point from Java: `native__this` is the Java object whose `getEventsGroupTag` was
        /// called on the managed side.
        /// </summary>
        static IntPtr n_GetEventsGroupTag (IntPtr jnienv, IntPtr native__this)
        {
            // `DoNotTransfer` is used because the reference belongs to the calling Java frame, so
            // the managed side must not release it. The lookup finds the existing managed peer.
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a subclass override supplies the value.
            // `NewString` creates a fresh local reference that is handed back to Java as the
            // return value.
            return JNIEnv.NewString (__this.EventsGroupTag);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Java-to-managed `setEventsGroupTag` call, with the same lifetime
        /// rule as the getter's cache.
        /// </summary>
        static Delegate cb_setEventsGroupTag_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the setter's `Register` attribute. It builds the delegate once and
        /// returns the cached one after that.
        /// </summary>
        static Delegate GetSetEventsGroupTag_Ljava_lang_String_Handler ()
        {
            // The `Action` shape (env, this, string reference) matches "(Ljava/lang/String;)V",
            // which returns nothing.
            if (cb_setEventsGroupTag_Ljava_lang_String_ == null)
                cb_setEventsGroupTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventsGroupTag_Ljava_lang_String_);
            return cb_setEventsGroupTag_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side calls to `setEventsGroupTag` arrive here with the new value as a raw string
        /// reference.
        /// </summary>
        static void n_SetEventsGroupTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventsGroupTag)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java string to a .NET string without taking ownership, because the
            // caller still owns `native_eventsGroupTag`.
            string eventsGroupTag = JNIEnv.GetString (native_eventsGroupTag, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property, so a subclass override of the setter runs. If
            // the subclass calls the base setter, it goes back to Java by the nonvirtual path
            // below.
            __this.EventsGroupTag = eventsGroupTag;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter method ID, looked up on first read.
        /// </summary>
        static IntPtr id_getEventsGroupTag;
        /// <summary>
        /// Setter method ID. It is cached separately from the getter's ID because the two Java
        /// methods have different signatures.
        /// </summary>
        static IntPtr id_setEventsGroupTag_Ljava_lang_String_;
        /// <summary>
        /// Virtual, and paired with the callbacks above. Overrides see both C# and Java reads and
        /// writes, and calls to the base members reach the Java implementation.
        /// </summary>
        public virtual unsafe string EventsGroupTag {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='getEventsGroupTag' and count(parameter)=0]"
            [Register ("getEventsGroupTag", "()Ljava/lang/String;", "GetGetEventsGroupTagHandler")]
            get {
                // The method ID is resolved against `class_ref`, so the same ID works for the
                // virtual call and for the nonvirtual one.
                if (id_getEventsGroupTag == IntPtr.Zero)
                    id_getEventsGroupTag = JNIEnv.GetMethodID (class_ref, "getEventsGroupTag", "()Ljava/lang/String;");

                // If the runtime type is exactly `ThresholdType`, a normal virtual call lets Java
                // pick the implementation. Any other runtime type is a managed subclass, so the
                // call is nonvirtual on `ThresholdClass`. A virtual call there could reach the
                // subclass's Java override, which calls back to the managed override, which called
                // this base member again, with no end.
                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getEventsGroupTag), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_getEventsGroupTag), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='setEventsGroupTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setEventsGroupTag", "(Ljava/lang/String;)V", "GetSetEventsGroupTag_Ljava_lang_String_Handler")]
            set {
                // Lazy lookup of the setter ID, done only on the first assignment.
                if (id_setEventsGroupTag_Ljava_lang_String_ == IntPtr.Zero)
                    id_setEventsGroupTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEventsGroupTag", "(Ljava/lang/String;)V");
                // Creates a Java string from `value`. This local reference is owned here and must
                // be released after the call.
                IntPtr native_value = JNIEnv.NewString (value);
                // The try/finally ensures that the local string reference is released even if the
                // Java call throws.
                try {
                    // Same dispatch choice as in the getter: virtual for the exact type,
                    // nonvirtual through `ThresholdClass` for subclasses, to avoid re-entering an
                    // override.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setEventsGroupTag_Ljava_lang_String_, new JValue (native_value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_setEventsGroupTag_Ljava_lang_String_, new JValue (native_value));
                } finally {
                    // Releases the string created above. Java keeps its own reference if it stored
                    // the value, so this local reference is no longer needed.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Method-ID cache for `isAttached`.
        /// </summary>
        static IntPtr id_isAttached;
        /// <summary>
        /// Not virtual and has no callback, so managed code cannot replace it. It reports whatever
        /// the Java object returns.
        /// </summary>
        public unsafe bool IsAttached {
            [Register ("isAttached", "()Z", "GetIsAttachedHandler")]
            get {
                if (id_isAttached == IntPtr.Zero)
                    id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
                // Always nonvirtual, so `ThresholdClass`'s Java implementation runs regardless of
                // the runtime type. The JNI boolean comes back directly as a .NET `bool`.
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAttached);
            }
        }

        /// <summary>
        /// Method-ID cache for `getIsEnabled`. The write side goes through `SetIsEnabled` and
        /// `id_setIsEnabled_Z`.
        /// </summary>
        static IntPtr id_getIsEnabled;
        /// <summary>
        /// Overrides the base class's `IsEnabled` so that it reads the Java state. The value is
        /// fetched on every read, not held on the managed side.
        /// </summary>
        public override unsafe bool IsEnabled {
            [Register ("getIsEnabled", "()Z", "GetGetIsEnabledHandler")]
            get {
                if (id_getIsEnabled == IntPtr.Zero)
                    id_getIsEnabled = JNIEnv.GetMethodID (class_ref, "getIsEnabled", "()Z");
                // A nonvirtual call, the same as every other getter here that has no callback.
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getIsEnabled);
            }
        }

        /// <summary>
        /// Method-ID cache for `getModifierSurface`.
        /// </summary>
        static IntPtr id_getModifierSurface;
        /// <summary>
        /// Read-only, with no managed-side override path. Each read makes a fresh JNI call and a
        /// fresh wrapping of the returned reference.
        /// </summary>
        public unsafe global::SciChart.Charting.Visuals.IChartModifierSurface ModifierSurface {
            [Register ("getModifierSurface", "()Lcom/scichart/charting/visuals/IChartModifierSurface;", "GetGetModifierSurfaceHandler")]
            get {
                if (id_getModifierSurface == IntPtr.Zero)
                    id_getModifierSurface = JNIEnv.GetMethodID (class_ref, "getModifierSurface", "()Lcom/scichart/charting/visuals/IChartModifierSurface;");
                // `GetObject` with `TransferLocalRef` turns the returned local reference into a
                // managed `IChartModifierSurface` and takes ownership of that reference.
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.IChartModifierSurface> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getModifierSurface), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method-ID cache for `getParentSurface`.
        /// </summary>
        static IntPtr id_getParentSurface;
        public unsafe global::SciChart.Charting.Visuals.ISciChartSurface ParentSurface {
            [Register ("getParentSurface", "()Lcom/scichart/charting/visuals/ISciChartSurface;", "GetGetParentSurfaceHandler")]
            get {
                if (id_getParentSurface == IntPtr.Zero)
                    id_getParentSurface = JNIEnv.GetMethodID (class_ref, "getParentSurface", "()Lcom/scichart/charting/visuals/ISciChartSurface;");
                // A nonvirtual call. The result is wrapped as `ISciChartSurface`, and the local
                // reference is taken over by the wrapper.
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getParentSurface), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method-ID cache for `getReceiveHandledEvents`. `SetReceiveHandledEvents` at the end of
        /// the class writes the matching Java state.
        /// </summary>
        static IntPtr id_getReceiveHandledEvents;
        /// <summary>
        /// Overrides the base class's property so that the value comes from the Java object on each
        /// read.
        /// </summary>
        public override unsafe bool ReceiveHandledEvents {
            [Register ("getReceiveHandledEvents", "()Z", "GetGetReceiveHandledEventsHandler")]
            get {
                if (id_getReceiveHandledEvents == IntPtr.Zero)
                    id_getReceiveHandledEvents = JNIEnv.GetMethodID (class_ref, "getReceiveHandledEvents", "()Z");
                // A nonvirtual boolean call. No arguments are needed, so no argument block is
                // allocated.
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getReceiveHandledEvents);
            }
        }

        /// <summary>
        /// Method-ID cache for `getRenderableSeries`.
        /// </summary>
        static IntPtr id_getRenderableSeries;
        /// <summary>
        /// Java returns a raw `java.util.List`. The element type `IRenderableSeries` is applied
        /// only on the managed side when the list is wrapped.
        /// </summary>
        public unsafe IList<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> RenderableSeries {
            [Register ("getRenderableSeries", "()Ljava/util/List;", "GetGetRenderableSeriesHandler")]
            get {
                if (id_getRenderableSeries == IntPtr.Zero)
                    id_getRenderableSeries = JNIEnv.GetMethodID (class_ref, "getRenderableSeries", "()Ljava/util/List;");
                // `JavaList<T>.FromJniHandle` builds the `IList` wrapper and takes ownership of
                // the returned local reference through `TransferLocalRef`.
                return global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRenderableSeries), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method-ID cache for `getRenderableSeriesArea`.
        /// </summary>
        static IntPtr id_getRenderableSeriesArea;
        /// <summary>
        /// Protected, so only this class and its subclasses can read it.
        /// </summary>
        protected unsafe global::SciChart.Charting.Visuals.IRenderableSeriesArea RenderableSeriesArea {
            [Register ("getRenderableSeriesArea", "()Lcom/scichart/charting/visuals/IRenderableSeriesArea;", "GetGetRenderableSeriesAreaHandler")]
            get {
                if (id_getRenderableSeriesArea == IntPtr.Zero)
                    id_getRenderableSeriesArea = JNIEnv.GetMethodID (class_ref, "getRenderableSeriesArea", "()Lcom/scichart/charting/visuals/IRenderableSeriesArea;");
                // A nonvirtual call. The returned reference is wrapped as `IRenderableSeriesArea`
                // and owned by the wrapper.
                return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.IRenderableSeriesArea> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRenderableSeriesArea), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method-ID cache for `getServices`.
        /// </summary>
        static IntPtr id_getServices;
        /// <summary>
        /// Reads the service container from the Java object. `AttachTo` is the member below that
        /// hands a container to the Java side.
        /// </summary>
        public unsafe global::SciChart.Core.IServiceContainer Services {
            [Register ("getServices", "()Lcom/scichart/core/IServiceContainer;", "GetGetServicesHandler")]
            get {
                if (id_getServices == IntPtr.Zero)
                    id_getServices = JNIEnv.GetMethodID (class_ref, "getServices", "()Lcom/scichart/core/IServiceContainer;");
                // A nonvirtual call. The returned local reference is converted to
                // `IServiceContainer`, and ownership passes to the wrapper.
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServices), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method-ID cache for `getXAxes`.
        /// </summary>
        static IntPtr id_getXAxes;
        public unsafe IList<global::SciChart.Charting.Visuals.Axes.IAxis> XAxes {
            [Register ("getXAxes", "()Ljava/util/List;", "GetGetXAxesHandler")]
            get {
                if (id_getXAxes == IntPtr.Zero)
                    id_getXAxes = JNIEnv.GetMethodID (class_ref, "getXAxes", "()Ljava/util/List;");
                // The list is wrapped the same way as `RenderableSeries`, typed as `IAxis` on the
                // managed side only.
                return global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.Axes.IAxis>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getXAxes), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to `getXAxis()`. The delegate is created on first request
        /// and kept alive by this static field.
        /// </summary>
        static Delegate cb_getXAxis;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the `Register` attribute on the `XAxis` getter.
        /// </summary>
        static Delegate GetGetXAxisHandler ()
        {
            if (cb_getXAxis == null)
                cb_getXAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXAxis);
            return cb_getXAxis;
        }

        /// <summary>
        /// Java-to-managed entry for `getXAxis()`. It resolves the peer and reads the virtual
        /// property so that an override can supply the axis.
        /// </summary>
        static IntPtr n_GetXAxis (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // `ToLocalJniHandle` produces a local reference to the managed result's Java object,
            // which is returned to the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.XAxis);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the no-argument `getXAxis`. It is kept apart from
        /// `id_getXAxis_Ljava_lang_String_`, which caches the overload that takes a string.
        /// </summary>
        static IntPtr id_getXAxis;
        /// <summary>
        /// Virtual, so a subclass can change which axis Java sees through the callback above. A
        /// call to the base getter reaches Java with the dispatch rule below.
        /// </summary>
        public virtual unsafe global::SciChart.Charting.Visuals.Axes.IAxis XAxis {
            [Register ("getXAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetXAxisHandler")]
            get {
                if (id_getXAxis == IntPtr.Zero)
                    id_getXAxis = JNIEnv.GetMethodID (class_ref, "getXAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;");
                // Same dispatch rule as `EventsGroupTag`: a virtual call for the exact type,
                // otherwise a nonvirtual call through `ThresholdClass`, so a subclass calling base
                // does not loop back into itself.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (JNIEnv.CallObjectMethod (Handle, id_getXAxis), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getXAxis), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method-ID cache for `getYAxes`.
        /// </summary>
        static IntPtr id_getYAxes;
        public unsafe IList<global::SciChart.Charting.Visuals.Axes.IAxis> YAxes {
            [Register ("getYAxes", "()Ljava/util/List;", "GetGetYAxesHandler")]
            get {
                if (id_getYAxes == IntPtr.Zero)
                    id_getYAxes = JNIEnv.GetMethodID (class_ref, "getYAxes", "()Ljava/util/List;");
                // A nonvirtual call. The Java list is wrapped as `IList<IAxis>` and takes
                // ownership of the local reference.
                return global::Android.Runtime.JavaList<global::SciChart.Charting.Visuals.Axes.IAxis>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getYAxes), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to `getYAxis()`.
        /// </summary>
        static Delegate cb_getYAxis;
#pragma warning disable 0169
        /// <summary>
        /// Named in the `YAxis` getter's `Register` attribute. It creates the delegate on first use
        /// and returns the cached one later.
        /// </summary>
        static Delegate GetGetYAxisHandler ()
        {
            if (cb_getYAxis == null)
                cb_getYAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYAxis);
            return cb_getYAxis;
        }

        /// <summary>
        /// Resolves the managed peer without taking the caller's reference, then reads the virtual
        /// `YAxis`.
        /// </summary>
        static IntPtr n_GetYAxis (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result goes back to Java as a new local reference made by `ToLocalJniHandle`.
            return JNIEnv.ToLocalJniHandle (__this.YAxis);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the no-argument `getYAxis`, kept apart from the string overload's cache.
        /// </summary>
        static IntPtr id_getYAxis;
        public virtual unsafe global::SciChart.Charting.Visuals.Axes.IAxis YAxis {
            [Register ("getYAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetYAxisHandler")]
            get {
                if (id_getYAxis == IntPtr.Zero)
                    id_getYAxis = JNIEnv.GetMethodID (class_ref, "getYAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;");
                // The dispatch choice prevents an overriding subclass that calls `base.YAxis` from
                // being re-entered through its own Java override.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (JNIEnv.CallObjectMethod (Handle, id_getYAxis), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getYAxis), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to `applyThemeProvider`.
        /// </summary>
        static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by name from the `Register` attribute on `ApplyThemeProvider`.
        /// </summary>
        static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
        {
            if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
                cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
            return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        }

        /// <summary>
        /// Entry point from Java. Both the target object and the provider arrive as raw references
        /// owned by the Java caller.
        /// </summary>
        static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The provider is wrapped with `DoNotTransfer`, so the caller's reference is left
            // alone.
            global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual managed method, so a subclass override runs for calls that start
            // in Java.
            __this.ApplyThemeProvider (themeProvider);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `applyThemeProvider`.
        /// </summary>
        static IntPtr id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
        [Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
        public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
        {
            if (id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == IntPtr.Zero)
                id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNIEnv.GetMethodID (class_ref, "applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V");
            // A one-slot argument block on the stack. It holds the provider handle for this call
            // only.
            JValue* __args = stackalloc JValue [1];
            // A null provider is passed as a zero handle, which Java receives as null. A non-null
            // provider must derive from `Java.Lang.Object`, or the cast throws
            // `InvalidCastException`.
            __args [0] = new JValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
            // A virtual call for the exact type, and a nonvirtual call through `ThresholdClass`
            // for managed subclasses, so that `base.ApplyThemeProvider` does not recurse.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `attachTo`.
        /// </summary>
        static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the `AttachTo` `Register` attribute.
        /// </summary>
        static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
        {
            if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
                cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
            return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
        }

        /// <summary>
        /// Java-to-managed entry for `attachTo`. It resolves the peer and wraps the container
        /// argument without taking ownership.
        /// </summary>
        static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
            // Routed through the virtual method, so a subclass can add its own steps when Java
            // attaches it.
            __this.AttachTo (services);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `attachTo`.
        /// </summary>
        static IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
        [Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
        public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
        {
            if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
                id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
            // The argument block holds the container handle. It is valid only during this call.
            JValue* __args = stackalloc JValue [1];
            // Null becomes a zero handle, and Java receives null. The object itself is not copied,
            // and Java gets the existing handle.
            __args [0] = new JValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
            // The same dispatch choice again, so an override that calls `base.AttachTo` reaches
            // Java's implementation exactly once.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `detach`.
        /// </summary>
        static Delegate cb_detach;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the `Detach` `Register` attribute.
        /// </summary>
        static Delegate GetDetachHandler ()
        {
            if (cb_detach == null)
                cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
            return cb_detach;
        }

        /// <summary>
        /// Entry from Java for `detach`. It takes no arguments other than the target object.
        /// </summary>
        static void n_Detach (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual `Detach`, so a subclass override runs for calls that start in
            // Java.
            __this.Detach ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `detach`.
        /// </summary>
        static IntPtr id_detach;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='detach' and count(parameter)=0]"
        [Register ("detach", "()V", "GetDetachHandler")]
        public virtual unsafe void Detach ()
        {
            if (id_detach == IntPtr.Zero)
                id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
            // No argument block is needed because the call has no parameters. The dispatch rule is
            // the same as for the other overridable members.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_detach);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_detach);
        }

        /// <summary>
        /// Method-ID cache for the static `getMasterModifier`. Its lookup uses `GetStaticMethodID`,
        /// not `GetMethodID`.
        /// </summary>
        static IntPtr id_getMasterModifier_Lcom_scichart_charting_modifiers_IChartModifier_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='getMasterModifier' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.modifiers.IChartModifier'] and parameter[2][@type='com.scichart.core.utility.touch.IReceiveMotionEvents']]"
        [Register ("getMasterModifier", "(Lcom/scichart/charting/modifiers/IChartModifier;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)Lcom/scichart/charting/modifiers/IChartModifier;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.IChartModifier"})]
        protected static unsafe Java.Lang.Object GetMasterModifier (Java.Lang.Object modifier, global::SciChart.Core.Utility.Touch.IReceiveMotionEvents source)
        {
            // Static methods need their own ID lookup call, but the ID is still cached the same
            // way.
            if (id_getMasterModifier_Lcom_scichart_charting_modifiers_IChartModifier_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ == IntPtr.Zero)
                id_getMasterModifier_Lcom_scichart_charting_modifiers_IChartModifier_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNIEnv.GetStaticMethodID (class_ref, "getMasterModifier", "(Lcom/scichart/charting/modifiers/IChartModifier;Lcom/scichart/core/utility/touch/IReceiveMotionEvents;)Lcom/scichart/charting/modifiers/IChartModifier;");
            // Creates a new local reference for `modifier`. This reference is owned here and
            // released in the `finally` block.
            IntPtr native_modifier = JNIEnv.ToLocalJniHandle (modifier);
            // The try/finally ensures that the local reference for `modifier` is released even if
            // the Java call or the wrapping throws.
            try {
                // Two argument slots: the modifier reference and the source handle.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_modifier);
                // `source` passes its existing handle, with zero for null. No new reference is
                // made, so only `native_modifier` needs deleting.
                __args [1] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                // A static call on `class_ref`. There is no instance handle and no virtual choice
                // here.
                var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getMasterModifier_Lcom_scichart_charting_modifiers_IChartModifier_Lcom_scichart_core_utility_touch_IReceiveMotionEvents_, __args);
                // The result is wrapped as a plain `Java.Lang.Object`, and the local reference is
                // taken over. Callers must convert it to the modifier type they expect.
                return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the result has been wrapped, and releases only the reference this
                // method created.
                JNIEnv.DeleteLocalRef (native_modifier);
            }
        }

        /// <summary>
        /// Method-ID cache for `getPointRelativeTo`.
        /// </summary>
        static IntPtr id_getPointRelativeTo_Landroid_graphics_PointF_Lcom_scichart_core_framework_IHitTestable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='getPointRelativeTo' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='com.scichart.core.framework.IHitTestable']]"
        [Register ("getPointRelativeTo", "(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z", "")]
        public unsafe bool GetPointRelativeTo (global::Android.Graphics.PointF point, global::SciChart.Core.Framework.IHitTestable relativeTo)
        {
            if (id_getPointRelativeTo_Landroid_graphics_PointF_Lcom_scichart_core_framework_IHitTestable_ == IntPtr.Zero)
                id_getPointRelativeTo_Landroid_graphics_PointF_Lcom_scichart_core_framework_IHitTestable_ = JNIEnv.GetMethodID (class_ref, "getPointRelativeTo", "(Landroid/graphics/PointF;Lcom/scichart/core/framework/IHitTestable;)Z");
            // Two argument slots, for the point handle and the `relativeTo` handle. Each is zero
            // when its argument is null.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
            __args [1] = new JValue (relativeTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) relativeTo).Handle);
            bool __rm;
            // Always nonvirtual, so `ThresholdClass`'s own implementation runs even on subclasses.
            __rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_getPointRelativeTo_Landroid_graphics_PointF_Lcom_scichart_core_framework_IHitTestable_, __args);
            return __rm;
        }

        /// <summary>
        /// Method ID for the `getXAxis(String)` overload. It is separate from the cache for the
        /// no-argument `getXAxis`, because the two signatures differ.
        /// </summary>
        static IntPtr id_getXAxis_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='getXAxis' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getXAxis", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", "")]
        protected unsafe global::SciChart.Charting.Visuals.Axes.IAxis GetXAxis (string axisId)
        {
            if (id_getXAxis_Ljava_lang_String_ == IntPtr.Zero)
                id_getXAxis_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getXAxis", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;");
            // A local Java string for `axisId`. It must be released once the call is done.
            IntPtr native_axisId = JNIEnv.NewString (axisId);
            // The try/finally releases the string reference even if the call or the wrapping
            // throws.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_axisId);
                global::SciChart.Charting.Visuals.Axes.IAxis __rm;
                // A nonvirtual call. The returned axis reference is wrapped with
                // `TransferLocalRef` before `finally` releases the argument string.
                __rm = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_getXAxis_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                // Deletes only the string created for the argument, not the returned axis
                // reference.
                JNIEnv.DeleteLocalRef (native_axisId);
            }
        }

        /// <summary>
        /// Method ID for the `getYAxis(String)` overload, separate from the cache for the
        /// no-argument form.
        /// </summary>
        static IntPtr id_getYAxis_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='getYAxis' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getYAxis", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", "")]
        protected unsafe global::SciChart.Charting.Visuals.Axes.IAxis GetYAxis (string axisId)
        {
            if (id_getYAxis_Ljava_lang_String_ == IntPtr.Zero)
                id_getYAxis_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getYAxis", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;");
            // Same steps as `GetXAxis(string)`: create the string, call, wrap the result, then
            // release the string in `finally`.
            IntPtr native_axisId = JNIEnv.NewString (axisId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_axisId);
                global::SciChart.Charting.Visuals.Axes.IAxis __rm;
                // A nonvirtual call to `ThresholdClass`'s implementation. The returned reference
                // becomes a managed `IAxis` that owns it.
                __rm = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_getYAxis_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                // Releases the argument string even on failure. The wrapped result is unaffected.
                JNIEnv.DeleteLocalRef (native_axisId);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to `isWithinSourceBounds`.
        /// </summary>
        static Delegate cb_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_;
#pragma warning disable 0169
        static Delegate GetIsWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler ()
        {
            // The `Func` shape is env, this, two floats, a boolean, the source reference and a
            // boolean result. It matches "(FFZL…IReceiveMotionEvents;)Z".
            if (cb_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_ == null)
                cb_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool, IntPtr, bool>) n_IsWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_);
            return cb_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_;
        }

        /// <summary>
        /// Primitive arguments arrive as .NET values. Only the source needs wrapping from a raw
        /// reference.
        /// </summary>
        static bool n_IsWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_ (IntPtr jnienv, IntPtr native__this, float x, float y, bool isMaster, IntPtr native_source)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The source is wrapped with `DoNotTransfer` because the Java caller still owns the
            // reference.
            global::SciChart.Core.Utility.Touch.IReceiveMotionEvents source = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.IReceiveMotionEvents> (native_source, JniHandleOwnership.DoNotTransfer);
            // Calls the protected virtual method, so a subclass override decides the result, which
            // goes straight back to Java.
            bool __ret = __this.IsWithinSourceBounds (x, y, isMaster, source);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `isWithinSourceBounds`.
        /// </summary>
        static IntPtr id_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='isWithinSourceBounds' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean'] and parameter[4][@type='com.scichart.core.utility.touch.IReceiveMotionEvents']]"
        [Register ("isWithinSourceBounds", "(FFZLcom/scichart/core/utility/touch/IReceiveMotionEvents;)Z", "GetIsWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_Handler")]
        protected virtual unsafe bool IsWithinSourceBounds (float x, float y, bool isMaster, global::SciChart.Core.Utility.Touch.IReceiveMotionEvents source)
        {
            if (id_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_ == IntPtr.Zero)
                id_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_ = JNIEnv.GetMethodID (class_ref, "isWithinSourceBounds", "(FFZLcom/scichart/core/utility/touch/IReceiveMotionEvents;)Z");
            // A four-slot argument block in Java parameter order: x, y, isMaster, source.
            JValue* __args = stackalloc JValue [4];
            // Floats and the boolean are stored by value in their `JValue` slots. No references
            // are created, so nothing needs releasing.
            __args [0] = new JValue (x);
            __args [1] = new JValue (y);
            __args [2] = new JValue (isMaster);
            // Only the source is a reference. It passes its existing handle, or zero for null.
            __args [3] = new JValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
            bool __rm;
            // Virtual for the exact type and nonvirtual for subclasses, with the result taken from
            // whichever call ran.
            if (((object) this).GetType () == ThresholdType)
                __rm = JNIEnv.CallBooleanMethod  (Handle, id_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_, __args);
            else
                __rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_isWithinSourceBounds_FFZLcom_scichart_core_utility_touch_IReceiveMotionEvents_, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for Java calls to `onAnnotationsCollectionChanged`.
        /// </summary>
        static Delegate cb_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
        static Delegate GetOnAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
        {
            if (cb_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        /// <summary>
        /// Java-to-managed entry. The change arguments are wrapped without taking the caller's
        /// reference.
        /// </summary>
        static void n_OnAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Observable.CollectionChangedEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual handler, so subclasses receive annotation-collection notifications
            // that start in Java.
            __this.OnAnnotationsCollectionChanged (args);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onAnnotationsCollectionChanged`.
        /// </summary>
        static IntPtr id_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onAnnotationsCollectionChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.core.observable.CollectionChangedEventArgs']]"
        [Register ("onAnnotationsCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
        public virtual unsafe void OnAnnotationsCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
        {
            if (id_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == IntPtr.Zero)
                id_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNIEnv.GetMethodID (class_ref, "onAnnotationsCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
            // Calls from managed code reach Java with the usual choice: virtual for the exact
            // type, nonvirtual for subclasses calling base.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onAnnotationsDrasticallyChanged`.
        /// </summary>
        static Delegate cb_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
#pragma warning disable 0169
        static Delegate GetOnAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler ()
        {
            if (cb_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
                cb_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
            return cb_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        }

        /// <summary>
        /// Receives the surface as a raw reference, which the Java caller keeps.
        /// </summary>
        static void n_OnAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.ISciChartSurface surface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual managed method, so a subclass override handles calls that start in
            // Java.
            __this.OnAnnotationsDrasticallyChanged (surface);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onAnnotationsDrasticallyChanged`.
        /// </summary>
        static IntPtr id_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onAnnotationsDrasticallyChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.ISciChartSurface']]"
        [Register ("onAnnotationsDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
        public virtual unsafe void OnAnnotationsDrasticallyChanged (global::SciChart.Charting.Visuals.ISciChartSurface surface)
        {
            if (id_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == IntPtr.Zero)
                id_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNIEnv.GetMethodID (class_ref, "onAnnotationsDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V");
            JValue* __args = stackalloc JValue [1];
            // The surface handle is passed, or zero for null. No local reference is created, so
            // there is no `finally`.
            __args [0] = new JValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onGenericMotion`.
        /// </summary>
        static Delegate cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
#pragma warning disable 0169
        static Delegate GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
        {
            if (cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
                cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
            return cb_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        }

        /// <summary>
        /// Java-to-managed entry for generic motion events. It wraps the event arguments without
        /// taking ownership.
        /// </summary>
        static void n_OnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
            // Calls the override of the base class's `OnGenericMotion`, so the most derived
            // managed override runs.
            __this.OnGenericMotion (args);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onGenericMotion`.
        /// </summary>
        static IntPtr id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onGenericMotion' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
        [Register ("onGenericMotion", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
        public override unsafe void OnGenericMotion (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
        {
            if (id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == IntPtr.Zero)
                id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNIEnv.GetMethodID (class_ref, "onGenericMotion", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
            // Virtual for the exact type, nonvirtual otherwise, so a subclass calling
            // `base.OnGenericMotion` gets the Java implementation once.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onGenericMotion_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onIsEnabledChanged`.
        /// </summary>
        static Delegate cb_onIsEnabledChanged_Z;
#pragma warning disable 0169
        static Delegate GetOnIsEnabledChanged_ZHandler ()
        {
            // The `Action` carries a boolean after env and this, matching "(Z)V".
            if (cb_onIsEnabledChanged_Z == null)
                cb_onIsEnabledChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnIsEnabledChanged_Z);
            return cb_onIsEnabledChanged_Z;
        }

        /// <summary>
        /// The flag arrives as a .NET `bool`, so only the target object needs resolving.
        /// </summary>
        static void n_OnIsEnabledChanged_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the protected virtual hook, so subclasses can react when Java reports a change
            // in the enabled state.
            __this.OnIsEnabledChanged (isEnabled);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onIsEnabledChanged`.
        /// </summary>
        static IntPtr id_onIsEnabledChanged_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onIsEnabledChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("onIsEnabledChanged", "(Z)V", "GetOnIsEnabledChanged_ZHandler")]
        protected virtual unsafe void OnIsEnabledChanged (bool isEnabled)
        {
            if (id_onIsEnabledChanged_Z == IntPtr.Zero)
                id_onIsEnabledChanged_Z = JNIEnv.GetMethodID (class_ref, "onIsEnabledChanged", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // The flag is stored by value in the single argument slot.
            __args [0] = new JValue (isEnabled);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onIsEnabledChanged_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onIsEnabledChanged_Z, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onParentSurfaceResized`.
        /// </summary>
        static Delegate cb_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
#pragma warning disable 0169
        static Delegate GetOnParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_Handler ()
        {
            if (cb_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ == null)
                cb_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_);
            return cb_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
        }

        /// <summary>
        /// Java-to-managed entry. The resize message is wrapped without taking the caller's
        /// reference.
        /// </summary>
        static void n_OnParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Utility.ResizedMessage message = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Utility.ResizedMessage> (native_message, JniHandleOwnership.DoNotTransfer);
            // Routed through the virtual method, so a subclass override sees resize messages.
            __this.OnParentSurfaceResized (message);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onParentSurfaceResized`.
        /// </summary>
        static IntPtr id_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onParentSurfaceResized' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.utility.ResizedMessage']]"
        [Register ("onParentSurfaceResized", "(Lcom/scichart/charting/utility/ResizedMessage;)V", "GetOnParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_Handler")]
        public virtual unsafe void OnParentSurfaceResized (global::SciChart.Charting.Utility.ResizedMessage message)
        {
            if (id_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ == IntPtr.Zero)
                id_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ = JNIEnv.GetMethodID (class_ref, "onParentSurfaceResized", "(Lcom/scichart/charting/utility/ResizedMessage;)V");
            JValue* __args = stackalloc JValue [1];
            // The message handle is passed, with zero for null. The message object is not
            // converted, and Java receives the object it already wraps.
            __args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onRenderSurfaceRendered`.
        /// </summary>
        static Delegate cb_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_;
#pragma warning disable 0169
        static Delegate GetOnRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_Handler ()
        {
            if (cb_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ == null)
                cb_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_);
            return cb_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_;
        }

        /// <summary>
        /// Resolves the peer and wraps the rendered message, leaving both references with the Java
        /// caller.
        /// </summary>
        static void n_OnRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.Rendering.RenderedMessage message = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.RenderedMessage> (native_message, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so subclass overrides run after each rendered message that
            // Java sends.
            __this.OnRenderSurfaceRendered (message);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onRenderSurfaceRendered`.
        /// </summary>
        static IntPtr id_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onRenderSurfaceRendered' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.rendering.RenderedMessage']]"
        [Register ("onRenderSurfaceRendered", "(Lcom/scichart/charting/visuals/rendering/RenderedMessage;)V", "GetOnRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_Handler")]
        public virtual unsafe void OnRenderSurfaceRendered (global::SciChart.Charting.Visuals.Rendering.RenderedMessage message)
        {
            if (id_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ == IntPtr.Zero)
                id_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ = JNIEnv.GetMethodID (class_ref, "onRenderSurfaceRendered", "(Lcom/scichart/charting/visuals/rendering/RenderedMessage;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
            // The same dispatch choice as the other overridable calls, which avoids re-entry when
            // a subclass calls base.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onRenderableSeriesCollectionChanged`.
        /// </summary>
        static Delegate cb_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
        static Delegate GetOnRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
        {
            if (cb_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        /// <summary>
        /// Java-to-managed entry for changes to the series collection. The arguments are wrapped
        /// without ownership.
        /// </summary>
        static void n_OnRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Observable.CollectionChangedEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual handler, so an override in a subclass receives the event.
            __this.OnRenderableSeriesCollectionChanged (args);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onRenderableSeriesCollectionChanged`.
        /// </summary>
        static IntPtr id_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onRenderableSeriesCollectionChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.core.observable.CollectionChangedEventArgs']]"
        [Register ("onRenderableSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
        public virtual unsafe void OnRenderableSeriesCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
        {
            if (id_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == IntPtr.Zero)
                id_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNIEnv.GetMethodID (class_ref, "onRenderableSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onRenderableSeriesDrasticallyChanged`.
        /// </summary>
        static Delegate cb_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
#pragma warning disable 0169
        static Delegate GetOnRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler ()
        {
            if (cb_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
                cb_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
            return cb_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        }

        /// <summary>
        /// Receives the surface as a raw reference from Java and wraps it without ownership.
        /// </summary>
        static void n_OnRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.ISciChartSurface surface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a subclass override handles the call.
            __this.OnRenderableSeriesDrasticallyChanged (surface);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onRenderableSeriesDrasticallyChanged`.
        /// </summary>
        static IntPtr id_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onRenderableSeriesDrasticallyChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.ISciChartSurface']]"
        [Register ("onRenderableSeriesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
        public virtual unsafe void OnRenderableSeriesDrasticallyChanged (global::SciChart.Charting.Visuals.ISciChartSurface surface)
        {
            if (id_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == IntPtr.Zero)
                id_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNIEnv.GetMethodID (class_ref, "onRenderableSeriesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onSelectedSeriesCollectionChanged`.
        /// </summary>
        static Delegate cb_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
        static Delegate GetOnSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
        {
            if (cb_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        /// <summary>
        /// Java-to-managed entry. The collection-change arguments are wrapped without taking the
        /// reference.
        /// </summary>
        static void n_OnSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Observable.CollectionChangedEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual handler, so subclasses receive the change that starts in Java.
            __this.OnSelectedSeriesCollectionChanged (args);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onSelectedSeriesCollectionChanged`.
        /// </summary>
        static IntPtr id_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onSelectedSeriesCollectionChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.core.observable.CollectionChangedEventArgs']]"
        [Register ("onSelectedSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
        public virtual unsafe void OnSelectedSeriesCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
        {
            if (id_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == IntPtr.Zero)
                id_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNIEnv.GetMethodID (class_ref, "onSelectedSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onTouch`.
        /// </summary>
        static Delegate cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
#pragma warning disable 0169
        static Delegate GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler ()
        {
            if (cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == null)
                cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_);
            return cb_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        }

        /// <summary>
        /// Java-to-managed entry for touch events. The event arguments are wrapped without taking
        /// the caller's reference.
        /// </summary>
        static void n_OnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
            // Calls the override of the base class's `OnTouch`, so the most derived managed
            // handler runs.
            __this.OnTouch (args);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onTouch`.
        /// </summary>
        static IntPtr id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onTouch' and count(parameter)=1 and parameter[1][@type='com.scichart.core.utility.touch.ModifierTouchEventArgs']]"
        [Register ("onTouch", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V", "GetOnTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_Handler")]
        public override unsafe void OnTouch (global::SciChart.Core.Utility.Touch.ModifierTouchEventArgs args)
        {
            if (id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ == IntPtr.Zero)
                id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Lcom/scichart/core/utility/touch/ModifierTouchEventArgs;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
            // A nonvirtual call when the object is a managed subclass, so `base.OnTouch` from an
            // override runs Java's code instead of calling the override again.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onTouch_Lcom_scichart_core_utility_touch_ModifierTouchEventArgs_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onXAxesCollectionChanged`.
        /// </summary>
        static Delegate cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
        static Delegate GetOnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
        {
            if (cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        /// <summary>
        /// Resolves the peer and wraps the change arguments. Both references stay with the Java
        /// caller.
        /// </summary>
        static void n_OnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Observable.CollectionChangedEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual handler, which subclasses can override.
            __this.OnXAxesCollectionChanged (args);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onXAxesCollectionChanged`.
        /// </summary>
        static IntPtr id_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onXAxesCollectionChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.core.observable.CollectionChangedEventArgs']]"
        [Register ("onXAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
        public virtual unsafe void OnXAxesCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
        {
            if (id_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == IntPtr.Zero)
                id_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNIEnv.GetMethodID (class_ref, "onXAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onXAxesDrasticallyChanged`.
        /// </summary>
        static Delegate cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
#pragma warning disable 0169
        static Delegate GetOnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler ()
        {
            if (cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
                cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
            return cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        }

        /// <summary>
        /// Java-to-managed entry with the surface passed as a raw reference.
        /// </summary>
        static void n_OnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.ISciChartSurface surface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a subclass override handles the call.
            __this.OnXAxesDrasticallyChanged (surface);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onXAxesDrasticallyChanged`.
        /// </summary>
        static IntPtr id_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onXAxesDrasticallyChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.ISciChartSurface']]"
        [Register ("onXAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
        public virtual unsafe void OnXAxesDrasticallyChanged (global::SciChart.Charting.Visuals.ISciChartSurface surface)
        {
            if (id_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == IntPtr.Zero)
                id_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNIEnv.GetMethodID (class_ref, "onXAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onYAxesCollectionChanged`.
        /// </summary>
        static Delegate cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
        static Delegate GetOnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
        {
            if (cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
                cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
            return cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        }

        /// <summary>
        /// Wraps the change arguments without ownership and hands them to the managed handler.
        /// </summary>
        static void n_OnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Observable.CollectionChangedEventArgs args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual handler, so overrides receive Y-axis collection changes from Java.
            __this.OnYAxesCollectionChanged (args);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onYAxesCollectionChanged`.
        /// </summary>
        static IntPtr id_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onYAxesCollectionChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.core.observable.CollectionChangedEventArgs']]"
        [Register ("onYAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
        public virtual unsafe void OnYAxesCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
        {
            if (id_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == IntPtr.Zero)
                id_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNIEnv.GetMethodID (class_ref, "onYAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to `onYAxesDrasticallyChanged`.
        /// </summary>
        static Delegate cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
#pragma warning disable 0169
        static Delegate GetOnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler ()
        {
            if (cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
                cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
            return cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        }

        /// <summary>
        /// Java-to-managed entry. The surface is wrapped without taking the caller's reference.
        /// </summary>
        static void n_OnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
        {
            global::SciChart.Charting.Modifiers.ChartModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ChartModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Charting.Visuals.ISciChartSurface surface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so subclasses can override the reaction.
            __this.OnYAxesDrasticallyChanged (surface);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for `onYAxesDrasticallyChanged`.
        /// </summary>
        static IntPtr id_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='onYAxesDrasticallyChanged' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.ISciChartSurface']]"
        [Register ("onYAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
        public virtual unsafe void OnYAxesDrasticallyChanged (global::SciChart.Charting.Visuals.ISciChartSurface surface)
        {
            if (id_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == IntPtr.Zero)
                id_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNIEnv.GetMethodID (class_ref, "onYAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (surface == null ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
            // The usual dispatch choice, which keeps a base call from an override from looping
            // through Java back into itself.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::SciChart.Charting.Modifiers.ChartModifierBase.id_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_, __args);
        }

        /// <summary>
        /// Method-ID cache for `setIsEnabled`. It also serves the setter of the explicit interface
        /// `IsEnabled`.
        /// </summary>
        static IntPtr id_setIsEnabled_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='setIsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setIsEnabled", "(Z)V", "")]
        public unsafe void SetIsEnabled (bool isEnabled)
        {
            if (id_setIsEnabled_Z == IntPtr.Zero)
                id_setIsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setIsEnabled", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (isEnabled);
            // Always nonvirtual on `ThresholdClass`, so the class's own Java setter runs even for
            // subclasses.
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setIsEnabled_Z, __args);
        }

        /// <summary>
        /// Method-ID cache for `setReceiveHandledEvents`. It writes the state that
        /// `ReceiveHandledEvents` reads back.
        /// </summary>
        static IntPtr id_setReceiveHandledEvents_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ChartModifierBase']/method[@name='setReceiveHandledEvents' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setReceiveHandledEvents", "(Z)V", "")]
        public unsafe void SetReceiveHandledEvents (bool receiveHandledEvents)
        {
            if (id_setReceiveHandledEvents_Z == IntPtr.Zero)
                id_setReceiveHandledEvents_Z = JNIEnv.GetMethodID (class_ref, "setReceiveHandledEvents", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (receiveHandledEvents);
            // A nonvirtual call with the flag stored by value in the single argument slot.
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setReceiveHandledEvents_Z, __args);
        }
    }
}
