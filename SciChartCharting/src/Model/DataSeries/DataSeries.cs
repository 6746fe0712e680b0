/*
 * Exposes an abstract Java data-series class, generic in comparable X and Y types, as a .NET class
 * whose members call into that Java object over JNI through the shared _members lookup table.
 * Members that are concrete in Java call the Java method directly and non-virtually, so a managed
 * override cannot intercept them. Abstract and virtual members also get a callback path: when Java
 * calls one of them on a managed subclass, a static n_ method recovers the managed peer and
 * forwards to the C# override. Each callback delegate is built on first request and cached in a
 * static field. An instance must have a live Java handle before any member is used, which one of
 * the two constructors sets up.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Data.Model;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Utility;
using SciChart.Data.Numerics.Math;

namespace SciChart.Charting.Model.DataSeries
{
    /// <summary>
    /// DoNotGenerateAcw stops a Java callable wrapper from being emitted for this type, because the
    /// Java class named here already exists; JavaTypeParameters keeps the Java generic bounds that
    /// C# cannot express here.
    /// </summary>
    [Register("com/scichart/charting/model/dataSeries/DataSeries", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "TX extends java.lang.Comparable<TX>", "TY extends java.lang.Comparable<TY>" })]
    public abstract class DataSeries : Java.Lang.Object, IDataSeries, IDataDistributionProvider
    {
        // Bound to the Java DEFAULT_SIZE constant; as a C# const, 128 is copied into any calling
        // assembly when it is compiled.
        [Register("DEFAULT_SIZE")]
        public const int DefaultSize = 128;

        // Kept as the managed counterpart of the Java TAG constant; no code in this class reads
        // it.
        [Register("TAG")]
        protected const string Tag = "DataSeries";

        // Resolves and caches the Java class and its method IDs by the JNI signature strings used
        // below; every Invoke call in this class goes through it, so a mistyped name or signature
        // fails only at run time.
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/model/dataSeries/DataSeries", typeof(DataSeries));

        // Each of these fields holds the delegate for one Java-to-managed callback. It stays
        // referenced here so it is not collected while native code may still call it.
        private static Delegate cb_getHasValues;
        private static Delegate cb_getXMax;
        private static Delegate cb_getXMin;
        private static Delegate cb_getYMax;
        private static Delegate cb_getYMin;
        private static Delegate cb_updateXRange_Lcom_scichart_data_model_IRange_;
        private static Delegate cb_updateYRange_Lcom_scichart_data_model_IRange_;
        private static Delegate cb_clear_Z;
        private static Delegate cb_getIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        private static Delegate cb_getIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        private static Delegate cb_getWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z;
        private static Delegate cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z;
        private static Delegate cb_getCount;
        private static Delegate cb_getDataSeriesType;
        private static Delegate cb_getFifoCapacity;
        private static Delegate cb_setFifoCapacity_Ljava_lang_Integer_;
        private static Delegate cb_isFifo;
        private static Delegate cb_isDataEvenlySpaced;
        private static Delegate cb_isDataSortedAscending;

        // Raw JNI class reference, taken from the peer table rather than looked up again on each
        // use.
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Routes the base Java.Lang.Object machinery to this class's own member table instead of a
        // parent's.
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // The runtime compares the object's real type with ThresholdType and this class handle to
        // tell a managed subclass from this binding type, and picks the JNI call path from that.
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Pairs with ThresholdClass: an instance whose GetType() differs from this value is
        // treated as a managed subclass.
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Wraps a Java object that already exists, for example one returned from a JNI call;
        // transfer says whether this peer takes over the incoming reference.
        protected DataSeries(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Creates the Java object for a new managed instance, passing the Java Class objects for
        // the X and Y element types.
        [Register(".ctor", "(Ljava/lang/Class;Ljava/lang/Class;)V", "")]
        protected unsafe DataSeries(Class xType, Class yType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Must match a Java constructor exactly; StartCreateInstance and FinishCreateInstance
            // look it up by this text.
            const string signature = "(Ljava/lang/Class;Ljava/lang/Class;)V";
            // A non-zero Handle means a Java object is already attached to this peer, so creating
            // a second Java instance would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            // Two arguments live on the stack only for this call; JNI reads them during the
            // constructor invocation and keeps no pointer to them.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null Class is passed as a JNI null reference rather than throwing here; what the
            // Java constructor does with it is decided on the Java side.
            args[0] = new JniArgumentValue(xType == null ? IntPtr.Zero : xType.Handle);
            args[1] = new JniArgumentValue(yType == null ? IntPtr.Zero : yType.Handle);
            // Passing GetType() lets a managed subclass get an instance of its own Java
            // counterpart class rather than of this abstract base.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // The handle must be attached before FinishCreateInstance runs, because the Java
            // constructor may call back into virtual members, and the callbacks find the peer
            // through this handle.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor body on the object allocated above; the order start, set
            // handle, finish is required.
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        // Maps the nullable Java Integer behind FifoCapacity to int?: for example, setting 1000
        // stores Integer.ValueOf(1000), and a null capacity on either side stays null.
        public int? FifoCapacityValue
        {
            // If FifoCapacity is null or not an Integer, the "as" cast gives null and the result
            // is null instead of throwing.
            get => (this.FifoCapacity as Integer)?.IntValue();
            // Null clears the capacity by passing a null Integer, which the abstract FifoCapacity
            // setter of the subclass receives.
            set => this.FifoCapacity = value != null ? Integer.ValueOf(value.Value) : null;
        }

        // Backed only by Java; with no callback handler registered here, a managed subclass cannot
        // change how this flag is stored.
        public unsafe bool AcceptsUnsortedData
        {
            [Register("getAcceptsUnsortedData", "()Z", "GetGetAcceptsUnsortedDataHandler")]
            get
            {
                // Non-virtual invoke: always runs this Java class's implementation, even if a Java
                // subclass overrides it.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getAcceptsUnsortedData.()Z", this, null);
            }
            [Register("setAcceptsUnsortedData", "(Z)V", "GetSetAcceptsUnsortedData_ZHandler")]
            set
            {
                // One boolean argument is marshalled as a jboolean for the setter call below.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAcceptsUnsortedData.(Z)V", this, args);
            }
        }

        // Called by the runtime when it registers the getHasValues callback for a managed
        // subclass; the first request builds the delegate, and later requests reuse the cached
        // one.
        private static Delegate GetGetHasValuesHandler()
        {
            // CreateDelegate wraps n_GetHasValues so that a managed exception is marshalled back
            // to Java instead of crossing the native boundary raw.
            if (cb_getHasValues == null)
                cb_getHasValues = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetHasValues));
            return cb_getHasValues;
        }

        // Entry point for Java calling getHasValues on a managed subclass. DoNotTransfer is used
        // because the caller keeps ownership of native__this.
        private static bool n_GetHasValues(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasValues;
        }

        // Virtual so a managed subclass can override it; Java then reaches the override through
        // n_GetHasValues.
        public virtual unsafe bool HasValues
        {
            [Register("getHasValues", "()Z", "GetGetHasValuesHandler")]
            get
            {
                // Virtual invoke dispatches through Java, so a Java subclass override of
                // getHasValues is the one that runs.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getHasValues.()Z", this, null);
            }
        }

        // Read/write lock of the Java series. Callers that read the series' data while another
        // thread changes it are expected to hold it, and its behaviour is defined on the Java
        // side.
        public unsafe IReadWriteLock Lock
        {
            [Register("getLock", "()Lcom/scichart/charting/utility/IReadWriteLock;", "GetGetLockHandler")]
            get
            {
                // TransferLocalRef hands the local reference from the JNI call to the wrapper,
                // which frees it, so nothing leaks per call.
                return Java.Lang.Object.GetObject<IReadWriteLock>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLock.()Lcom/scichart/charting/utility/IReadWriteLock;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Series name, stored and read entirely on the Java side.
        public unsafe string SeriesName
        {
            [Register("getSeriesName", "()Ljava/lang/String;", "GetGetSeriesNameHandler")]
            get
            {
                // Converts the returned Java string to a .NET string and releases the local
                // reference in the same step.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSeriesName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSeriesName", "(Ljava/lang/String;)V", "GetSetSeriesName_Ljava_lang_String_Handler")]
            set
            {
                // NewString creates a local reference that JNI does not free until the native
                // frame returns, so it is deleted explicitly below.
                IntPtr nativeValue = JNIEnv.NewString(value);
                // The try/finally frees the reference even if the Java setter throws.
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSeriesName.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Without this delete, repeated calls on a long-lived thread could fill the
                    // JNI local reference table.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // Arithmetic helper that the Java series uses for its X values; its concrete type is
        // chosen by the Java object.
        public unsafe IMath XMath
        {
            [Register("getXMath", "()Lcom/scichart/data/numerics/math/IMath;", "GetGetXMathHandler")]
            get
            {
                return Java.Lang.Object.GetObject<IMath>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getXMath.()Lcom/scichart/data/numerics/math/IMath;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetXMaxHandler()
        {
            if (cb_getXMax == null)
                cb_getXMax = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetXMax));
            return cb_getXMax;
        }

        // Returns the managed override's value to Java as a new local reference, which the JNI
        // caller then owns.
        private static IntPtr n_GetXMax(IntPtr jnienv, IntPtr native__this)
        {
            // Only the series handle is read here; XMax carries no arguments to convert.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).XMax);
        }

        // Typed as Java.Lang.Object because the Java return type is the erased generic Comparable;
        // callers must cast to the concrete X type themselves.
        public virtual unsafe Java.Lang.Object XMax
        {
            [Register("getXMax", "()Ljava/lang/Comparable;", "GetGetXMaxHandler")]
            get
            {
                // Virtual invoke, so an override in a Java subclass is respected; XMin, YMax and
                // YMin below follow the same pattern.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod("getXMax.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetXMinHandler()
        {
            if (cb_getXMin == null)
                cb_getXMin = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetXMin));
            return cb_getXMin;
        }

        private static IntPtr n_GetXMin(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).XMin);
        }

        public virtual unsafe Java.Lang.Object XMin
        {
            [Register("getXMin", "()Ljava/lang/Comparable;", "GetGetXMinHandler")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod("getXMin.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Current X range object of the Java series, read non-virtually.
        public unsafe IRange XRange
        {
            [Register("getXRange", "()Lcom/scichart/data/model/IRange;", "GetGetXRangeHandler")]
            get
            {
                return Java.Lang.Object.GetObject<IRange>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getXRange.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // The Java Class given for X when the series was constructed; YType below returns the
        // Class given for Y.
        public unsafe Class XType
        {
            [Register("getXType", "()Ljava/lang/Class;", "GetGetXTypeHandler")]
            get
            {
                return Java.Lang.Object.GetObject<Class>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getXType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IMath YMath
        {
            [Register("getYMath", "()Lcom/scichart/data/numerics/math/IMath;", "GetGetYMathHandler")]
            get
            {
                return Java.Lang.Object.GetObject<IMath>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getYMath.()Lcom/scichart/data/numerics/math/IMath;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetYMaxHandler()
        {
            if (cb_getYMax == null)
                cb_getYMax = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetYMax));
            return cb_getYMax;
        }

        private static IntPtr n_GetYMax(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).YMax);
        }

        public virtual unsafe Java.Lang.Object YMax
        {
            [Register("getYMax", "()Ljava/lang/Comparable;", "GetGetYMaxHandler")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod("getYMax.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetYMinHandler()
        {
            if (cb_getYMin == null)
                cb_getYMin = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetYMin));
            return cb_getYMin;
        }

        private static IntPtr n_GetYMin(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).YMin);
        }

        public virtual unsafe Java.Lang.Object YMin
        {
            [Register("getYMin", "()Ljava/lang/Comparable;", "GetGetYMinHandler")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod("getYMin.()Ljava/lang/Comparable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IRange YRange
        {
            [Register("getYRange", "()Lcom/scichart/data/model/IRange;", "GetGetYRangeHandler")]
            get
            {
                return Java.Lang.Object.GetObject<IRange>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getYRange.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Class YType
        {
            [Register("getYType", "()Ljava/lang/Class;", "GetGetYTypeHandler")]
            get
            {
                return Java.Lang.Object.GetObject<Class>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getYType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Registers an observer with the Java series; the Java side decides when observers are
        // notified.
        [Register("addObserver", "(Lcom/scichart/charting/model/dataSeries/IDataSeriesObserver;)V", "")]
        public unsafe void AddObserver(IDataSeriesObserver observer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The cast to Java.Lang.Object means the observer must be a Java-backed object; a
            // plain C# class that only implements the interface throws InvalidCastException here.
            // Null is passed on as a Java null.
            args[0] = new JniArgumentValue(observer == null ? IntPtr.Zero : ((Java.Lang.Object)observer).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("addObserver.(Lcom/scichart/charting/model/dataSeries/IDataSeriesObserver;)V", this, args);
        }

        // Parameterless Java clear, called non-virtually; unlike the abstract Clear(bool) it has
        // no callback path, so managed code cannot override it.
        [Register("clear", "()V", "")]
        public unsafe void Clear()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clear.()V", this, null);
        }

        // The update argument is limited to the Java IntDef values DataSeriesUpdated and
        // DataSeriesCleared; other integers pass the C# compiler but fall outside that contract.
        [Register("onDataSeriesChanged", "(I)V", "")]
        protected unsafe void OnDataSeriesChanged([IntDef(Type = "SciChart.Charting.Model.DataSeries.DataSeriesUpdate", Fields = new string[] { "DataSeriesUpdated", "DataSeriesCleared" })] int update)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(update);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onDataSeriesChanged.(I)V", this, args);
        }

        // Mirrors AddObserver, with the same cast rule and the same null handling; the observer is
        // matched on the Java side.
        [Register("removeObserver", "(Lcom/scichart/charting/model/dataSeries/IDataSeriesObserver;)V", "")]
        public unsafe void RemoveObserver(IDataSeriesObserver observer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(observer == null ? IntPtr.Zero : ((Java.Lang.Object)observer).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeObserver.(Lcom/scichart/charting/model/dataSeries/IDataSeriesObserver;)V", this, args);
        }

        // Handler for the abstract updateXRange, which Java calls when it needs the subclass to
        // supply the X range.
        private static Delegate GetUpdateXRange_Lcom_scichart_data_model_IRange_Handler()
        {
            if (cb_updateXRange_Lcom_scichart_data_model_IRange_ == null)
                cb_updateXRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UpdateXRange_Lcom_scichart_data_model_IRange_));
            return cb_updateXRange_Lcom_scichart_data_model_IRange_;
        }

        // Wraps the target series and the range argument without taking ownership of either
        // handle, then forwards to the override.
        private static void n_UpdateXRange_Lcom_scichart_data_model_IRange_(IntPtr jnienv, IntPtr native__this, IntPtr native_xRange)
        {
            DataSeries series = Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null range handle gives a null IRange, and the override is still called with it.
            IRange xRange = Java.Lang.Object.GetObject<IRange>(native_xRange, JniHandleOwnership.DoNotTransfer);
            series.UpdateXRange(xRange);
        }

        // A subclass writes its current X range into the passed IRange; UpdateYRange below does
        // the same for Y.
        [Register("updateXRange", "(Lcom/scichart/data/model/IRange;)V", "GetUpdateXRange_Lcom_scichart_data_model_IRange_Handler")]
        protected abstract void UpdateXRange(IRange xRange);

        private static Delegate GetUpdateYRange_Lcom_scichart_data_model_IRange_Handler()
        {
            if (cb_updateYRange_Lcom_scichart_data_model_IRange_ == null)
                cb_updateYRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UpdateYRange_Lcom_scichart_data_model_IRange_));
            return cb_updateYRange_Lcom_scichart_data_model_IRange_;
        }

        private static void n_UpdateYRange_Lcom_scichart_data_model_IRange_(IntPtr jnienv, IntPtr native__this, IntPtr native_yRange)
        {
            DataSeries series = Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IRange yRange = Java.Lang.Object.GetObject<IRange>(native_yRange, JniHandleOwnership.DoNotTransfer);
            series.UpdateYRange(yRange);
        }

        // Same contract as UpdateXRange, for the Y values.
        [Register("updateYRange", "(Lcom/scichart/data/model/IRange;)V", "GetUpdateYRange_Lcom_scichart_data_model_IRange_Handler")]
        protected abstract void UpdateYRange(IRange yRange);

        private static Delegate GetClear_ZHandler()
        {
            if (cb_clear_Z == null)
                cb_clear_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_Clear_Z));
            return cb_clear_Z;
        }

        // Forwards the Java clear(boolean) call, with its retainCapacity flag, to the managed
        // override.
        private static void n_Clear_Z(IntPtr jnienv, IntPtr native__this, bool retainCapacity)
        {
            Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clear(retainCapacity);
        }

        // retainCapacity tells the override whether the storage it holds may be kept for reuse
        // when the values are removed.
        [Register("clear", "(Z)V", "GetClear_ZHandler")]
        public abstract void Clear(bool retainCapacity);

        private static Delegate GetGetIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler()
        {
            if (cb_getIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_getIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_));
            return cb_getIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        // Converts the two Java arguments to managed wrappers and calls the override; it returns
        // nothing to Java.
        private static void n_GetIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_(IntPtr jnienv, IntPtr native__this, IntPtr native_xIndicesRange, IntPtr native_xCoordinateCalculator)
        {
            DataSeries series = Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IndexRange xIndicesRange = Java.Lang.Object.GetObject<IndexRange>(native_xIndicesRange, JniHandleOwnership.DoNotTransfer);
            ICoordinateCalculator xCoordinateCalculator = Java.Lang.Object.GetObject<ICoordinateCalculator>(native_xCoordinateCalculator, JniHandleOwnership.DoNotTransfer);
            series.GetIndicesXRange(xIndicesRange, xCoordinateCalculator);
        }

        // Has no return value, so any result can only reach the caller through the passed
        // IndexRange or other objects it reaches; the Y variant below works the same way.
        [Register("getIndicesXRange", "(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetGetIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        public abstract void GetIndicesXRange(IndexRange xIndicesRange, ICoordinateCalculator xCoordinateCalculator);

        private static Delegate GetGetIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler()
        {
            if (cb_getIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
                cb_getIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_));
            return cb_getIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
        }

        private static void n_GetIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_(IntPtr jnienv, IntPtr native__this, IntPtr native_yIndicesRange, IntPtr native_yCoordinateCalculator)
        {
            DataSeries series = Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IndexRange yIndicesRange = Java.Lang.Object.GetObject<IndexRange>(native_yIndicesRange, JniHandleOwnership.DoNotTransfer);
            ICoordinateCalculator yCoordinateCalculator = Java.Lang.Object.GetObject<ICoordinateCalculator>(native_yCoordinateCalculator, JniHandleOwnership.DoNotTransfer);
            series.GetIndicesYRange(yIndicesRange, yCoordinateCalculator);
        }

        // Y counterpart of GetIndicesXRange, using a Y coordinate calculator.
        [Register("getIndicesYRange", "(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetGetIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
        public abstract void GetIndicesYRange(IndexRange yIndicesRange, ICoordinateCalculator yCoordinateCalculator);

        private static Delegate GetGetWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ZHandler()
        {
            if (cb_getWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z == null)
                cb_getWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_GetWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z));
            return cb_getWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z;
        }

        // Unlike the index callbacks, this one returns the override's IRange to Java as a new
        // local reference.
        private static IntPtr n_GetWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_xCoordCalc, bool getPositiveRange)
        {
            DataSeries series = Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICoordinateCalculator xCoordCalc = Java.Lang.Object.GetObject<ICoordinateCalculator>(native_xCoordCalc, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(series.GetWindowedYRange(xCoordCalc, getPositiveRange));
        }

        // One of two Java overloads of getWindowedYRange; this one takes the visible X window as a
        // coordinate calculator and is told apart by its JNI signature.
        [Register("getWindowedYRange", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ZHandler")]
        public abstract IRange GetWindowedYRange(ICoordinateCalculator xCoordCalc, bool getPositiveRange);

        private static Delegate GetGetWindowedYRange_Lcom_scichart_data_model_IndexRange_ZHandler()
        {
            if (cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z == null)
                cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_GetWindowedYRange_Lcom_scichart_data_model_IndexRange_Z));
            return cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z;
        }

        private static IntPtr n_GetWindowedYRange_Lcom_scichart_data_model_IndexRange_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_xIndexRange, bool getPositiveRange)
        {
            DataSeries series = Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IndexRange xIndexRange = Java.Lang.Object.GetObject<IndexRange>(native_xIndexRange, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(series.GetWindowedYRange(xIndexRange, getPositiveRange));
        }

        // Second overload, which takes an index range instead of a coordinate calculator; it has
        // its own handler and cached delegate.
        [Register("getWindowedYRange", "(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRange_Lcom_scichart_data_model_IndexRange_ZHandler")]
        public abstract IRange GetWindowedYRange(IndexRange xIndexRange, bool getPositiveRange);

        private static Delegate GetGetCountHandler()
        {
            if (cb_getCount == null)
                cb_getCount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetCount));
            return cb_getCount;
        }

        // Count comes from the managed override; Java receives it as a plain int.
        private static int n_GetCount(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count;
        }

        // Number of points held; a subclass supplies it, and Java reads it through n_GetCount.
        public abstract int Count
        {
            [Register("getCount", "()I", "GetGetCountHandler")]
            get;
        }

        private static Delegate GetGetDataSeriesTypeHandler()
        {
            if (cb_getDataSeriesType == null)
                cb_getDataSeriesType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDataSeriesType));
            return cb_getDataSeriesType;
        }

        private static IntPtr n_GetDataSeriesType(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DataSeriesType);
        }

        // A subclass reports its kind of series as a Java enum value.
        public abstract DataSeriesType DataSeriesType
        {
            [Register("getDataSeriesType", "()Lcom/scichart/charting/model/dataSeries/DataSeriesType;", "GetGetDataSeriesTypeHandler")]
            get;
        }

        private static Delegate GetGetFifoCapacityHandler()
        {
            if (cb_getFifoCapacity == null)
                cb_getFifoCapacity = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetFifoCapacity));
            return cb_getFifoCapacity;
        }

        // A null capacity from the override becomes a null Integer reference on the Java side.
        private static IntPtr n_GetFifoCapacity(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FifoCapacity);
        }

        private static Delegate GetSetFifoCapacity_Ljava_lang_Integer_Handler()
        {
            if (cb_setFifoCapacity_Ljava_lang_Integer_ == null)
                cb_setFifoCapacity_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetFifoCapacity_Ljava_lang_Integer_));
            return cb_setFifoCapacity_Ljava_lang_Integer_;
        }

        // Java-to-managed setter callback for the FIFO capacity.
        private static void n_SetFifoCapacity_Ljava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_fifoCapacity)
        {
            DataSeries series = Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null handle here becomes a null Integer, which the setter receives as a cleared
            // capacity.
            Integer fifoCapacity = Java.Lang.Object.GetObject<Integer>(native_fifoCapacity, JniHandleOwnership.DoNotTransfer);
            // Assigning through the abstract property runs the subclass's setter, not a Java
            // method.
            series.FifoCapacity = fifoCapacity;
        }

        // A nullable Java Integer; FifoCapacityValue above wraps it as int? for C# callers.
        public abstract Integer FifoCapacity
        {
            [Register("getFifoCapacity", "()Ljava/lang/Integer;", "GetGetFifoCapacityHandler")]
            get;
            [Register("setFifoCapacity", "(Ljava/lang/Integer;)V", "GetSetFifoCapacity_Ljava_lang_Integer_Handler")]
            set;
        }

        private static Delegate GetIsFifoHandler()
        {
            if (cb_isFifo == null)
                cb_isFifo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsFifo));
            return cb_isFifo;
        }

        private static bool n_IsFifo(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFifo;
        }

        // A subclass reports whether the series is in FIFO mode; the base class does not derive it
        // from FifoCapacity.
        public abstract bool IsFifo
        {
            [Register("isFifo", "()Z", "GetIsFifoHandler")]
            get;
        }

        private static Delegate GetIsDataEvenlySpacedHandler()
        {
            if (cb_isDataEvenlySpaced == null)
                cb_isDataEvenlySpaced = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsDataEvenlySpaced));
            return cb_isDataEvenlySpaced;
        }

        private static bool n_IsDataEvenlySpaced(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDataEvenlySpaced;
        }

        // A subclass states whether its X values are evenly spaced; the value is reported, not
        // checked here.
        public abstract bool IsDataEvenlySpaced
        {
            [Register("isDataEvenlySpaced", "()Z", "GetIsDataEvenlySpacedHandler")]
            get;
        }

        private static Delegate GetIsDataSortedAscendingHandler()
        {
            if (cb_isDataSortedAscending == null)
                cb_isDataSortedAscending = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsDataSortedAscending));
            return cb_isDataSortedAscending;
        }

        private static bool n_IsDataSortedAscending(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<DataSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDataSortedAscending;
        }

        // A subclass states whether its X values are in ascending order; the value is reported,
        // not checked here.
        public abstract bool IsDataSortedAscending
        {
            [Register("isDataSortedAscending", "()Z", "GetIsDataSortedAscendingHandler")]
            get;
        }
    }
}
