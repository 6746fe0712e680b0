namespace SciChart.Core.Observable
{
	/// <summary>
	/// <para>
	///  Implements an IEnumerator for the ObservableCollection. This is used in the IEnumerable extension
	///  methods for ObservableQueue and ObservableStack
	/// </para>
	/// </summary>
	public class Enumerator<T> : global::System.Collections.Generic.IEnumerator<T>, global::System.IDisposable, global::System.Collections.IEnumerator
	{
		private readonly global::SciChart.Core.Observable.ObservableCollection mObservableCollection;
		private readonly global::System.Func<Java.Lang.Object, T> mMapFunc;
		private global::Java.Util.IIterator mIterator;

		/// <summary>
		/// <para>Gets the <see cref="Current"/> value </para>
		/// </summary>
		public T Current { get; private set; }

		object global::System.Collections.IEnumerator.Current => Current;

		/// <summary>
		/// <para>
		///  Initializes a new instance of the <see cref="SciChart.Core.Observable.Enumerator{T}"/> class.
		/// </para>
		/// </summary>
		/// <param name="observableCollection">
		/// <para><para>Gets the <see cref="ObservableCollection"/> 
		/// </para></para>
		/// </param>
		/// <param name="mapFunc">
		/// <para><para>Gets the Map function </para></para>
		/// </param>
		public Enumerator (global::SciChart.Core.Observable.ObservableCollection observableCollection, global::System.Func<Java.Lang.Object, T> mapFunc)
		{
			this.mObservableCollection = observableCollection;
			this.mMapFunc = mapFunc;
			this.mIterator = observableCollection.Iterator();
			Current = default(T);
		}

		/// <summary>
		/// <para>Moves to Next Item in collection </para>
		/// </summary>
		public bool MoveNext ()
		{
			// The next item is fetched only when one exists, so Current keeps its last value once
			// the end is reached.
			bool result = mIterator.HasNext;

			if (result)
				Current = mMapFunc.Invoke (mIterator.Next ());
			return result;
		}

		/// <summary>
		/// <para>Resets the Object back to initial state </para>
		/// </summary>
		public void Reset ()
		{
			// A fresh iterator is taken, so Reset reflects the collection's contents at that
			// moment rather than at construction.
			mIterator = mObservableCollection.Iterator ();
			Current = default(T);
		}

		/// <summary>
		/// <para>Performs application-defined tasks associated with freeing, releasing, or resetting managed or unmanaged resources.</para>
		/// </summary>
		public void Dispose ()
		{
			// Only the reference is dropped; a later MoveNext then fails on the null iterator.
			mIterator = null;
		}

	}
}
