/*
 * Lets C# code create and drive a Java open-high-low-close data series through JNI, in both
 * directions. Calls from C# pack their arguments into stack-allocated JNI slots and invoke the
 * matching Java method by its "name.signature" key through the shared _members table. Returned
 * Java references are wrapped as managed objects. Calls from Java reach a managed subclass through
 * a static handler per registered member: the handler lazily builds and caches a delegate to an n_
 * callback, which finds the managed peer, converts the raw arguments and calls the virtual C#
 * member. Array arguments are copied into Java arrays for the call and copied back afterwards, in
 * both directions.
 */
using Android.Runtime;
using Java.Interop;
using System;
using SciChart.Charting.Model.DataDistributionCalculator;
using SciChart.Charting.Model.DataSeries;
using SciChart.Core.Model;
using SciChart.Data.Model;
using Java.Lang;

namespace SciChart.Charting.Model.DataSeries
{
    [Register ("com/scichart/charting/model/dataSeries/OhlcDataSeries", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] { "TX extends java.lang.Comparable<TX>", "TY extends java.lang.Comparable<TY>" })]
    public partial class OhlcDataSeries : global::SciChart.Charting.Model.DataSeries.XDataSeries, global::SciChart.Charting.Model.DataSeries.IOhlcDataSeries, global::SciChart.Charting.Model.DataSeries.IOhlcDataSeriesValues, global::SciChart.Charting.Model.DataSeries.IXyDataSeriesValues, global::SciChart.Data.Model.IDataDistributionProvider
    {
        // Per-type JNI lookup table shared by every member of this class. It resolves the Java
        // class from its slash-separated name and caches method IDs under the "name.signature"
        // strings used below, so each Java method is looked up once and then reused. The new
        // modifier hides the parent class's table, so lookups made here are made against this Java
        // class rather than against the parent's.
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/dataSeries/OhlcDataSeries", typeof (OhlcDataSeries));

        // Raw JNI handle of this Java class, read from the shared table. It is the same value that
        // ThresholdClass returns.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Overridden so that lookups made through this virtual property on an instance use this
        // class's table instead of the parent's table.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType tell the runtime which Java class and which managed
        // type this binding stands for. The runtime compares an instance's actual type against
        // them when it decides how to dispatch a call to Java.
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java object instead of creating a new one. transfer states who owns
        // the incoming reference: TransferLocalRef hands the local reference to the wrapper, which
        // takes it over, while DoNotTransfer leaves the caller owning it. The runtime uses this
        // path when a Java object of this class needs a managed peer, for example when one is
        // returned from a call.
        protected OhlcDataSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Creates a new Java series for the given X and Y element classes. The base call passes
        // IntPtr.Zero, so no Java object exists when the body starts, and the body builds one. The
        // method is marked unsafe because it uses stackalloc and pointers for the JNI argument
        // slots.
        [Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Class;)V", "")]
        public unsafe OhlcDataSeries (global::Java.Lang.Class xType, global::Java.Lang.Class yType) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this peer. This happens,
            // for example, when construction started on the Java side and the runtime is running
            // this constructor on a peer it has already bound. Creating a second Java object here
            // would leave one of the two without its partner, so creation is skipped.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // JNI signature of the Java constructor: two java.lang.Class parameters and a void
            // return (V). It must match a Java constructor exactly, otherwise the method lookup
            // fails at run time.
            const string __id = "(Ljava/lang/Class;Ljava/lang/Class;)V";
            try {
                // Two stack slots are freed automatically when the method returns. A null class
                // becomes a null Java reference (IntPtr.Zero). Java.Lang.Class derives from
                // Java.Lang.Object, so the cast serves only to reach Handle.
                JniArgumentValue* native__parameters = stackalloc JniArgumentValue [2];
                native__parameters [0] = new JniArgumentValue ((xType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xType).Handle);
                native__parameters [1] = new JniArgumentValue ((yType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yType).Handle);
            // StartCreateInstance creates the Java object for GetType(), so a managed subclass
            // gets an instance of its own Java counterpart rather than of the base class.
            // SetHandle then binds that object to this peer and takes over the local reference.
            // Only after that does FinishCreateInstance run the Java constructor with the two
            // arguments, so the peer is bound before any Java constructor code runs.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), native__parameters);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, native__parameters);
            } finally {
                // KeepAlive keeps the managed Class wrappers reachable until the Java constructor
                // has returned. Without it, their finalizers could release the Java references
                // held in the argument slots while the constructor is still reading them. Because
                // the calls sit in finally, they also run when construction throws.
                GC.KeepAlive (xType);
                GC.KeepAlive (yType);
            }
        }

        // Same construction sequence as the two-argument form, with a distribution calculator
        // passed as a third Java reference. Pass null to send a null Java reference in that slot.
        [Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Class;Lcom/scichart/charting/model/datadistributioncalculator/IDataDistributionCalculator;)V", "")]
        public unsafe OhlcDataSeries (global::Java.Lang.Class xType, global::Java.Lang.Class yType, SciChart.Charting.Model.DataDistributionCalculator.IDataDistributionCalculator dataDistributionCalculator) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The same already-bound check as in the two-argument constructor: a peer whose handle
            // is already set gets no second Java object.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Signature with three object parameters; the third is the Java interface type of the
            // calculator.
            const string __id = "(Ljava/lang/Class;Ljava/lang/Class;Lcom/scichart/charting/model/datadistributioncalculator/IDataDistributionCalculator;)V";
            try {
                JniArgumentValue* native__parameters = stackalloc JniArgumentValue [3];
                native__parameters [0] = new JniArgumentValue ((xType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xType).Handle);
                native__parameters [1] = new JniArgumentValue ((yType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yType).Handle);
                // The calculator is typed as an interface, and the explicit cast to
                // Java.Lang.Object throws InvalidCastException when the instance passed is not
                // also a Java object. Implementations must therefore derive from Java.Lang.Object
                // to be passed here.
                native__parameters [2] = new JniArgumentValue ((dataDistributionCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataDistributionCalculator).Handle);
            // As in the first constructor, the object is created for the runtime type and bound to
            // this peer before FinishCreateInstance runs the Java constructor with the three
            // arguments.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), native__parameters);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, native__parameters);
            } finally {
                GC.KeepAlive (xType);
                GC.KeepAlive (yType);
                // All three arguments are kept reachable until the Java constructor has returned,
                // so none of their Java references can be released mid-call.
                GC.KeepAlive (dataDistributionCalculator);
            }
        }

        // Cached callback delegates, one for each Java getter, each starting as null. A handler
        // fills its delegate on the first request and reuses it afterwards. Holding the delegates
        // in static fields keeps them from being collected while native code can still call
        // through them.
        static Delegate cb_getCloseValues;
        static Delegate cb_getDataSeriesType;
        static Delegate cb_getHighValues;
        static Delegate cb_getLowValues;
        static Delegate cb_getOpenValues;
        static Delegate cb_getYValues;
        #pragma warning disable 0169
        // Named in the Register attribute on CloseValues. The runtime asks for it when a managed
        // subclass overrides CloseValues, to get the native entry point for getCloseValues. The
        // null check makes creation lazy, and later requests return the same delegate.
        static Delegate GetGetCloseValuesHandler ()
        {
            if (cb_getCloseValues == null)
                cb_getCloseValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCloseValues);
            return cb_getCloseValues;
        }

        // Entry point that Java calls for getCloseValues on a managed subclass. jnienv and
        // native__this are the raw JNI environment and the Java this-reference.
        static IntPtr n_GetCloseValues (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the incoming this-reference belongs to the JNI call frame;
            // the lookup returns the managed peer already registered for that Java object.
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual property, so an override in a subclass supplies the value.
            // The result becomes a new local reference that Java receives as the return value; a
            // null result becomes IntPtr.Zero.
            return JNIEnv.ToLocalJniHandle (__this.CloseValues);
        }
#pragma warning restore 0169

        // Reads the close column of the Java series as an ISciList wrapper. Every read is a
        // separate JNI call, so code that reads the column repeatedly in a loop can hold the
        // result in a local variable.
        public virtual unsafe global::SciChart.Data.Model.ISciList CloseValues {
            [Register ("getCloseValues", "()Lcom/scichart/data/model/ISciList;", "GetGetCloseValuesHandler")]
            get {
                // The key is the Java method name, a dot, then its JNI signature: no parameters,
                // returns ISciList.
                const string __id = "getCloseValues.()Lcom/scichart/data/model/ISciList;";
                try {
                    // There are no arguments, so null is passed for the argument pointer.
                    // TransferLocalRef lets the returned wrapper take over the local reference, so
                    // none is left behind in this frame. A null Java result becomes null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        // Lazily builds and caches the delegate for n_GetDataSeriesType; the Register attribute on
        // DataSeriesType refers to this handler by name.
        static Delegate GetGetDataSeriesTypeHandler ()
        {
            if (cb_getDataSeriesType == null)
                cb_getDataSeriesType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSeriesType);
            return cb_getDataSeriesType;
        }

        // Java's entry into an overriding DataSeriesType. The managed value is returned to Java as
        // a fresh local reference.
        static IntPtr n_GetDataSeriesType (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DataSeriesType);
        }
#pragma warning restore 0169

        // Overrides the series-type property of the base class. The value is a Java object wrapped
        // on each read, not a C# enum.
        public override unsafe global::SciChart.Charting.Model.DataSeries.DataSeriesType DataSeriesType {
            [Register ("getDataSeriesType", "()Lcom/scichart/charting/model/dataSeries/DataSeriesType;", "GetGetDataSeriesTypeHandler")]
            get {
                const string __id = "getDataSeriesType.()Lcom/scichart/charting/model/dataSeries/DataSeriesType;";
                try {
                    // Virtual object call with no arguments; the wrapper takes over the local
                    // reference that the call returns.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.DataSeriesType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        // Lazily builds the delegate for n_GetHighValues and caches it in cb_getHighValues for
        // later requests.
        static Delegate GetGetHighValuesHandler ()
        {
            if (cb_getHighValues == null)
                cb_getHighValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHighValues);
            return cb_getHighValues;
        }

        // Java calls this when a managed subclass overrides HighValues. The override's list goes
        // back to Java as a new local reference, and a null list goes back as IntPtr.Zero.
        static IntPtr n_GetHighValues (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.HighValues);
        }
#pragma warning restore 0169

        // High-price column as an ISciList. The result is whatever the Java getHighValues method
        // returns, wrapped afresh on each read.
        public virtual unsafe global::SciChart.Data.Model.ISciList HighValues {
            [Register ("getHighValues", "()Lcom/scichart/data/model/ISciList;", "GetGetHighValuesHandler")]
            get {
                const string __id = "getHighValues.()Lcom/scichart/data/model/ISciList;";
                try {
                    // No argument slots are needed, so no KeepAlive calls follow and the finally
                    // block is empty.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        // Creates the LowValues callback delegate on the first request only; after that, the
        // cached cb_getLowValues is returned.
        static Delegate GetGetLowValuesHandler ()
        {
            if (cb_getLowValues == null)
                cb_getLowValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowValues);
            return cb_getLowValues;
        }

        // Bridges Java's getLowValues to the managed LowValues property. The this-reference stays
        // owned by the JNI frame (DoNotTransfer).
        static IntPtr n_GetLowValues (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LowValues);
        }
#pragma warning restore 0169

        // Low-price column. Like the other column getters, it makes one JNI call per read and
        // takes over the reference that comes back.
        public virtual unsafe global::SciChart.Data.Model.ISciList LowValues {
            [Register ("getLowValues", "()Lcom/scichart/data/model/ISciList;", "GetGetLowValuesHandler")]
            get {
                const string __id = "getLowValues.()Lcom/scichart/data/model/ISciList;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        // Handler for the OpenValues registration; it creates its delegate once and stores it in
        // cb_getOpenValues.
        static Delegate GetGetOpenValuesHandler ()
        {
            if (cb_getOpenValues == null)
                cb_getOpenValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpenValues);
            return cb_getOpenValues;
        }

        // Looks up the managed peer for the Java this, reads its OpenValues (dispatched virtually
        // to any override) and converts the list to a local JNI reference for Java.
        static IntPtr n_GetOpenValues (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OpenValues);
        }
#pragma warning restore 0169

        // Open-price column, read through the Java getOpenValues method, which takes no arguments.
        public virtual unsafe global::SciChart.Data.Model.ISciList OpenValues {
            [Register ("getOpenValues", "()Lcom/scichart/data/model/ISciList;", "GetGetOpenValuesHandler")]
            get {
                const string __id = "getOpenValues.()Lcom/scichart/data/model/ISciList;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

#pragma warning disable 0169
        // Handler for YValues: lazy, cached delegate creation, as for the other getters.
        static Delegate GetGetYValuesHandler ()
        {
            if (cb_getYValues == null)
                cb_getYValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYValues);
            return cb_getYValues;
        }

        // Java entry for getYValues on a managed subclass. It returns the managed override's list
        // to Java as a new local reference.
        static IntPtr n_GetYValues (IntPtr jnienv, IntPtr native__this)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.YValues);
        }
#pragma warning restore 0169

        // Y column required by IXyDataSeriesValues, kept separate from the four price columns.
        // Which values it holds is decided by the Java getYValues method.
        public virtual unsafe global::SciChart.Data.Model.ISciList YValues {
            [Register ("getYValues", "()Lcom/scichart/data/model/ISciList;", "GetGetYValuesHandler")]
            get {
                const string __id = "getYValues.()Lcom/scichart/data/model/ISciList;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Callback cache for the Append overload that takes five IValues columns. The long name
        // spells out the JNI parameter types so that each overload keeps its own field.
        static Delegate cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
        // Handler named in the Register attribute of the IValues Append. It returns the cached
        // delegate, creating it on the first call.
        static Delegate GetAppend_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
        {
            if (cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
                cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
            return cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
        }

        // Seven raw pointers arrive: the JNI environment, the Java this, then x, open, high, low
        // and close in the order of the Java parameters. Each column is wrapped with
        // DoNotTransfer, because those references belong to the Java caller's frame.
        static void n_Append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_openValues, IntPtr native_highValues, IntPtr native_lowValues, IntPtr native_closeValues)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p0 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_xValues, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p1 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_openValues, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p2 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_highValues, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p3 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_lowValues, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p4 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_closeValues, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual IValues overload of Append, so a subclass override of that
            // overload receives the call with columns in the same order.
            __this.Append (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Appends whole columns at once: X, open, high, low and close as IValues. All five
        // parameters share one type, so the compiler cannot catch two swapped columns; callers
        // must keep this order.
        [Register ("append", "(Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetAppend_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
        public virtual unsafe void Append (global::SciChart.Core.Model.IValues xValues, global::SciChart.Core.Model.IValues openValues, global::SciChart.Core.Model.IValues highValues, global::SciChart.Core.Model.IValues lowValues, global::SciChart.Core.Model.IValues closeValues)
        {
            const string __id = "append.(Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
            try {
                // Five slots, in the order of the Java signature. A null column becomes a null
                // Java reference, and what happens to it is up to the Java method.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) xValues).Handle);
                __args [1] = new JniArgumentValue ((openValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) openValues).Handle);
                __args [2] = new JniArgumentValue ((highValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) highValues).Handle);
                __args [3] = new JniArgumentValue ((lowValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) lowValues).Handle);
                __args [4] = new JniArgumentValue ((closeValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) closeValues).Handle);
                // Void call, so there is nothing to unwrap. If the Java method throws, the
                // exception propagates out of this call and the finally block still runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Each column wrapper stays reachable until the Java call has returned, so its
                // Java reference cannot be released while Java reads it.
                GC.KeepAlive (xValues);
                GC.KeepAlive (openValues);
                GC.KeepAlive (highValues);
                GC.KeepAlive (lowValues);
                GC.KeepAlive (closeValues);
            }
        }

        // Callback cache for the Append overload that takes five java.lang.Iterable columns.
        static Delegate cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
        // Creates the Iterable-Append callback delegate on first use and returns the cached one
        // afterwards.
        static Delegate GetAppend_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
        {
            if (cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
                cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
            return cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
        }

        // Wraps each incoming Iterable without taking ownership, then calls the managed Iterable
        // overload of Append with the columns in the same order.
        static void n_Append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_openValues, IntPtr native_highValues, IntPtr native_lowValues, IntPtr native_closeValues)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_xValues, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_openValues, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_highValues, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_lowValues, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_closeValues, JniHandleOwnership.DoNotTransfer);
            __this.Append (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Iterable overload of Append. Each column can be any Java Iterable, such as a Java list.
        // Every argument is cast to Java.Lang.Object to get its handle, so each one must be a Java
        // object.
        [Register ("append", "(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetAppend_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
        public virtual unsafe void Append (global::Java.Lang.IIterable xValues, global::Java.Lang.IIterable openValues, global::Java.Lang.IIterable highValues, global::Java.Lang.IIterable lowValues, global::Java.Lang.IIterable closeValues)
        {
            const string __id = "append.(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
            try {
                // Five reference slots. A null column is sent as IntPtr.Zero rather than being
                // rejected here.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) xValues).Handle);
                __args [1] = new JniArgumentValue ((openValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) openValues).Handle);
                __args [2] = new JniArgumentValue ((highValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) highValues).Handle);
                __args [3] = new JniArgumentValue ((lowValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) lowValues).Handle);
                __args [4] = new JniArgumentValue ((closeValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) closeValues).Handle);
                // Single virtual void call carrying all five columns at once.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps all five Iterable wrappers alive until Java has finished reading them.
                GC.KeepAlive (xValues);
                GC.KeepAlive (openValues);
                GC.KeepAlive (highValues);
                GC.KeepAlive (lowValues);
                GC.KeepAlive (closeValues);
            }
        }

        // Callback cache for the single-point Append that takes five Comparables.
        static Delegate cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
        // Lazily creates and caches the delegate for the single-point Append callback.
        static Delegate GetAppend_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
        {
            if (cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
                cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
            return cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
        }

        // Java entry for the single-point Append. native_x through native_close are individual
        // boxed values, not collections, and each is wrapped as a Java.Lang.IComparable.
        static void n_Append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_x, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_open, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_high, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_low, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_close, JniHandleOwnership.DoNotTransfer);
            __this.Append (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Appends one point: one X value and its four prices as Java Comparables. For example, new
        // Java.Lang.Double(10.0) for open, 12.5 for high, 9.8 for low and 11.2 for close, each
        // boxed the same way, adds one bar; each value travels as a separate Java object.
        [Register ("append", "(Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetAppend_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
        public virtual unsafe void Append (global::Java.Lang.IComparable x, global::Java.Lang.IComparable open, global::Java.Lang.IComparable high, global::Java.Lang.IComparable low, global::Java.Lang.IComparable close)
        {
            const string __id = "append.(Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
            try {
                // Each boxed value is passed by its Java handle, and a null value becomes a null
                // reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) x).Handle);
                __args [1] = new JniArgumentValue ((open == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) open).Handle);
                __args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) high).Handle);
                __args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) low).Handle);
                __args [4] = new JniArgumentValue ((close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) close).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the five boxed values alive until the call returns. A value created inline
                // in the call would otherwise be collectable as soon as its handle had been read.
                GC.KeepAlive (x);
                GC.KeepAlive (open);
                GC.KeepAlive (high);
                GC.KeepAlive (low);
                GC.KeepAlive (close);
            }
        }

        // Callback cache for Append with five Comparable arrays.
        static Delegate cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
        // Returns the array-Append callback delegate, building it the first time it is requested.
        static Delegate GetAppend_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
        {
            if (cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
                cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
            return cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
        }

        // Java arrays arrive as references. GetArray copies each one into a new managed
        // IComparable[], and a null Java array gives null.
        static void n_Append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_openValues, IntPtr native_highValues, IntPtr native_lowValues, IntPtr native_closeValues)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable[] p0 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_xValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p1 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_openValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p2 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_highValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p3 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_lowValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p4 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_closeValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            // The managed Append runs on the copies, so anything it changes in those arrays exists
            // only on the managed side until it is copied back below.
            __this.Append (p0, p1, p2, p3, p4);
            // Writes the managed elements back into the Java arrays, so the Java caller sees any
            // changes an override made. Null arrays are skipped, since there is nothing to copy.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_xValues);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_openValues);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_highValues);
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_lowValues);
            if (p4 != null)
                JNIEnv.CopyArray (p4, native_closeValues);
        }
#pragma warning restore 0169

        // Column-array overload of Append. For example, three bars take five arrays of length 3:
        // five Java arrays of 3 elements each are built and passed, then copied back, and the five
        // local references are deleted.
        [Register ("append", "([Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetAppend_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
        public virtual unsafe void Append (global::Java.Lang.IComparable[] xValues, global::Java.Lang.IComparable[] openValues, global::Java.Lang.IComparable[] highValues, global::Java.Lang.IComparable[] lowValues, global::Java.Lang.IComparable[] closeValues)
        {
            const string __id = "append.([Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V";
            // Each managed array is copied into a new Java array before the call. These local
            // references belong to this method, and the finally block releases them.
            IntPtr native_xValues = JNIEnv.NewArray (xValues);
            IntPtr native_openValues = JNIEnv.NewArray (openValues);
            IntPtr native_highValues = JNIEnv.NewArray (highValues);
            IntPtr native_lowValues = JNIEnv.NewArray (lowValues);
            IntPtr native_closeValues = JNIEnv.NewArray (closeValues);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // The slots hold the Java array references themselves, not the managed arrays.
                __args [0] = new JniArgumentValue (native_xValues);
                __args [1] = new JniArgumentValue (native_openValues);
                __args [2] = new JniArgumentValue (native_highValues);
                __args [3] = new JniArgumentValue (native_lowValues);
                __args [4] = new JniArgumentValue (native_closeValues);
                // The Java method receives the five arrays in X, open, high, low, close order.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The copy-back runs even when the Java call threw, because it sits in finally.
                // Each local reference is deleted right after its copy, which keeps the number of
                // JNI local references from growing across repeated appends in one frame. A null
                // input array skips both steps.
                if (xValues != null) {
                    JNIEnv.CopyArray (native_xValues, xValues);
                    JNIEnv.DeleteLocalRef (native_xValues);
                }
                if (openValues != null) {
                    JNIEnv.CopyArray (native_openValues, openValues);
                    JNIEnv.DeleteLocalRef (native_openValues);
                }
                if (highValues != null) {
                    JNIEnv.CopyArray (native_highValues, highValues);
                    JNIEnv.DeleteLocalRef (native_highValues);
                }
                if (lowValues != null) {
                    JNIEnv.CopyArray (native_lowValues, lowValues);
                    JNIEnv.DeleteLocalRef (native_lowValues);
                }
                if (closeValues != null) {
                    JNIEnv.CopyArray (native_closeValues, closeValues);
                    JNIEnv.DeleteLocalRef (native_closeValues);
                }
                // Keeps the managed arrays reachable until the copy-back and cleanup above have
                // finished.
                GC.KeepAlive (xValues);
                GC.KeepAlive (openValues);
                GC.KeepAlive (highValues);
                GC.KeepAlive (lowValues);
                GC.KeepAlive (closeValues);
            }
        }

        // Callback cache for GetWindowedYRange, whose JNI signature takes an IndexRange and a
        // boolean.
        static Delegate cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z;
#pragma warning disable 0169
        // Creates the delegate, typed with a bool parameter for the JNI boolean, once, and caches
        // it.
        static Delegate GetGetWindowedYRange_Lcom_scichart_data_model_IndexRange_ZHandler ()
        {
            if (cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z == null)
                cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetWindowedYRange_Lcom_scichart_data_model_IndexRange_Z);
            return cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z;
        }

        // The flag arrives already as a C# bool, so only the index range needs wrapping. The
        // IRange that the managed method returns is handed to Java as a fresh local reference.
        static IntPtr n_GetWindowedYRange_Lcom_scichart_data_model_IndexRange_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_xIndexRange, bool getPositiveRange)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Data.Model.IndexRange p0 = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (native_xIndexRange, JniHandleOwnership.DoNotTransfer);
            // Goes through the overridable GetWindowedYRange, so a subclass can supply its own
            // range calculation to Java callers.
            return JNIEnv.ToLocalJniHandle (__this.GetWindowedYRange (p0, getPositiveRange));
        }
#pragma warning restore 0169

        // Overrides the base Y-range query for a window of X indices. The index range is passed by
        // reference, the flag is passed as a JNI boolean (Z in the signature), and the IRange that
        // Java returns is wrapped, with its concrete Java type kept behind the interface.
        [Register ("getWindowedYRange", "(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRange_Lcom_scichart_data_model_IndexRange_ZHandler")]
        public override unsafe global::SciChart.Data.Model.IRange GetWindowedYRange (global::SciChart.Data.Model.IndexRange xIndexRange, bool getPositiveRange)
        {
            const string __id = "getWindowedYRange.(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((xIndexRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xIndexRange).Handle);
                // The bool is copied into the slot by value, so it needs no handle and no
                // KeepAlive.
                __args [1] = new JniArgumentValue (getPositiveRange);
                // An object-returning virtual call. The wrapper takes over the returned local
                // reference, and a null result becomes null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the index range wrapper holds a Java reference that has to stay alive for
                // the call.
                GC.KeepAlive (xIndexRange);
            }
        }

        // Callback cache for Insert with an int index and five Comparables.
        static Delegate cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
        // Lazily builds the Insert callback delegate, whose Action signature includes an int for
        // the index.
        static Delegate GetInsert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
        {
            if (cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
                cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
            return cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
        }

        // The index arrives as a plain int. The values are numbered p1 to p5 because position 0 is
        // taken by the index in the parameter order.
        static void n_Insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_x, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_x, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_open, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_high, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_low, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_close, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual managed Insert with the index first, so a subclass override sees
            // the same argument order as Java.
            __this.Insert (index, p1, p2, p3, p4, p5);
        }
#pragma warning restore 0169

        [Register ("insert", "(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetInsert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
        public virtual unsafe void Insert (int index, global::Java.Lang.IComparable x, global::Java.Lang.IComparable open, global::Java.Lang.IComparable high, global::Java.Lang.IComparable low, global::Java.Lang.IComparable close)
        {
            const string __id = "insert.(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                // An int is stored in its slot directly, with no reference conversion.
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) x).Handle);
                __args [2] = new JniArgumentValue ((open == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) open).Handle);
                __args [3] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) high).Handle);
                __args [4] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) low).Handle);
                __args [5] = new JniArgumentValue ((close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) close).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only the five reference arguments get KeepAlive calls; the index is a value
                // type.
                GC.KeepAlive (x);
                GC.KeepAlive (open);
                GC.KeepAlive (high);
                GC.KeepAlive (low);
                GC.KeepAlive (close);
            }
        }

        // Callback cache for InsertRange with a start index and five IValues columns.
        static Delegate cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
        // Creates the InsertRange(IValues) callback delegate once and reuses it afterwards.
        static Delegate GetInsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
        {
            if (cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
                cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
            return cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
        }

        // Wraps the five IValues columns without taking ownership and passes startIndex through
        // unchanged to the managed InsertRange.
        static void n_InsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_x, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p1 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_x, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p2 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_open, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p3 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_high, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p4 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_low, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p5 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_close, JniHandleOwnership.DoNotTransfer);
            __this.InsertRange (startIndex, p1, p2, p3, p4, p5);
        }
#pragma warning restore 0169

        [Register ("insertRange", "(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetInsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
        public virtual unsafe void InsertRange (int startIndex, global::SciChart.Core.Model.IValues x, global::SciChart.Core.Model.IValues open, global::SciChart.Core.Model.IValues high, global::SciChart.Core.Model.IValues low, global::SciChart.Core.Model.IValues close)
        {
            const string __id = "insertRange.(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (startIndex);
                __args [1] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) x).Handle);
                __args [2] = new JniArgumentValue ((open == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) open).Handle);
                __args [3] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) high).Handle);
                __args [4] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) low).Handle);
                __args [5] = new JniArgumentValue ((close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) close).Handle);
                // One JNI call carries all six arguments; no value comes back.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the five column wrappers alive through the call.
                GC.KeepAlive (x);
                GC.KeepAlive (open);
                GC.KeepAlive (high);
                GC.KeepAlive (low);
                GC.KeepAlive (close);
            }
        }

        // Callback cache for InsertRange with Iterable columns.
        static Delegate cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
        // Lazily creates the Iterable-InsertRange callback delegate.
        static Delegate GetInsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
        {
            if (cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
                cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
            return cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
        }

        // Converts the raw Iterable references to managed wrappers, leaving them owned by the Java
        // frame, and forwards them to the virtual InsertRange.
        static void n_InsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_x, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_x, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_open, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_high, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_low, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_close, JniHandleOwnership.DoNotTransfer);
            __this.InsertRange (startIndex, p1, p2, p3, p4, p5);
        }
#pragma warning restore 0169

        // Iterable form of InsertRange. It has the same argument order as the IValues form, and
        // each column must be a Java object because it is cast to Java.Lang.Object.
        [Register ("insertRange", "(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetInsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
        public virtual unsafe void InsertRange (int startIndex, global::Java.Lang.IIterable x, global::Java.Lang.IIterable open, global::Java.Lang.IIterable high, global::Java.Lang.IIterable low, global::Java.Lang.IIterable close)
        {
            const string __id = "insertRange.(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (startIndex);
                __args [1] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) x).Handle);
                __args [2] = new JniArgumentValue ((open == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) open).Handle);
                __args [3] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) high).Handle);
                __args [4] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) low).Handle);
                __args [5] = new JniArgumentValue ((close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) close).Handle);
                // Virtual void call carrying the index and five Iterable references.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases nothing; it only keeps the five wrappers reachable until Java has
                // returned.
                GC.KeepAlive (x);
                GC.KeepAlive (open);
                GC.KeepAlive (high);
                GC.KeepAlive (low);
                GC.KeepAlive (close);
            }
        }

        // This is the cache for insertRange with arrays; the managed InsertRange below calls Java.
        static Delegate cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
        // Returns the cached delegate for the array form of InsertRange, creating it on the first
        // request.
        static Delegate GetInsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
        {
            if (cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
                cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
            return cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
        }

        // Copies each incoming Java array into a managed array, where a null Java array gives
        // null, before calling the managed InsertRange.
        static void n_InsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_x, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable[] p1 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_x, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p2 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_open, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p3 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_high, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p4 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_low, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p5 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_close, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            __this.InsertRange (startIndex, p1, p2, p3, p4, p5);
            // Writes the managed arrays back into the Java arrays after the call, skipping null
            // ones, so element changes made by an override reach the Java caller.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_x);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_open);
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_high);
            if (p4 != null)
                JNIEnv.CopyArray (p4, native_low);
            if (p5 != null)
                JNIEnv.CopyArray (p5, native_close);
        }
#pragma warning restore 0169

        // This inserts from arrays at startIndex: X values, then open, high, low, close. Each
        // array is copied into a new Java array before the call and copied back after it.
        [Register ("insertRange", "(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetInsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
        public virtual unsafe void InsertRange (int startIndex, global::Java.Lang.IComparable[] x, global::Java.Lang.IComparable[] open, global::Java.Lang.IComparable[] high, global::Java.Lang.IComparable[] low, global::Java.Lang.IComparable[] close)
        {
            // JNI signature: an int, then five arrays of Comparable, written as
            // [Ljava/lang/Comparable;, and a void return.
            const string __id = "insertRange.(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V";
            // Five local Java arrays are created here, one per column, and each is released in the
            // finally block below.
            IntPtr native_x = JNIEnv.NewArray (x);
            IntPtr native_open = JNIEnv.NewArray (open);
            IntPtr native_high = JNIEnv.NewArray (high);
            IntPtr native_low = JNIEnv.NewArray (low);
            IntPtr native_close = JNIEnv.NewArray (close);
            // The six slots are filled with the start index and the five Java array references.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (startIndex);
                __args [1] = new JniArgumentValue (native_x);
                __args [2] = new JniArgumentValue (native_open);
                __args [3] = new JniArgumentValue (native_high);
                __args [4] = new JniArgumentValue (native_low);
                __args [5] = new JniArgumentValue (native_close);
                // The Java method works on the Java copies; the managed arrays are refreshed from
                // them only in finally.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // For each non-null input, copies back and then deletes the local reference.
                // Because this is in finally, it runs whether or not the Java call threw.
                if (x != null) {
                    JNIEnv.CopyArray (native_x, x);
                    JNIEnv.DeleteLocalRef (native_x);
                }
                if (open != null) {
                    JNIEnv.CopyArray (native_open, open);
                    JNIEnv.DeleteLocalRef (native_open);
                }
                if (high != null) {
                    JNIEnv.CopyArray (native_high, high);
                    JNIEnv.DeleteLocalRef (native_high);
                }
                if (low != null) {
                    JNIEnv.CopyArray (native_low, low);
                    JNIEnv.DeleteLocalRef (native_low);
                }
                if (close != null) {
                    JNIEnv.CopyArray (native_close, close);
                    JNIEnv.DeleteLocalRef (native_close);
                }
            }
        }

        // Callback cache for RemoveAt, whose only parameter is an int.
        static Delegate cb_removeAt_I;
#pragma warning disable 0169
        // Creates the RemoveAt callback delegate on first use.
        static Delegate GetRemoveAt_IHandler ()
        {
            if (cb_removeAt_I == null)
                cb_removeAt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveAt_I);
            return cb_removeAt_I;
        }

        // Java entry for RemoveAt on a managed subclass: it looks up the peer and passes the int
        // index straight through.
        static void n_RemoveAt_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAt (index);
        }
#pragma warning restore 0169

        // Sends index as the only JNI int argument. No references are passed, so nothing needs
        // KeepAlive and the finally block is empty.
        [Register ("removeAt", "(I)V", "GetRemoveAt_IHandler")]
        public virtual unsafe void RemoveAt (int index)
        {
            const string __id = "removeAt.(I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (index);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        // Callback cache for RemoveRange with two int parameters.
        static Delegate cb_removeRange_II;
#pragma warning disable 0169
        // Builds and caches the RemoveRange callback delegate.
        static Delegate GetRemoveRange_IIHandler ()
        {
            if (cb_removeRange_II == null)
                cb_removeRange_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_RemoveRange_II);
            return cb_removeRange_II;
        }

        // Passes startIndex and count through unchanged to the virtual managed RemoveRange.
        static void n_RemoveRange_II (IntPtr jnienv, IntPtr native__this, int startIndex, int count)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveRange (startIndex, count);
        }
#pragma warning restore 0169

        // Sends startIndex and count as two JNI ints, in that order (II in the signature).
        // Swapping them still compiles, since both are int.
        [Register ("removeRange", "(II)V", "GetRemoveRange_IIHandler")]
        public virtual unsafe void RemoveRange (int startIndex, int count)
        {
            const string __id = "removeRange.(II)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (startIndex);
                __args [1] = new JniArgumentValue (count);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        // Callback cache for Update with an index and four IValues columns. There is no X column
        // in this signature.
        static Delegate cb_update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
        // Lazily creates the Update(IValues) callback delegate.
        static Delegate GetUpdate_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
        {
            if (cb_update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
                cb_update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
            return cb_update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
        }

        // Unlike Append and InsertRange, this callback receives four value references after the
        // index, not five, because X is not part of an update.
        static void n_Update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p1 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_open, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p2 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_high, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p3 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_low, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Core.Model.IValues p4 = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_close, JniHandleOwnership.DoNotTransfer);
            __this.Update (index, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Updates starting at index with open, high, low and close columns. No X values are sent,
        // so the X column is not among the arguments of the Java update call. The four slots after
        // the index follow the signature order.
        [Register ("update", "(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetUpdate_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
        public virtual unsafe void Update (int index, global::SciChart.Core.Model.IValues open, global::SciChart.Core.Model.IValues high, global::SciChart.Core.Model.IValues low, global::SciChart.Core.Model.IValues close)
        {
            const string __id = "update.(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue ((open == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) open).Handle);
                __args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) high).Handle);
                __args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) low).Handle);
                __args [4] = new JniArgumentValue ((close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Core.Model.IValues) close).Handle);
                // One void call carrying the index and four IValues references.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the four column wrappers alive until Java has returned.
                GC.KeepAlive (open);
                GC.KeepAlive (high);
                GC.KeepAlive (low);
                GC.KeepAlive (close);
            }
        }

        // Callback cache for Update with Iterable columns.
        static Delegate cb_update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
        // Returns the cached Iterable-Update delegate, creating it on the first call.
        static Delegate GetUpdate_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
        {
            if (cb_update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
                cb_update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
            return cb_update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
        }

        // Wraps the four Iterable references as borrowed wrappers and forwards them with the index
        // to the managed Update.
        static void n_Update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_open, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_high, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_low, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IIterable p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_close, JniHandleOwnership.DoNotTransfer);
            __this.Update (index, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Iterable form of Update: an index followed by four price columns, each of which must be
        // a Java object so that its handle can be taken.
        [Register ("update", "(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetUpdate_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
        public virtual unsafe void Update (int index, global::Java.Lang.IIterable open, global::Java.Lang.IIterable high, global::Java.Lang.IIterable low, global::Java.Lang.IIterable close)
        {
            const string __id = "update.(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue ((open == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) open).Handle);
                __args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) high).Handle);
                __args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) low).Handle);
                __args [4] = new JniArgumentValue ((close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IIterable) close).Handle);
                // Virtual void call with five arguments: the int and four references.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (open);
                GC.KeepAlive (high);
                GC.KeepAlive (low);
                GC.KeepAlive (close);
            }
        }

        // Callback cache for Update with four single Comparable values.
        static Delegate cb_update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
        // Creates the single-value Update callback delegate lazily.
        static Delegate GetUpdate_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
        {
            if (cb_update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
                cb_update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
            return cb_update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
        }

        // Java entry for updating one bar: an index and four boxed prices, each wrapped as
        // Java.Lang.IComparable.
        static void n_Update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_open, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_high, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_low, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_close, JniHandleOwnership.DoNotTransfer);
            __this.Update (index, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Replaces the four prices at one index with single Comparables. For example, Update(5, o,
        // h, l, c) sends the int 5 followed by four Java references; a null price is sent as a
        // null reference.
        [Register ("update", "(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetUpdate_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
        public virtual unsafe void Update (int index, global::Java.Lang.IComparable open, global::Java.Lang.IComparable high, global::Java.Lang.IComparable low, global::Java.Lang.IComparable close)
        {
            const string __id = "update.(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue ((open == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) open).Handle);
                __args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) high).Handle);
                __args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) low).Handle);
                __args [4] = new JniArgumentValue ((close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::Java.Lang.IComparable) close).Handle);
                // A single JNI call carries all five arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the four boxed values alive, which matters when they were created inline
                // in the call.
                GC.KeepAlive (open);
                GC.KeepAlive (high);
                GC.KeepAlive (low);
                GC.KeepAlive (close);
            }
        }

        // Callback cache for Update with four Comparable arrays.
        static Delegate cb_update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
        // Builds and caches the array-Update callback delegate.
        static Delegate GetUpdate_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
        {
            if (cb_update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
                cb_update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
            return cb_update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
        }

        // Copies the four Java arrays into managed arrays, where null gives null, and calls the
        // managed Update with the index.
        static void n_Update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_open, IntPtr native_high, IntPtr native_low, IntPtr native_close)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IComparable[] p1 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_open, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p2 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_high, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p3 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_low, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            global::Java.Lang.IComparable[] p4 = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_close, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
            __this.Update (index, p1, p2, p3, p4);
            // Copies any element changes made by the managed override back into the Java arrays
            // that the caller passed.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_open);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_high);
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_low);
            if (p4 != null)
                JNIEnv.CopyArray (p4, native_close);
        }
#pragma warning restore 0169

        // Array form of Update: an index and four Comparable arrays for open, high, low and close.
        [Register ("update", "(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetUpdate_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
        public virtual unsafe void Update (int index, global::Java.Lang.IComparable[] open, global::Java.Lang.IComparable[] high, global::Java.Lang.IComparable[] low, global::Java.Lang.IComparable[] close)
        {
            const string __id = "update.(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V";
            // Four Java arrays, not five, because X is not sent. Each one is a local reference
            // released in finally.
            IntPtr native_open = JNIEnv.NewArray (open);
            IntPtr native_high = JNIEnv.NewArray (high);
            IntPtr native_low = JNIEnv.NewArray (low);
            IntPtr native_close = JNIEnv.NewArray (close);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue (native_open);
                __args [2] = new JniArgumentValue (native_high);
                __args [3] = new JniArgumentValue (native_low);
                __args [4] = new JniArgumentValue (native_close);
                // The Java method receives the index and the four Java array copies.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copies each Java array back into its managed array and deletes the local
                // reference; both steps are skipped for a null input.
                if (open != null) {
                    JNIEnv.CopyArray (native_open, open);
                    JNIEnv.DeleteLocalRef (native_open);
                }
                if (high != null) {
                    JNIEnv.CopyArray (native_high, high);
                    JNIEnv.DeleteLocalRef (native_high);
                }
                if (low != null) {
                    JNIEnv.CopyArray (native_low, low);
                    JNIEnv.DeleteLocalRef (native_low);
                }
                if (close != null) {
                    JNIEnv.CopyArray (native_close, close);
                    JNIEnv.DeleteLocalRef (native_close);
                }
                // Keeps the managed arrays reachable until the copy-back has finished.
                GC.KeepAlive (open);
                GC.KeepAlive (high);
                GC.KeepAlive (low);
                GC.KeepAlive (close);
            }
        }

        // Callback cache for UpdateYRange, which takes a single IRange.
        static Delegate cb_updateYRange_Lcom_scichart_data_model_IRange_;
#pragma warning disable 0169
        // Lazily creates the UpdateYRange callback delegate.
        static Delegate GetUpdateYRange_Lcom_scichart_data_model_IRange_Handler ()
        {
            if (cb_updateYRange_Lcom_scichart_data_model_IRange_ == null)
                cb_updateYRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateYRange_Lcom_scichart_data_model_IRange_);
            return cb_updateYRange_Lcom_scichart_data_model_IRange_;
        }

        // Java calls this to run a managed override of UpdateYRange. The range is wrapped without
        // taking ownership and passed to the protected member.
        static void n_UpdateYRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_yRange)
        {
            global::SciChart.Charting.Model.DataSeries.OhlcDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.OhlcDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::SciChart.Data.Model.IRange p0 = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_yRange, JniHandleOwnership.DoNotTransfer);
            __this.UpdateYRange (p0);
        }
#pragma warning restore 0169

        // Protected override of the base Y-range update hook, so outside code cannot call it
        // directly; it is reached from subclasses or from Java through the registered callback. It
        // passes the range to the Java updateYRange method and returns nothing.
        [Register ("updateYRange", "(Lcom/scichart/data/model/IRange;)V", "GetUpdateYRange_Lcom_scichart_data_model_IRange_Handler")]
        protected override unsafe void UpdateYRange (global::SciChart.Data.Model.IRange yRange)
        {
            const string __id = "updateYRange.(Lcom/scichart/data/model/IRange;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null range is sent as a null Java reference, and the IRange is cast to
                // Java.Lang.Object to reach its handle.
                __args [0] = new JniArgumentValue ((yRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (global::SciChart.Data.Model.IRange) yRange).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the range wrapper alive until the Java call has returned.
                GC.KeepAlive (yRange);
            }
        }

	}
}
