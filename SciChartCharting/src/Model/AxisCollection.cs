/*
 * Wraps a Java axis collection as a typed IList of IAxis and adds lookups for the default axis,
 * the primary axis and axes by id. The list members work like the annotation wrapper: each
 * converts its item to Java.Lang.Object and forwards it to the inherited untyped collection. Both
 * GetAxisById overloads are virtual. Managed calls reach Java by a virtual invocation. The
 * Register attributes name handler methods, and these supply cached static callbacks through which
 * Java calls reach the managed virtual methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.Axes;
using SciChart.Core.Observable;

namespace SciChart.Charting.Model
{
    [Register("com/scichart/charting/model/AxisCollection", DoNotGenerateAcw = true)]
    public class AxisCollection : ObservableCollection, IList<IAxis>
    {
        /// <summary>
        /// JNI binding shared by every instance; all constructors and Java calls below resolve
        /// methods through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/model/AxisCollection", typeof(AxisCollection));

        /// <summary>
        /// Cached callback delegates for the one-argument and two-argument getAxisById; each is
        /// built on first request and then reused.
        /// </summary>
        private static Delegate cb_getAxisById_Ljava_lang_String_;
        private static Delegate cb_getAxisById_Ljava_lang_String_Z;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected AxisCollection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AxisCollection() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java peer exists, so no second Java instance
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // Start and Finish bracket the Java construction, and SetHandle takes ownership of the
            // new local reference in between.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Ljava/util/Collection;)V", "")]
        public unsafe AxisCollection(ICollection<IAxis> collection) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The managed collection becomes a local JNI reference for the Java constructor.
            IntPtr nativeCollection = JavaCollection<IAxis>.ToLocalJniHandle(collection);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeCollection);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Ljava/util/Collection;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/Collection;)V", this, args);
            }
            finally
            {
                // Runs even if construction throws, so the local reference is always released;
                // KeepAlive holds the managed collection until the JNI calls end.
                JNIEnv.DeleteLocalRef(nativeCollection);
                GC.KeepAlive(collection);
            }
        }

        public IEnumerator<IAxis> GetEnumerator()
        {
            // Elements are cast to IAxis, so an element of another type throws
            // InvalidCastException while enumerating.
            return new Enumerator<IAxis>(this, o => (IAxis) o);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(IAxis item)
        {
            // An item that is not a Java.Lang.Object reaches the base member as null, because of
            // the as cast; the other typed members behave the same way.
            Add(item as Java.Lang.Object);
        }

        public bool Contains(IAxis item)
        {
            return Contains(item as Java.Lang.Object);
        }

        public void CopyTo(IAxis[] array, int arrayIndex)
        {
            // Bounds are not checked: with 2 axes and arrayIndex 0 the loop writes array[0] and
            // array[1], and a shorter array throws IndexOutOfRangeException.
            for (int i = 0, j = arrayIndex, size = Size(); i < size; i++, j++)
                array[j] = this[i];
        }

        public bool Remove(IAxis item)
        {
            return Remove(item as Java.Lang.Object);
        }

        public int Count
        {
            // Recomputed from Size on every read.
            get { return this.Size(); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public int IndexOf(IAxis item)
        {
            return IndexOf(item as Java.Lang.Object);
        }

        public void Insert(int index, IAxis item)
        {
            // Insert maps onto the inherited positional Add(index, item).
            Add(index, item as Java.Lang.Object);
        }

        public void RemoveAt(int index)
        {
            // The int argument picks the inherited positional Remove overload.
            Remove(index);
        }

        public IAxis this[int index] {
            // A non-IAxis element is returned as null instead of throwing.
            get { return this.Get(index) as IAxis; }
            set { this.Set(index, value as Java.Lang.Object); }
        }

        public unsafe IAxis Default
        {
            [Register("getDefault", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetDefaultHandler")]
            get
            {
                // A nonvirtual call to Java getDefault; TransferLocalRef hands the returned local
                // reference over to the managed wrapper.
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefault.()Lcom/scichart/charting/visuals/axes/IAxis;", this, null);
                return Java.Lang.Object.GetObject<IAxis>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        protected unsafe bool HasPrimaryAxis
        {
            [Register("hasPrimaryAxis", "()Z", "GetHasPrimaryAxisHandler")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("hasPrimaryAxis.()Z", this, null); }
        }

        protected unsafe IAxis PrimaryAxis
        {
            [Register("getPrimaryAxis", "()Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetPrimaryAxisHandler")]
            get
            {
                // Same ownership pattern as Default: the returned local reference is transferred
                // to the wrapper.
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPrimaryAxis.()Lcom/scichart/charting/visuals/axes/IAxis;", this, null);
                return Java.Lang.Object.GetObject<IAxis>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetAxisById_Ljava_lang_String_Handler()
        {
            // Built once and then cached, so every request returns the same delegate.
            if (cb_getAxisById_Ljava_lang_String_ == null)
                cb_getAxisById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetAxisById_Ljava_lang_String_));
            return cb_getAxisById_Ljava_lang_String_;
        }

        private static IntPtr n_GetAxisById_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            // A Java call enters here. It looks up the managed peer without taking ownership of
            // the Java reference, converts the Java string, calls the virtual GetAxisById so that
            // any managed override runs, and returns the axis as a new local JNI reference.
            AxisCollection collection = Java.Lang.Object.GetObject<AxisCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(collection.GetAxisById(id));
        }

        [Register("getAxisById", "(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetAxisById_Ljava_lang_String_Handler")]
        public virtual unsafe IAxis GetAxisById(string id)
        {
            // The id becomes a Java string local reference, and the finally block deletes it even
            // if the call throws.
            IntPtr nativeId = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeId);
                // Unlike the nonvirtual getters above, this uses a virtual invocation, in line
                // with the method's virtual declaration.
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getAxisById.(Ljava/lang/String;)Lcom/scichart/charting/visuals/axes/IAxis;", this, args);
                return Java.Lang.Object.GetObject<IAxis>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeId);
            }
        }

        private static Delegate GetGetAxisById_Ljava_lang_String_ZHandler()
        {
            // Built once and then cached, like the one-argument handler.
            if (cb_getAxisById_Ljava_lang_String_Z == null)
                cb_getAxisById_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_GetAxisById_Ljava_lang_String_Z));
            return cb_getAxisById_Ljava_lang_String_Z;
        }

        private static IntPtr n_GetAxisById_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_id, bool assertAxisExists)
        {
            // Same route as the one-argument callback, with the boolean flag passed through
            // unchanged.
            AxisCollection collection = Java.Lang.Object.GetObject<AxisCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(collection.GetAxisById(id, assertAxisExists));
        }

        [Register("getAxisById", "(Ljava/lang/String;Z)Lcom/scichart/charting/visuals/axes/IAxis;", "GetGetAxisById_Ljava_lang_String_ZHandler")]
        public virtual unsafe IAxis GetAxisById(string id, bool assertAxisExists)
        {
            IntPtr nativeId = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeId);
                // The flag travels as a JNI boolean next to the id; how it is used is up to the
                // Java method.
                args[1] = new JniArgumentValue(assertAxisExists);
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getAxisById.(Ljava/lang/String;Z)Lcom/scichart/charting/visuals/axes/IAxis;", this, args);
                return Java.Lang.Object.GetObject<IAxis>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeId);
            }
        }
    }
}
