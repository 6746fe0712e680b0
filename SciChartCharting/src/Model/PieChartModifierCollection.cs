/*
 * Presents a Java-side list of pie chart modifiers to .NET as an IList<IPieChartModifier> and
 * forwards pie surface notifications to the Java object through JNI. The IList members cast each
 * item to Java.Lang.Object, or back to IPieChartModifier, and hand it to the base class's untyped
 * list methods; this class keeps no items of its own. Each notification has three parts: a lazily
 * cached delegate, a static entry point that Java calls with raw handles, and a public virtual
 * method that packs its argument and calls the Java method by name and signature. The entry point
 * calls the virtual method, so a managed subclass that overrides it sees calls coming from Java.
 * Construction creates the Java instance and binds this peer to it, and is skipped when a handle
 * already exists.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Charting.Utility;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Core.Observable;
using System;
using System.Collections;
using System.Collections.Generic;
using Object = Java.Lang.Object;


namespace SciChart.Charting.Model {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw tells the Android build not to
	/// emit a Java wrapper class for it, so the existing Java class serves as the peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/model/PieChartModifierCollection", DoNotGenerateAcw=true)]
	public class PieChartModifierCollection : global::SciChart.Charting.Model.ChartModifierCollectionBase, global::System.Collections.Generic.IList<global::SciChart.Charting.Modifiers.IPieChartModifier>, global::SciChart.Charting.Visuals.ISciPieChartSurfaceChangeListener {
		/// <summary>
		/// Shared JNI metadata for the Java class; every Invoke and CreateInstance call below
		/// resolves its method through it by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/PieChartModifierCollection", typeof (PieChartModifierCollection));

		/// <summary>
		/// The lambda's explicit cast throws InvalidCastException if an element's peer does not
		/// implement IPieChartModifier, unlike the indexer getter, which returns null in that case.
		/// </summary>
		public global::System.Collections.Generic.IEnumerator<global::SciChart.Charting.Modifiers.IPieChartModifier> GetEnumerator ()
		{
			return new global::SciChart.Core.Observable.Enumerator<global::SciChart.Charting.Modifiers.IPieChartModifier> (this, (o) => (global::SciChart.Charting.Modifiers.IPieChartModifier) o);
		}

		/// <summary>
		/// Non-generic form required by IEnumerable; it reuses the typed enumerator so both walk
		/// the list the same way.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}

		/// <summary>
		/// The `as` cast yields null for a modifier that is not a Java.Lang.Object, so such an item
		/// reaches the base Add as null rather than failing here.
		/// </summary>
		public void Add (global::SciChart.Charting.Modifiers.IPieChartModifier item)
		{
			Add (item as global::Java.Lang.Object);
		}

		/// <summary>
		/// Same conversion as Add; the comparison itself is left to the base collection.
		/// </summary>
		public bool Contains (global::SciChart.Charting.Modifiers.IPieChartModifier item)
		{
			return Contains (item as global::Java.Lang.Object);
		}

		/// <summary>
		/// Copies by position through this collection's indexer with no checks up front: with
		/// Size() = 3 and arrayIndex = 2 it writes array[2], array[3] and array[4], so Length must
		/// be at least 5 or IndexOutOfRangeException is thrown partway, after the earlier slots are
		/// written.
		/// </summary>
		public void CopyTo (global::SciChart.Charting.Modifiers.IPieChartModifier[] array, int arrayIndex)
		{
			// Size is read once, so the loop bound does not follow changes made to the list while
			// copying.
			int size = Size ();
			for (int i = 0, j = arrayIndex; i < size; i++, j++)
				array [j] = this [i];
		}

		/// <summary>
		/// Returns the base result; as with Add, an item that is not a Java.Lang.Object is passed
		/// on as null.
		/// </summary>
		public bool Remove (global::SciChart.Charting.Modifiers.IPieChartModifier item)
		{
			return Remove (item as global::Java.Lang.Object);
		}

		/// <summary>
		/// Each read calls Size() on the underlying collection rather than using a cached count.
		/// </summary>
		public int Count {
			get { return Size (); }
		}

		/// <summary>
		/// Always false: Add, Insert, Remove, RemoveAt and the indexer setter are all exposed.
		/// </summary>
		public bool IsReadOnly {
			get { return false; }
		}

		/// <summary>
		/// Looks up the item after the same conversion as Add; the index comes from the base
		/// collection.
		/// </summary>
		public int IndexOf (global::SciChart.Charting.Modifiers.IPieChartModifier item)
		{
			return IndexOf (item as global::Java.Lang.Object);
		}

		/// <summary>
		/// Maps the IList insert onto the base Add(int, Object) overload, whose index comes first.
		/// </summary>
		public void Insert (int index, global::SciChart.Charting.Modifiers.IPieChartModifier item)
		{
			Add (index, item as global::Java.Lang.Object);
		}

		/// <summary>
		/// The int argument binds to the base Remove(int) overload, removing by position; the typed
		/// Remove above removes by item.
		/// </summary>
		public void RemoveAt (int index)
		{
			Remove (index);
		}

		/// <summary>
		/// The getter's `as` cast returns null for an element that is not an IPieChartModifier
		/// instead of throwing; the setter converts the value to Java.Lang.Object like Add.
		/// </summary>
		public global::SciChart.Charting.Modifiers.IPieChartModifier this [int index] {
			get { return this.Get (index) as global::SciChart.Charting.Modifiers.IPieChartModifier; }
			set { Set (index, value as global::Java.Lang.Object); }
		}

		/// <summary>
		/// Hides the base class_ref with the JNI handle of this type's own Java class, looked up
		/// through the shared metadata.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this type's metadata, so method lookups use this Java class rather
		/// than the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the Android runtime tell an instance of exactly this
		/// type from a managed subclass of it when dispatching calls.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected PieChartModifierCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed entry point, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnParentPieSurfaceResized, which is how the runtime
		/// finds it when Java calls must reach a managed override; JNINativeWrapper.CreateDelegate
		/// wraps the entry point for the JNI boundary.
		/// </summary>
		static Delegate GetOnParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_Handler ()
		{
			if (cb_onParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ == null)
				cb_onParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_);
			return cb_onParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_;
		}

		/// <summary>
		/// Java calls this with raw handles: it finds or creates the managed peers for the
		/// collection and the message, then calls the virtual method so a managed override receives
		/// the call.
		/// </summary>
		static void n_OnParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resizedMessage)
		{
			// DoNotTransfer because these JNI references belong to the calling Java frame; the
			// peers must not take ownership of them or release them.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var resizedMessage = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Utility.ResizedMessage> (native_resizedMessage, JniHandleOwnership.DoNotTransfer);
			__this.OnParentPieSurfaceResized (resizedMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to the Java name and signature and to the handler getter above.
		/// </summary>
		[global::Android.Runtime.Register ("onParentPieSurfaceResized", "(Lcom/scichart/charting/utility/ResizedMessage;)V", "GetOnParentPieSurfaceResized_Lcom_scichart_charting_utility_ResizedMessage_Handler")]
		public virtual unsafe void OnParentPieSurfaceResized (global::SciChart.Charting.Utility.ResizedMessage resizedMessage)
		{
			// One stack slot, matching the single parameter of the Java signature.
			var __args = stackalloc JniArgumentValue [1];
			// A null message is passed to Java as a null reference (IntPtr.Zero) rather than being
			// rejected here.
			__args [0] = new JniArgumentValue ((resizedMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizedMessage).Handle);
			// The key joins method name and JNI signature, so both must match the Java method
			// exactly or the lookup fails at run time.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onParentPieSurfaceResized.(Lcom/scichart/charting/utility/ResizedMessage;)V", this, __args);
			// Keeps the message's managed peer reachable until the Java call returns, so its
			// handle cannot be released while Java is still using it.
			GC.KeepAlive (resizedMessage);
		}

		/// <summary>
		/// Same three-part pattern as the resize notification, here for a rendered pie surface
		/// message.
		/// </summary>
		static Delegate cb_onPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_;
#pragma warning disable 0169
		static Delegate GetOnPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_Handler ()
		{
			if (cb_onPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ == null)
				cb_onPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_);
			return cb_onPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_;
		}

		/// <summary>
		/// Turns the handles into the collection peer and a PieChartRenderedMessage peer before
		/// calling the virtual method.
		/// </summary>
		static void n_OnPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderedMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renderedMessage = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.PieChartRenderedMessage> (native_renderedMessage, JniHandleOwnership.DoNotTransfer);
			__this.OnPieRenderSurfaceRendered (renderedMessage);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onPieRenderSurfaceRendered", "(Lcom/scichart/charting/visuals/PieChartRenderedMessage;)V", "GetOnPieRenderSurfaceRendered_Lcom_scichart_charting_visuals_PieChartRenderedMessage_Handler")]
		public virtual unsafe void OnPieRenderSurfaceRendered (global::SciChart.Charting.Visuals.PieChartRenderedMessage renderedMessage)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((renderedMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderedMessage).Handle);
			// Forwards to the Java onPieRenderSurfaceRendered method; a managed override replaces
			// this forwarding for calls arriving through the entry point.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPieRenderSurfaceRendered.(Lcom/scichart/charting/visuals/PieChartRenderedMessage;)V", this, __args);
			GC.KeepAlive (renderedMessage);
		}

		/// <summary>
		/// Same pattern for a change in the pie series collection, carried as
		/// CollectionChangedEventArgs.
		/// </summary>
		static Delegate cb_onPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
		static Delegate GetOnPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		/// <summary>
		/// This CollectionChangedEventArgs conversion is repeated by the three other
		/// collection-change entry points below; only the target method differs.
		/// </summary>
		static void n_OnPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnPieRenderableSeriesCollectionChanged (args);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onPieRenderableSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnPieRenderableSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual unsafe void OnPieRenderableSeriesCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
		{
			var __args = stackalloc JniArgumentValue [1];
			// As above, a null args value becomes a Java null.
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPieRenderableSeriesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", this, __args);
			GC.KeepAlive (args);
		}

		/// <summary>
		/// Here the argument is the pie surface itself rather than a message or event args.
		/// </summary>
		static Delegate cb_onPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_;
#pragma warning disable 0169
		static Delegate GetOnPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_Handler ()
		{
			if (cb_onPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_ == null)
				cb_onPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_);
			return cb_onPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_;
		}

		static void n_OnPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The surface handle is resolved to an ISciPieChartSurface peer before dispatch.
			var surface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciPieChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.OnPieRenderableSeriesDrasticallyChanged (surface);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onPieRenderableSeriesDrasticallyChanged", "(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V", "GetOnPieRenderableSeriesDrasticallyChanged_Lcom_scichart_charting_visuals_ISciPieChartSurface_Handler")]
		public virtual unsafe void OnPieRenderableSeriesDrasticallyChanged (global::SciChart.Charting.Visuals.ISciPieChartSurface surface)
		{
			var __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object requires any non-null surface to be a Java-backed
			// object; an implementation that is not one makes this cast throw
			// InvalidCastException.
			__args [0] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPieRenderableSeriesDrasticallyChanged.(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V", this, __args);
			GC.KeepAlive (surface);
		}

		/// <summary>
		/// Same pattern for a single pie series whose segment collection changed as a whole; the
		/// argument is the series.
		/// </summary>
		static Delegate cb_onSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
#pragma warning disable 0169
		static Delegate GetOnSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler ()
		{
			if (cb_onSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ == null)
				cb_onSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_);
			return cb_onSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_;
		}

		static void n_OnSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The series handle is resolved to an IPieRenderableSeries peer before dispatch.
			var series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			__this.OnSegmentCollectionDrasticallyChanged (series);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onSegmentCollectionDrasticallyChanged", "(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V", "GetOnSegmentCollectionDrasticallyChanged_Lcom_scichart_charting_visuals_renderableSeries_IPieRenderableSeries_Handler")]
		public virtual unsafe void OnSegmentCollectionDrasticallyChanged (global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries series)
		{
			var __args = stackalloc JniArgumentValue [1];
			// As with the surface, a non-null series must be a Java.Lang.Object or this cast
			// throws.
			__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSegmentCollectionDrasticallyChanged.(Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;)V", this, __args);
			GC.KeepAlive (series);
		}

		/// <summary>
		/// Same pattern for changes to a series' segment collection.
		/// </summary>
		static Delegate cb_onSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
		static Delegate GetOnSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		static void n_OnSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnSegmentsCollectionChanged (args);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onSegmentsCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual unsafe void OnSegmentsCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSegmentsCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", this, __args);
			GC.KeepAlive (args);
		}

		/// <summary>
		/// Same pattern for changes to the set of selected pie series.
		/// </summary>
		static Delegate cb_onSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
		static Delegate GetOnSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		static void n_OnSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectedPieSeriesCollectionChanged (args);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onSelectedPieSeriesCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnSelectedPieSeriesCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual unsafe void OnSelectedPieSeriesCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSelectedPieSeriesCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", this, __args);
			GC.KeepAlive (args);
		}

		/// <summary>
		/// Same pattern for changes to the set of selected segments.
		/// </summary>
		static Delegate cb_onSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
#pragma warning disable 0169
		static Delegate GetOnSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler ()
		{
			if (cb_onSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
				cb_onSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_);
			return cb_onSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		static void n_OnSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.PieChartModifierCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.CollectionChangedEventArgs> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectedSegmentsCollectionChanged (args);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onSelectedSegmentsCollectionChanged", "(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnSelectedSegmentsCollectionChanged_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public virtual unsafe void OnSelectedSegmentsCollectionChanged (global::SciChart.Core.Observable.CollectionChangedEventArgs args)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSelectedSegmentsCollectionChanged.(Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", this, __args);
			GC.KeepAlive (args);
		}

		/// <summary>
		/// Builds a new Java collection seeded from the given modifiers, through the Java
		/// constructor that takes a java.util.Collection.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe PieChartModifierCollection (global::System.Collections.Generic.ICollection<global::SciChart.Charting.Modifiers.IPieChartModifier> collection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed collection into a Java collection and returns a local reference
			// that this constructor owns.
			IntPtr native_collection = global::Android.Runtime.JavaCollection<global::SciChart.Charting.Modifiers.IPieChartModifier>.ToLocalJniHandle (collection);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collection);
				// Creation is split into Start, binding the handle, and Finish, so this peer is
				// tied to the Java object before the second step runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
				// TransferLocalRef hands the returned local reference to this peer, which then
				// owns it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				// Runs even when creation throws, so the temporary Java collection reference is
				// released on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_collection);
				// Keeps the managed collection reachable until the JNI work on its copy is done.
				GC.KeepAlive (collection);
			}
		}

		/// <summary>
		/// Creates an empty Java collection through the no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PieChartModifierCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same already-bound check as the constructor above, for an instance Java has already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are passed, so null stands in for the argument array in both creation
			// steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
