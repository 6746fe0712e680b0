/*
 * Exposes a Java-backed observable list of annotation labels as a typed .NET IList by forwarding
 * each list operation to the inherited collection's size, get, set, add and remove calls.
 * Construction either adopts an existing JNI reference or creates a new Java object through the
 * static peer-member table, which also supplies the class handle and type used for dispatch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Core.Observable;

namespace SciChart.Charting.Visuals.Annotations
{
    // Wraps Java com.scichart.charting.visuals.annotations.AnnotationLabelCollection
    [Register("com/scichart/charting/visuals/annotations/AnnotationLabelCollection", DoNotGenerateAcw = true)]
    public class AnnotationLabelCollection : ObservableCollection, IList<global::SciChart.Charting.Visuals.Annotations.AnnotationLabel>
    {
        public IEnumerator<AnnotationLabel> GetEnumerator()
        {
            // Each element is cast to AnnotationLabel as it is reached, so an element of another
            // type throws InvalidCastException.
            return new Enumerator<AnnotationLabel>(this, o => (AnnotationLabel)o);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(AnnotationLabel item)
        {
            base.Add(item);
        }

        public bool Contains(AnnotationLabel item)
        {
            return base.Contains(item);
        }

        public void CopyTo(AnnotationLabel[] array, int arrayIndex)
        {
            // Copies Count elements from arrayIndex on; e.g. 3 labels at arrayIndex 2 fill
            // array[2] to array[4], so the array needs arrayIndex + Count slots.
            for (int i = 0, j = arrayIndex; i < base.Size(); i++, j++)
                array[j] = this[i];
        }

        public bool Remove(AnnotationLabel item)
        {
            return base.Remove(item);
        }

        public int Count => base.Size();

        public bool IsReadOnly => false;

        public int IndexOf(AnnotationLabel item)
        {
            return base.IndexOf(item);
        }

        public void Insert(int index, AnnotationLabel item)
        {
            // The index-taking add overload inserts at that position and shifts later elements up.
            base.Add(index, item);
        }

        public new void RemoveAt(int index)
        {
            // Passing an int selects the remove-by-position overload, unlike Remove(item), which
            // removes by value.
            base.Remove(index);
        }

        public AnnotationLabel this[int index]
        {
            // The 'as' cast yields null instead of throwing when the stored element is not an
            // AnnotationLabel.
            get => Get(index) as AnnotationLabel;
            set => Set(index, value);
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected AnnotationLabelCollection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AnnotationLabelCollection() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle means the peer was already bound during base construction, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register(".ctor", "(Ljava/util/Collection;)V", "")]
        public unsafe AnnotationLabelCollection(ICollection<AnnotationLabel> collection) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/util/Collection;)V";

            if (Handle != IntPtr.Zero)
                return;

            // The managed collection becomes a temporary Java local reference; the finally block
            // releases it and keeps the managed collection alive until the call ends.
            IntPtr native_collection = JavaCollection<AnnotationLabel>.ToLocalJniHandle(collection);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_collection);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_collection);
                GC.KeepAlive(collection);
            }
        }

        /// <summary>
        /// Binds this type to its Java class name; the constructors and overrides above resolve
        /// through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/visuals/annotations/AnnotationLabelCollection", typeof(AnnotationLabelCollection));
    }
}
