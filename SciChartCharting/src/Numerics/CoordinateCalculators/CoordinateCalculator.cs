/*
 * Gives managed code access to a Java factory that builds coordinate calculators. Each static
 * Create method packs an axis-parameters object and the visible-range bounds into a JNI argument
 * array, invokes the matching Java static method through the shared _members table, and wraps the
 * returned Java reference as an ICoordinateCalculator. The class_ref, JniPeerMembers,
 * ThresholdClass and ThresholdType members all read that same _members instance, so the Java class
 * path it holds ties every call here to one Java type. The internal handle constructor adopts an
 * existing Java object, while the public constructor creates a new one on the Java side.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace SciChart.Charting.Numerics.CoordinateCalculators
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.coordinateCalculators']/class[@name='CoordinateCalculatorFactory']"
    [global::Android.Runtime.Register("com/scichart/charting/numerics/coordinateCalculators/CoordinateCalculatorFactory", DoNotGenerateAcw = true)]
    public sealed class CoordinateCalculatorFactory : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle of the Java factory, resolved through _members; it hides the
        /// inherited class_ref so lookups through this type resolve the factory class and not
        /// java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding stops at when dispatching; both point at the factory itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the JNI reference or only borrows it.
        /// </summary>
        internal CoordinateCalculatorFactory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.coordinateCalculators']/class[@name='CoordinateCalculatorFactory']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.axes.AxisParams'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
        [Register ("create", "(Lcom/scichart/charting/visuals/axes/AxisParams;DD)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "")]
        public static unsafe global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator Create (global::SciChart.Charting.Visuals.Axes.AxisParams arg, double visibleRangeMin, double visibleRangeMax)
        {
            // Method name plus JNI signature (AxisParams and two doubles in, ICoordinateCalculator
            // out); it must match the Java method exactly or the lookup fails at run time.
            const string __id = "create.(Lcom/scichart/charting/visuals/axes/AxisParams;DD)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;";
            // The three arguments live on the stack for this single call, so no heap allocation is
            // made per call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            // A null arg is passed to Java as a null reference (IntPtr.Zero) instead of failing
            // here.
            __args [0] = new JniArgumentValue (arg == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
            __args [1] = new JniArgumentValue (visibleRangeMin);
            __args [2] = new JniArgumentValue (visibleRangeMax);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // TransferLocalRef hands the local reference returned by Java over to the managed
            // wrapper, so no separate release is needed here.
            var __r = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps arg reachable until the Java call has returned, so the handle already copied
            // into __args is not collected mid-call.
            global::System.GC.KeepAlive (arg);
            return __r;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.coordinateCalculators']/class[@name='CoordinateCalculatorFactory']/method[@name='createCategoryCalculator' and count(parameter)=3 and parameter[1][@type='com.scichart.charting.visuals.axes.AxisParams'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
        [Register ("createCategoryCalculator", "(Lcom/scichart/charting/visuals/axes/AxisParams;DD)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "")]
        public static unsafe global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator CreateCategoryCalculator (global::SciChart.Charting.Visuals.Axes.AxisParams arg, double visibleRangeMin, double visibleRangeMax)
        {
            // Same packing and return handling as Create; only the Java method name differs,
            // selecting createCategoryCalculator.
            const string __id = "createCategoryCalculator.(Lcom/scichart/charting/visuals/axes/AxisParams;DD)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (arg == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
            __args [1] = new JniArgumentValue (visibleRangeMin);
            __args [2] = new JniArgumentValue (visibleRangeMax);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __r = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (arg);
            return __r;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.coordinateCalculators']/class[@name='CoordinateCalculatorFactory']/method[@name='createLogarithmicCalculator' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.axes.AxisParams'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
        [Register ("createLogarithmicCalculator", "(Lcom/scichart/charting/visuals/axes/AxisParams;DDD)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "")]
        public static unsafe global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator CreateLogarithmicCalculator (global::SciChart.Charting.Visuals.Axes.AxisParams arg, double visibleRangeMin, double visibleRangeMax, double logBase)
        {
            // The signature carries a third double, so four argument slots are allocated and
            // logBase goes last, matching the order (AxisParams, double, double, double).
            const string __id = "createLogarithmicCalculator.(Lcom/scichart/charting/visuals/axes/AxisParams;DDD)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (arg == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
            __args [1] = new JniArgumentValue (visibleRangeMin);
            __args [2] = new JniArgumentValue (visibleRangeMax);
            __args [3] = new JniArgumentValue (logBase);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __r = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (arg);
            return __r;
        }

        /// <summary>
        /// Binds the Java class by its JNI path; every static call, property and constructor in
        /// this class goes through this one instance.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/coordinateCalculators/CoordinateCalculatorFactory", typeof (CoordinateCalculatorFactory));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.coordinateCalculators']/class[@name='CoordinateCalculatorFactory']/constructor[@name='CoordinateCalculatorFactory' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe CoordinateCalculatorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached to this wrapper, no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // StartCreateInstance makes the Java object through its no-argument constructor
                // "()V"; SetHandle binds it to this wrapper before FinishCreateInstance runs, so
                // the three calls must stay in this order.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }
    }

}
