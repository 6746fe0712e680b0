/*
 * Exposes a Java-side list of chart modifiers to C# as an IList<IChartModifier> and as a surface
 * change listener, with the work done by the Java object through JNI. The list members cast each
 * IChartModifier to Java.Lang.Object and pass it to the base collection's Add, Contains, Remove,
 * IndexOf, Get and Set, then cast results back. The listener members come in triples. A public
 * virtual method calls the Java method of the same name. A static n_ callback is what Java
 * invokes: it looks up the managed wrapper and argument and calls that virtual method. A
 * Get...Handler builds the callback delegate and caches it in a static field shared by all
 * instances.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using SciChart.Core.Observable;
using SciChart.Charting.Modifiers;
using SciChart.Charting.Utility;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Rendering;

namespace SciChart.Charting.Model
{
	/// <summary>
	/// Binds this type to the Java class at the given path; DoNotGenerateAcw means no extra Java
	/// wrapper class is produced, so that Java class itself is the peer.
	/// </summary>
	[Register ("com/scichart/charting/model/ChartModifierCollection", DoNotGenerateAcw = true)]
	public class ChartModifierCollection : ChartModifierCollectionBase, global::System.Collections.Generic.IList<IChartModifier>, ISciChartSurfaceChangeListener
	{
		/// <summary>
		/// Holds the JNI class reference and method lookups for the Java class; the constructors,
		/// InvokeVoidMethod and the four peer properties below all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/ChartModifierCollection", typeof (ChartModifierCollection));

		/// <summary>
		/// One cached callback delegate per listener method, set the first time its Get...Handler
		/// runs and then reused for every instance; the Action&lt;IntPtr, IntPtr, IntPtr&gt; shape
		/// carries the JNI environment, the Java this and the single object argument.
		/// </summary>
		static Delegate cb_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
		static Delegate cb_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
		static Delegate cb_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_;
		static Delegate cb_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
		static Delegate cb_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
		static Delegate cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		static Delegate cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;

		/// <summary>
		/// Raw JNI handle of the Java class, for callers that need the class rather than an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to, which the base runtime uses when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed JNI reference.
		/// </summary>
		protected ChartModifierCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its no-argument Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ChartModifierCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object exists, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Create, bind, then finish. The handle must be set on this wrapper before
			// FinishCreateInstance completes the constructor, so the three calls stay in this
			// order. TransferLocalRef hands the local reference to the wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds the Java object from a managed collection by converting it to a Java collection
		/// and passing it to the one-argument Java constructor.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe ChartModifierCollection (ICollection<IChartModifier> collection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/util/Collection;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The returned local reference belongs to this constructor, which must delete it once
			// the Java constructor has read it.
			IntPtr native_collection = JavaCollection<IChartModifier>.ToLocalJniHandle (collection);
			try {
				// The single argument lives on the stack only for this call, which is why the
				// constructor is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collection);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_collection);
				GC.KeepAlive (collection);
			}
		}

		#region IEnumerable Implementation

		/// <summary>
		/// Reads items through the generic Enumerator helper. The lambda's hard cast turns null
		/// into null, but throws InvalidCastException for an item that is not an IChartModifier.
		/// </summary>
		public IEnumerator<IChartModifier> GetEnumerator ()
		{
			return new Enumerator<IChartModifier>(this, o => (IChartModifier) o);
		}

		/// <summary>
		/// The non-generic enumerator is the same typed enumerator.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}

		#endregion

		#region ICollection<IChartModifier> Implementation

		/// <summary>
		/// The as cast gives null for a modifier that is not a Java.Lang.Object, so the base Add
		/// then receives null rather than this method failing.
		/// </summary>
		public void Add (IChartModifier item)
		{
			Add (item as Java.Lang.Object);
		}

		/// <summary>
		/// Uses the same as cast as Add, so a modifier that is not a Java.Lang.Object is looked up
		/// as null.
		/// </summary>
		public bool Contains (IChartModifier item)
		{
			return Contains (item as Java.Lang.Object);
		}

		/// <summary>
		/// Copies by index from 0 up to Size() - 1 into array starting at arrayIndex, calling
		/// Size() and the indexer on each pass. For example, three items and arrayIndex 2 fill
		/// array[2], array[3] and array[4].
		/// </summary>
		public void CopyTo (IChartModifier[] array, int arrayIndex)
		{
			for (int i = 0, j = arrayIndex; i < Size(); i++, j++) {
				array[j] = this[i];
			}
		}

		/// <summary>
		/// Returns whatever the base Remove reports, after the same as cast used by Add.
		/// </summary>
		public bool Remove (IChartModifier item)
		{
			return Remove (item as Java.Lang.Object);
		}

		/// <summary>
		/// Asks the Java side for its size on every read; no count is kept on the managed side.
		/// </summary>
		public int Count {
			get {
				return Size ();
			}
		}

		/// <summary>
		/// Answers without asking Java: the collection is always reported as writable.
		/// </summary>
		public bool IsReadOnly {
			get {
				return false;
			}
		}
		#endregion

		#region IList<IChartModifier> Implementation

		/// <summary>
		/// Forwards to the base IndexOf with the modifier cast as in Add.
		/// </summary>
		public int IndexOf (IChartModifier item)
		{
			return base.IndexOf (item as Java.Lang.Object);
		}
			
		/// <summary>
		/// IList.Insert maps to the base Add overload that takes a position first, so insertion
		/// happens in the Java list at index.
		/// </summary>
		public void Insert (int index, IChartModifier item)
		{
			Add (index, item as Java.Lang.Object);
		}

		/// <summary>
		/// Hands the index straight to the base Remove.
		/// </summary>
		public void RemoveAt (int index)
		{
			Remove (index);
		}

		/// <summary>
		/// The getter uses as, so an element that is not an IChartModifier comes back as null
		/// instead of throwing, unlike the enumerator's hard cast. The setter passes null to Set
		/// for a value that is not a Java.Lang.Object.
		/// </summary>
		public IChartModifier this [int index] {
			get {
				return Get (index) as IChartModifier;
			}
			set {
				Set (index, value as Java.Lang.Object);
			}
		}

		#endregion

		#region ISciChartSurfaceChangeListener Implementation

		/// <summary>
		/// Shared path for all the listener methods below. It packs one object argument, using
		/// IntPtr.Zero for null, and calls the Java method named by id as a virtual call on this
		/// object. The id joins the Java method name and its JNI signature with a dot. KeepAlive
		/// holds the argument until Java returns, so its handle stays valid during the call.
		/// </summary>
		unsafe void InvokeVoidMethod (string id, Java.Lang.Object value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
			GC.KeepAlive (value);
		}

		/// <summary>
		/// The runtime calls this when it registers the Java method named in the Register attribute
		/// below. It creates the native callback delegate once and caches it in the static field.
		/// Every other listener method follows the same pattern.
		/// </summary>
		static Delegate GetOnAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		/// <summary>
		/// Java calls this directly. It finds or creates the managed wrappers for the Java this and
		/// for the argument without taking ownership of either reference, then dispatches through
		/// the virtual method, so a managed override runs in place of the base body.
		/// </summary>
		static void n_OnAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			// DoNotTransfer leaves both JNI references with the caller, since local references
			// passed into a native call are released when it returns.
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnAnnotationsCollectionChanged (args);
		}

		/// <summary>
		/// The attribute names the Java method, its signature and the handler getter above. A
		/// managed subclass that overrides this receives the Java calls, while the base body
		/// forwards to the Java implementation.
		/// </summary>
		[Register ("onAnnotationsCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnAnnotationsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual void OnAnnotationsCollectionChanged (CollectionChangedEventArgs args)
		{
			InvokeVoidMethod ("onAnnotationsCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", args);
		}

		static Delegate GetOnAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler ()
		{
			if (cb_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
				cb_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
			return cb_onAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
		}

		/// <summary>
		/// Same lookup as the annotations callback, except the argument is resolved as an
		/// ISciChartSurface wrapper.
		/// </summary>
		static void n_OnAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var surface = Java.Lang.Object.GetObject<ISciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnAnnotationsDrasticallyChanged (surface);
		}

		[Register ("onAnnotationsDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnAnnotationsDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
		public virtual void OnAnnotationsDrasticallyChanged (ISciChartSurface surface)
		{
			// The explicit cast is needed because InvokeVoidMethod takes a Java.Lang.Object. A
			// surface that is not one throws InvalidCastException here, while null is sent as a
			// null reference.
			InvokeVoidMethod ("onAnnotationsDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciChartSurface;)V", (Java.Lang.Object) surface);
		}

		/// <summary>
		/// Caches the resize callback the same way as the other handler getters.
		/// </summary>
		static Delegate GetOnParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_Handler ()
		{
			if (cb_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ == null)
				cb_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_);
			return cb_onParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
		}

		/// <summary>
		/// Wraps the Java resize message as a ResizedMessage before calling the virtual handler.
		/// </summary>
		static void n_OnParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var message = Java.Lang.Object.GetObject<ResizedMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnParentSurfaceResized (message);
		}

		[Register ("onParentSurfaceResized", "(Lcom/scichart/charting/utility/ResizedMessage;)V", "GetOnParentSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_Handler")]
		public virtual void OnParentSurfaceResized (ResizedMessage message)
		{
			// Sends the resize message to the Java implementation; a null message becomes a null
			// JNI reference.
			InvokeVoidMethod ("onParentSurfaceResized.(Lcom/scichart/charting/utility/ResizedMessage;)V", message);
		}

		static Delegate GetOnRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_Handler ()
		{
			if (cb_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ == null)
				cb_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_);
			return cb_onRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_;
		}

		/// <summary>
		/// Wraps the Java render message as a RenderedMessage before calling the virtual handler.
		/// </summary>
		static void n_OnRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var message = Java.Lang.Object.GetObject<RenderedMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderSurfaceRendered (message);
		}

		[Register ("onRenderSurfaceRendered", "(Lcom/scichart/charting/visuals/rendering/RenderedMessage;)V", "GetOnRenderSurfaceRendered_Lcom_scichart_charting_visuals_rendering_RenderedMessage_Handler")]
		public virtual void OnRenderSurfaceRendered (RenderedMessage message)
		{
			// Forwards the rendered notification to the Java implementation.
			InvokeVoidMethod ("onRenderSurfaceRendered.(Lcom/scichart/charting/visuals/rendering/RenderedMessage;)V", message);
		}

		static Delegate GetOnRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		/// <summary>
		/// Called from Java when the renderable series collection changes; it resolves the change
		/// arguments and dispatches through the virtual method.
		/// </summary>
		static void n_OnRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderableSeriesCollectionChanged (args);
		}

		[Register ("onRenderableSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual void OnRenderableSeriesCollectionChanged (CollectionChangedEventArgs args)
		{
			// Passes the change arguments to the Java implementation unchanged.
			InvokeVoidMethod ("onRenderableSeriesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", args);
		}

		static Delegate GetOnRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler ()
		{
			if (cb_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
				cb_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
			return cb_onRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
		}

		static void n_OnRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var surface = Java.Lang.Object.GetObject<ISciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderableSeriesDrasticallyChanged (surface);
		}

		/// <summary>
		/// The surface is cast to Java.Lang.Object under the same rule as the annotations method.
		/// </summary>
		[Register ("onRenderableSeriesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
		public virtual void OnRenderableSeriesDrasticallyChanged (ISciChartSurface surface)
		{
			InvokeVoidMethod ("onRenderableSeriesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciChartSurface;)V", (Java.Lang.Object) surface);
		}

		static Delegate GetOnSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		/// <summary>
		/// Resolves the selection change arguments before dispatching through the virtual method.
		/// </summary>
		static void n_OnSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectedSeriesCollectionChanged (args);
		}

		[Register ("onSelectedSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnSelectedSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual void OnSelectedSeriesCollectionChanged (CollectionChangedEventArgs args)
		{
			// Forwards selection change arguments to the Java implementation.
			InvokeVoidMethod ("onSelectedSeriesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", args);
		}

		static Delegate GetOnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		/// <summary>
		/// X axis collection changes arrive here from Java and go to the virtual handler.
		/// </summary>
		static void n_OnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnXAxesCollectionChanged (args);
		}

		[Register ("onXAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnXAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual void OnXAxesCollectionChanged (CollectionChangedEventArgs args)
		{
			// Passes X axis change arguments to the Java implementation.
			InvokeVoidMethod ("onXAxesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", args);
		}

		static Delegate GetOnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler ()
		{
			if (cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
				cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
			return cb_onXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
		}

		static void n_OnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var surface = Java.Lang.Object.GetObject<ISciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnXAxesDrasticallyChanged (surface);
		}

		[Register ("onXAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnXAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
		public virtual void OnXAxesDrasticallyChanged (ISciChartSurface surface)
		{
			// Casts the surface as in the other drastic change methods before calling Java.
			InvokeVoidMethod ("onXAxesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciChartSurface;)V", (Java.Lang.Object) surface);
		}

		static Delegate GetOnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		/// <summary>
		/// Y axis collection changes arrive here from Java and go to the virtual handler.
		/// </summary>
		static void n_OnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnYAxesCollectionChanged (args);
		}

		[Register ("onYAxesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnYAxesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual void OnYAxesCollectionChanged (CollectionChangedEventArgs args)
		{
			// Passes Y axis change arguments to the Java implementation.
			InvokeVoidMethod ("onYAxesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", args);
		}

		static Delegate GetOnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler ()
		{
			if (cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ == null)
				cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_);
			return cb_onYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_;
		}

		/// <summary>
		/// Resolves the surface wrapper for a Y axis drastic change and dispatches through the
		/// virtual method.
		/// </summary>
		static void n_OnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			var __this = Java.Lang.Object.GetObject<ChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var surface = Java.Lang.Object.GetObject<ISciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnYAxesDrasticallyChanged (surface);
		}

		[Register ("onYAxesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnYAxesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciChartSurface_Handler")]
		public virtual void OnYAxesDrasticallyChanged (ISciChartSurface surface)
		{
			// Last listener forward; like the other surface methods, it hard-casts the surface to
			// Java.Lang.Object before calling Java.
			InvokeVoidMethod ("onYAxesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciChartSurface;)V", (Java.Lang.Object) surface);
		}

		#endregion
	}
}
