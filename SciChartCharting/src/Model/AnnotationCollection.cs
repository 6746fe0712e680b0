/*
 * Wraps a Java annotation collection so that .NET code can use it as a typed IList of IAnnotation.
 * Each list member converts its item to Java.Lang.Object and forwards it to the inherited untyped
 * collection members. The constructors create the Java peer through JNI, and the two selection
 * methods call Java methods directly on that peer. Enumeration, indexing and CopyTo all read
 * through the indexer, which fetches each element from the Java side with Get.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;
using IAnnotation = SciChart.Charting.Visuals.Annotations.IAnnotation;
using SciChart.Core.Observable;
using SciChart.Charting.Visuals.Annotations;
using Android.Runtime;

namespace SciChart.Charting.Model
{
    [Register("com/scichart/charting/model/AnnotationCollection", DoNotGenerateAcw = true)]
    public class AnnotationCollection : ObservableCollection, IList<IAnnotation>
    {
        /// <summary>
        /// Shared JNI binding for the Java class; the type handles, constructors and method calls
        /// below all resolve through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/model/AnnotationCollection", typeof(AnnotationCollection));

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

        protected AnnotationCollection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AnnotationCollection() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java peer exists, so no second Java instance
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
            // no-argument constructor; SetHandle between them takes ownership of the local
            // reference, so this wrapper owns the peer.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Ljava/util/Collection;)V", "")]
        public unsafe AnnotationCollection(ICollection<SciChart.Charting.Visuals.Annotations.IAnnotation> collection) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The managed collection becomes a local JNI reference that the Java constructor
            // reads.
            IntPtr nativeCollection = JavaCollection<SciChart.Charting.Visuals.Annotations.IAnnotation>.ToLocalJniHandle(collection);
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
                // KeepAlive keeps the managed collection reachable until the JNI calls have
                // finished.
                JNIEnv.DeleteLocalRef(nativeCollection);
                GC.KeepAlive(collection);
            }
        }

        public IEnumerator<IAnnotation> GetEnumerator()
        {
            // Each raw element is cast to IAnnotation, so an element of another type throws
            // InvalidCastException during enumeration.
            return new Enumerator<IAnnotation>(this, o => (IAnnotation) o);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(IAnnotation item)
        {
            // The as cast yields null for an item that is not a Java.Lang.Object, and that null is
            // what the base member receives; Contains, Remove, IndexOf and Insert convert their
            // items the same way.
            Add(item as Java.Lang.Object);
        }

        public bool Contains(IAnnotation item)
        {
            return Contains(item as Java.Lang.Object);
        }

        public void CopyTo(IAnnotation[] array, int arrayIndex)
        {
            // Bounds are not checked: with 3 items and arrayIndex 2 the loop writes array[2]
            // through array[4], so the array needs a length of at least 5 or indexing throws
            // IndexOutOfRangeException.
            for (int i = 0, j = arrayIndex, size = Size(); i < size; i++, j++)
                array[j] = this[i];
        }

        public bool Remove(IAnnotation item)
        {
            return Remove(item as Java.Lang.Object);
        }

        public int Count
        {
            // Size is called on every read, so Count follows the Java collection's current length.
            get { return this.Size(); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public int IndexOf(IAnnotation item)
        {
            return IndexOf(item as Java.Lang.Object);
        }

        public void Insert(int index, IAnnotation item)
        {
            // IList.Insert maps onto the inherited positional Add(index, item).
            Add(index, item as Java.Lang.Object);
        }

        public void RemoveAt(int index)
        {
            // The int argument selects the inherited positional Remove overload, not the one that
            // removes an item.
            Remove(index);
        }

        public IAnnotation this[int index] {
            // An element that is not an IAnnotation comes back as null instead of throwing.
            get { return this.Get(index) as IAnnotation; }
            set { this.Set(index, value as Java.Lang.Object); }
        }

        [Register("deselectAll", "()V", "")]
        public unsafe void DeselectAll()
        {
            // A nonvirtual call runs the Java class's own deselectAll implementation.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("deselectAll.()V", this, null);
        }

        [Register("trySelectAnnotation", "(Lcom/scichart/charting/visuals/annotations/IAnnotation;)Z", "")]
        public unsafe bool TrySelectAnnotation(SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null annotation is passed as a null JNI reference. Any other annotation must be a
            // Java.Lang.Object, or the cast throws InvalidCastException. KeepAlive keeps it
            // reachable until the call returns.
            args[0] = new JniArgumentValue(annotation == null ? IntPtr.Zero : ((Java.Lang.Object) annotation).Handle);
            bool result = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("trySelectAnnotation.(Lcom/scichart/charting/visuals/annotations/IAnnotation;)Z", this, args);
            GC.KeepAlive(annotation);
            return result;
        }
    }
}
