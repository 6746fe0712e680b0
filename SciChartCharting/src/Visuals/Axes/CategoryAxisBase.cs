/*
 * Exposes a Java category-axis class to managed code as an abstract peer, forwarding construction
 * and two class-type queries to the Java object through JNI. Each property getter calls the Java
 * virtual method. Each also has a static handler that Java can call back into, so a managed
 * override of the getter is reached from either side. The shared _members table supplies the Java
 * class handle, the method lookups and the managed peer type used throughout.
 */
using Android.Runtime;
using Java.Lang;
using SciChart.Data.Model;

namespace SciChart.Charting.Visuals.Axes
{
    [Android.Runtime.Register("com/scichart/charting/visuals/axes/CategoryAxisBase", DoNotGenerateAcw = true)]
    public abstract class CategoryAxisBase : AxisBase
    {
        /// <summary>
        /// Keyed by the Java class name. Every JNI call below resolves its methods through this
        /// table, and new hides the base class's table so lookups target this class.
        /// </summary>
        internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/axes/CategoryAxisBase", typeof(CategoryAxisBase));

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override System.Type ThresholdType => _members.ManagedPeerType;

        internal static new System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether this peer takes
        /// ownership of javaReference.
        /// </summary>
        protected CategoryAxisBase(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", "")]
        protected unsafe CategoryAxisBase(SciChart.Data.Model.IRange defaultNonZeroRange, SciChart.Charting.Visuals.Axes.IAxisModifierSurface axisModifierSurface) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java instance is already attached, no second one is created.
            if (Handle != System.IntPtr.Zero)
                return;

            // A null argument is passed as a zero handle, which Java sees as null.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue((defaultNonZeroRange == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)defaultNonZeroRange).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue((axisModifierSurface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)axisModifierSurface).Handle);

            // StartCreateInstance, SetHandle and FinishCreateInstance must run in this order, so
            // the peer holds its handle before construction finishes. TransferLocalRef makes this
            // object own the returned local reference.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", ((object)this).GetType(), __args);
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", this, __args);
        }

        static global::System.Delegate cb_getType;

#pragma warning disable 0169

        /// <summary>
        /// Builds the delegate once and reuses it afterward. The Register attribute on Type names
        /// this method, so the runtime can bind Java's getType to n_GetType.
        /// </summary>
        static global::System.Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Called from Java. It looks up the managed peer for native__this without taking
        /// ownership, then reads its Type, which may be a managed override. It returns a fresh
        /// local reference for Java to consume.
        /// </summary>
        static global::System.IntPtr n_GetType(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Axes.CategoryAxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
        }
#pragma warning restore 0169

        protected override unsafe global::Java.Lang.Class Type
        {
            [Android.Runtime.Register("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
            get
            {
                // Invokes Java's virtual getType. The local reference it returns becomes owned by
                // the resulting Class wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(_members.InstanceMethods.InvokeVirtualObjectMethod("getType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getVisibleRangeType;

#pragma warning disable 0169

        /// <summary>
        /// Uses the same lazy, cached delegate creation as the getType handler.
        /// </summary>
        static global::System.Delegate GetGetVisibleRangeTypeHandler()
        {
            if (cb_getVisibleRangeType == null)
                cb_getVisibleRangeType = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_GetVisibleRangeType);
            return cb_getVisibleRangeType;
        }

        static global::System.IntPtr n_GetVisibleRangeType(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Lets Java reach a managed override of VisibleRangeType, mirroring n_GetType.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.Axes.CategoryAxisBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).VisibleRangeType);
        }
#pragma warning restore 0169

        protected override unsafe global::Java.Lang.Class VisibleRangeType
        {
            [Android.Runtime.Register("getVisibleRangeType", "()Ljava/lang/Class;", "GetGetVisibleRangeTypeHandler")]
            get
            {
                // Calls Java's getVisibleRangeType, and the Class wrapper takes ownership of the
                // returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(_members.InstanceMethods.InvokeVirtualObjectMethod("getVisibleRangeType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
