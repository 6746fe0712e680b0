/*
 * Exposes the chart library's Java listener callbacks as .NET events. Each listener interface is
 * bound to its Java interface through Register. Its EventArgs class keeps the callback arguments
 * behind read-only properties. Its sealed implementor is a Java.Lang.Object whose Java peer is
 * created in the constructor. When Java calls the listener method, the implementor reads its
 * handler field once and, if the field is set, invokes the handler with the sender fixed at
 * construction and a new EventArgs. __IsEmpty tells whether an implementor still has any handler
 * to forward to.
 */
using System;
using Android.Runtime;

// Listener interfaces of the chart's Java events, the implementors that raise them as .NET events
// (in the style of IOnAnnotationSelectionChangeListenerImplementor) and their event arguments.

namespace SciChart.Charting.Visuals.Axes {
	[Register ("com/scichart/charting/visuals/axes/VisibleRangeChangeListener", "", "SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListenerInvoker")]
	public partial interface IVisibleRangeChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// JNI descriptor: an IAxisCore, two IRange objects and a boolean (Z) in, void (V) out. The
		/// third string names the handler getter on IVisibleRangeChangeListenerInvoker in the
		/// SciChart.Android.Charting assembly, through which Java calls reach this method.
		/// </summary>
		[Register ("onVisibleRangeChanged", "(Lcom/scichart/charting/visuals/axes/IAxisCore;Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Z)V", "GetOnVisibleRangeChangedHandler:SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListenerInvoker, SciChart.Android.Charting")]
		void OnVisibleRangeChanged (global::SciChart.Charting.Visuals.Axes.IAxisCore axis, global::SciChart.Data.Model.IRange oldRange, global::SciChart.Data.Model.IRange newRange, bool isAnimating);
	}

	public partial class VisibleRangeChangeEventArgs : global::System.EventArgs {
		/// <summary>
		/// Keeps references to the callback arguments as passed in, without copying them; one
		/// instance is made per callback.
		/// </summary>
		public VisibleRangeChangeEventArgs (global::SciChart.Charting.Visuals.Axes.IAxisCore axis, global::SciChart.Data.Model.IRange oldRange, global::SciChart.Data.Model.IRange newRange, bool isAnimating)
		{
			this.axis = axis;
			this.oldRange = oldRange;
			this.newRange = newRange;
			this.isAnimating = isAnimating;
		}

		global::SciChart.Charting.Visuals.Axes.IAxisCore axis;
		public global::SciChart.Charting.Visuals.Axes.IAxisCore Axis { get { return axis; } }

		global::SciChart.Data.Model.IRange oldRange;
		public global::SciChart.Data.Model.IRange OldRange { get { return oldRange; } }

		global::SciChart.Data.Model.IRange newRange;
		public global::SciChart.Data.Model.IRange NewRange { get { return newRange; } }

		/// <summary>
		/// Mirrors the boolean (Z) argument of onVisibleRangeChanged.
		/// </summary>
		bool isAnimating;
		public bool IsAnimating { get { return isAnimating; } }
	}

	/// <summary>
	/// Register maps this class to a Java class, and the constructor creates its Java peer under
	/// that same name.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/scichart/charting/visuals/axes/VisibleRangeChangeListenerImplementor")]
	internal sealed class IVisibleRangeChangeListenerImplementor : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Axes.IVisibleRangeChangeListener {

		/// <summary>
		/// Passed as the sender argument to every handler call; it is set once, in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the no-argument constructor "()V", and
		/// the base class takes ownership of the returned local reference (TransferLocalRef).
		/// </summary>
		public IVisibleRangeChangeListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/axes/VisibleRangeChangeListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java "()V" constructor on the handle obtained above. This must come after
			// the base constructor, which supplies Handle.
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field, not an event: callers combine or remove handlers on it
		/// directly, and a null value means callbacks are dropped.
		/// </summary>
		public EventHandler<VisibleRangeChangeEventArgs> Handler;

		public void OnVisibleRangeChanged (global::SciChart.Charting.Visuals.Axes.IAxisCore axis, global::SciChart.Data.Model.IRange oldRange, global::SciChart.Data.Model.IRange newRange, bool isAnimating)
		{
			// Reads the field once, so a handler removed on another thread between the null check
			// and the call cannot cause a NullReferenceException.
			var __h = Handler;
			if (__h != null)
				__h (sender, new VisibleRangeChangeEventArgs (axis, oldRange, newRange, isAnimating));
		}

		/// <summary>
		/// True when no handler is attached, meaning this implementor forwards nothing.
		/// </summary>
		internal static bool __IsEmpty (IVisibleRangeChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	[Register ("com/scichart/charting/visuals/axes/DataRangeChangeListener", "", "SciChart.Charting.Visuals.Axes.IDataRangeChangeListenerInvoker")]
	public partial interface IDataRangeChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Descriptor (IAxisCore)V: one axis argument and no result.
		/// </summary>
		[Register ("onDataRangeChanged", "(Lcom/scichart/charting/visuals/axes/IAxisCore;)V", "GetOnDataRangeChangedHandler:SciChart.Charting.Visuals.Axes.IDataRangeChangeListenerInvoker, SciChart.Android.Charting")]
		void OnDataRangeChanged (global::SciChart.Charting.Visuals.Axes.IAxisCore axis);
	}

	public partial class DataRangeChangeEventArgs : global::System.EventArgs {
		/// <summary>
		/// Keeps the axis reference as passed.
		/// </summary>
		public DataRangeChangeEventArgs (global::SciChart.Charting.Visuals.Axes.IAxisCore axis)
		{
			this.axis = axis;
		}

		global::SciChart.Charting.Visuals.Axes.IAxisCore axis;
		public global::SciChart.Charting.Visuals.Axes.IAxisCore Axis { get { return axis; } }
	}

	/// <summary>
	/// Same construction and dispatch as the visible-range implementor, applied to the data-range
	/// callback.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/scichart/charting/visuals/axes/DataRangeChangeListenerImplementor")]
	internal sealed class IDataRangeChangeListenerImplementor : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Axes.IDataRangeChangeListener {

		/// <summary>
		/// The fixed sender for every data-range handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// Allocates the Java peer of the registered class; FinishCreateInstance below completes
		/// its construction.
		/// </summary>
		public IDataRangeChangeListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/axes/DataRangeChangeListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// While this is null, onDataRangeChanged calls are ignored.
		/// </summary>
		public EventHandler<DataRangeChangeEventArgs> Handler;

		public void OnDataRangeChanged (global::SciChart.Charting.Visuals.Axes.IAxisCore axis)
		{
			// The single read of Handler guards against a concurrent change to null just before
			// the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DataRangeChangeEventArgs (axis));
		}

		/// <summary>
		/// True once Handler is null.
		/// </summary>
		internal static bool __IsEmpty (IDataRangeChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

namespace SciChart.Charting.Visuals {
	[Register ("com/scichart/charting/visuals/SciChartSurface$ISciChartSurfaceRenderedListener", "", "SciChart.Charting.Visuals.ISciChartSurfaceRenderedListenerInvoker")]
	public partial interface ISciChartSurfaceRenderedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// onRendered takes one ISciChartSurface and returns void. The $ in the interface's Java
		/// name marks it as nested inside SciChartSurface.
		/// </summary>
		[Register ("onRendered", "(Lcom/scichart/charting/visuals/ISciChartSurface;)V", "GetOnRenderedHandler:SciChart.Charting.Visuals.ISciChartSurfaceRenderedListenerInvoker, SciChart.Android.Charting")]
		void OnRendered (global::SciChart.Charting.Visuals.ISciChartSurface surface);
	}

	public partial class SciChartSurfaceRenderedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the rendered surface to handlers.
		/// </summary>
		public SciChartSurfaceRenderedEventArgs (global::SciChart.Charting.Visuals.ISciChartSurface surface)
		{
			this.surface = surface;
		}

		global::SciChart.Charting.Visuals.ISciChartSurface surface;
		public global::SciChart.Charting.Visuals.ISciChartSurface Surface { get { return surface; } }
	}

	/// <summary>
	/// The Java class name joins the outer and nested names with an underscore instead of $.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/scichart/charting/visuals/SciChartSurface_ISciChartSurfaceRenderedListenerImplementor")]
	internal sealed class ISciChartSurfaceRenderedListenerImplementor : global::Java.Lang.Object, global::SciChart.Charting.Visuals.ISciChartSurfaceRenderedListener {

		/// <summary>
		/// The sender handed to every rendered handler.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer of the class named above through the no-argument constructor.
		/// </summary>
		public ISciChartSurfaceRenderedListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/SciChartSurface_ISciChartSurfaceRenderedListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// While this is null, render callbacks are dropped.
		/// </summary>
		public EventHandler<SciChartSurfaceRenderedEventArgs> Handler;

		public void OnRendered (global::SciChart.Charting.Visuals.ISciChartSurface surface)
		{
			// Reads the handler once before testing and invoking it.
			var __h = Handler;
			if (__h != null)
				__h (sender, new SciChartSurfaceRenderedEventArgs (surface));
		}

		/// <summary>
		/// True when nothing is subscribed.
		/// </summary>
		internal static bool __IsEmpty (ISciChartSurfaceRenderedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	[Register ("com/scichart/charting/visuals/SciPieChartSurface$ISciPieChartSurfaceRenderedListener", "", "SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListenerInvoker")]
	public partial interface ISciPieChartSurfaceRenderedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Same Java method name as the non-pie listener, onRendered, but the descriptor's
		/// parameter type is ISciPieChartSurface.
		/// </summary>
		[Register ("onRendered", "(Lcom/scichart/charting/visuals/ISciPieChartSurface;)V", "GetOnRenderedHandler:SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListenerInvoker, SciChart.Android.Charting")]
		void OnRendered (global::SciChart.Charting.Visuals.ISciPieChartSurface surface);
	}

	public partial class SciPieChartSurfaceRenderedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the pie surface to handlers.
		/// </summary>
		public SciPieChartSurfaceRenderedEventArgs (global::SciChart.Charting.Visuals.ISciPieChartSurface surface)
		{
			this.surface = surface;
		}

		global::SciChart.Charting.Visuals.ISciPieChartSurface surface;
		public global::SciChart.Charting.Visuals.ISciPieChartSurface Surface { get { return surface; } }
	}

	/// <summary>
	/// Pie counterpart of the surface-rendered implementor, with an underscore-joined nested Java
	/// class name.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/scichart/charting/visuals/SciPieChartSurface_ISciPieChartSurfaceRenderedListenerImplementor")]
	internal sealed class ISciPieChartSurfaceRenderedListenerImplementor : global::Java.Lang.Object, global::SciChart.Charting.Visuals.ISciPieChartSurfaceRenderedListener {

		/// <summary>
		/// The sender handed to every pie-rendered handler.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through the no-argument constructor, as the other implementors do.
		/// </summary>
		public ISciPieChartSurfaceRenderedListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/SciPieChartSurface_ISciPieChartSurfaceRenderedListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// While this is null, pie render callbacks are dropped.
		/// </summary>
		public EventHandler<SciPieChartSurfaceRenderedEventArgs> Handler;

		public void OnRendered (global::SciChart.Charting.Visuals.ISciPieChartSurface surface)
		{
			// Reads the handler once before testing and invoking it.
			var __h = Handler;
			if (__h != null)
				__h (sender, new SciPieChartSurfaceRenderedEventArgs (surface));
		}

		/// <summary>
		/// True when nothing is subscribed.
		/// </summary>
		internal static bool __IsEmpty (ISciPieChartSurfaceRenderedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/OnAnnotationSelectionChangeListener", "", "SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerInvoker")]
	public partial interface IOnAnnotationSelectionChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// onSelected and onUnselected share the descriptor (IAnnotation)V and differ only by name.
		/// </summary>
		[Register ("onSelected", "(Lcom/scichart/charting/visuals/annotations/IAnnotation;)V", "GetOnSelectedHandler:SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerInvoker, SciChart.Android.Charting")]
		void OnSelected (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation);

		[Register ("onUnselected", "(Lcom/scichart/charting/visuals/annotations/IAnnotation;)V", "GetOnUnselectedHandler:SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListenerInvoker, SciChart.Android.Charting")]
		void OnUnselected (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation);
	}

	public partial class SelectedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the annotation for onSelected; UnselectedEventArgs below has the same shape for
		/// onUnselected.
		/// </summary>
		public SelectedEventArgs (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
		{
			this.annotation = annotation;
		}

		global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation;
		public global::SciChart.Charting.Visuals.Annotations.IAnnotation Annotation { get { return annotation; } }
	}

	public partial class UnselectedEventArgs : global::System.EventArgs {
		public UnselectedEventArgs (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
		{
			this.annotation = annotation;
		}

		global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation;
		public global::SciChart.Charting.Visuals.Annotations.IAnnotation Annotation { get { return annotation; } }
	}

	[Register ("com/scichart/charting/visuals/annotations/OnAnnotationDragListener", "", "SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerInvoker")]
	public partial interface IOnAnnotationDragListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The drag listener has three callbacks, and its implementor keeps a separate handler
		/// field for each one.
		/// </summary>
		[Register ("onDragStarted", "(Lcom/scichart/charting/visuals/annotations/IAnnotation;)V", "GetOnDragStartedHandler:SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerInvoker, SciChart.Android.Charting")]
		void OnDragStarted (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation);

		[Register ("onDragEnded", "(Lcom/scichart/charting/visuals/annotations/IAnnotation;)V", "GetOnDragEndedHandler:SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerInvoker, SciChart.Android.Charting")]
		void OnDragEnded (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation);

		/// <summary>
		/// Descriptor (IAnnotation;FF)V: two float offsets follow the annotation.
		/// </summary>
		[Register ("onDragDelta", "(Lcom/scichart/charting/visuals/annotations/IAnnotation;FF)V", "GetOnDragDeltaHandler:SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListenerInvoker, SciChart.Android.Charting")]
		void OnDragDelta (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation, float horizontalOffset, float verticalOffset);
	}

	public partial class DragStartedEventArgs : global::System.EventArgs {
		public DragStartedEventArgs (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
		{
			this.annotation = annotation;
		}

		global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation;
		public global::SciChart.Charting.Visuals.Annotations.IAnnotation Annotation { get { return annotation; } }
	}

	public partial class DragEndedEventArgs : global::System.EventArgs {
		public DragEndedEventArgs (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
		{
			this.annotation = annotation;
		}

		global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation;
		public global::SciChart.Charting.Visuals.Annotations.IAnnotation Annotation { get { return annotation; } }
	}

	public partial class DragDeltaEventArgs : global::System.EventArgs {
		/// <summary>
		/// Stores the annotation and both float offsets exactly as received, matching the F
		/// arguments of onDragDelta.
		/// </summary>
		public DragDeltaEventArgs (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation, float horizontalOffset, float verticalOffset)
		{
			this.annotation = annotation;
			this.horizontalOffset = horizontalOffset;
			this.verticalOffset = verticalOffset;
		}

		global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation;
		public global::SciChart.Charting.Visuals.Annotations.IAnnotation Annotation { get { return annotation; } }

		float horizontalOffset;
		public float HorizontalOffset { get { return horizontalOffset; } }

		float verticalOffset;
		public float VerticalOffset { get { return verticalOffset; } }
	}

	/// <summary>
	/// Unlike the single-callback implementors, this one has three handler fields and no Handler
	/// field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/scichart/charting/visuals/annotations/OnAnnotationDragListenerImplementor")]
	internal sealed class IOnAnnotationDragListenerImplementor : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationDragListener {

		/// <summary>
		/// Each field works on its own: a null field only drops its own callback, and the other two
		/// still fire.
		/// </summary>
		public global::System.EventHandler<DragStartedEventArgs> OnDragStartedHandler;
		public global::System.EventHandler<DragEndedEventArgs> OnDragEndedHandler;
		public global::System.EventHandler<DragDeltaEventArgs> OnDragDeltaHandler;

		/// <summary>
		/// The sender shared by all three drag callbacks.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer of the registered drag listener class through its no-argument
		/// constructor.
		/// </summary>
		public IOnAnnotationDragListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/annotations/OnAnnotationDragListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnDragStarted (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
		{
			// Reads the drag-start handler once before testing and invoking it.
			var __h = OnDragStartedHandler;
			if (__h != null)
				__h (sender, new DragStartedEventArgs (annotation));
		}

		public void OnDragEnded (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
		{
			// Reads the drag-end handler once before testing and invoking it.
			var __h = OnDragEndedHandler;
			if (__h != null)
				__h (sender, new DragEndedEventArgs (annotation));
		}

		public void OnDragDelta (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation, float horizontalOffset, float verticalOffset)
		{
			// Reads the drag-delta handler once and forwards both offsets unchanged.
			var __h = OnDragDeltaHandler;
			if (__h != null)
				__h (sender, new DragDeltaEventArgs (annotation, horizontalOffset, verticalOffset));
		}

		/// <summary>
		/// True only when all three handler fields are null; a single attached handler is enough to
		/// make it false.
		/// </summary>
		internal static bool __IsEmpty (IOnAnnotationDragListenerImplementor value)
		{
			return value.OnDragStartedHandler == null && value.OnDragEndedHandler == null && value.OnDragDeltaHandler == null;
		}
	}

	[Register ("com/scichart/charting/visuals/annotations/OnAnnotationIsHiddenChangeListener", "", "SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerInvoker")]
	public partial interface IOnAnnotationIsHiddenChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Descriptor (IAnnotation;Z)V: the annotation plus a boolean.
		/// </summary>
		[Register ("onAnnotationIsHiddenChanged", "(Lcom/scichart/charting/visuals/annotations/IAnnotation;Z)V", "GetOnAnnotationIsHiddenChangedHandler:SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListenerInvoker, SciChart.Android.Charting")]
		void OnAnnotationIsHiddenChanged (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation, bool isHidden);
	}

	public partial class AnnotationIsHiddenChangeEventArgs : global::System.EventArgs {
		/// <summary>
		/// Keeps the annotation reference and the boolean flag as passed.
		/// </summary>
		public AnnotationIsHiddenChangeEventArgs (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation, bool isHidden)
		{
			this.annotation = annotation;
			this.isHidden = isHidden;
		}

		global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation;
		public global::SciChart.Charting.Visuals.Annotations.IAnnotation Annotation { get { return annotation; } }

		bool isHidden;
		public bool IsHidden { get { return isHidden; } }
	}

	/// <summary>
	/// A single-handler implementor for the hidden-state callback, built like the others.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/scichart/charting/visuals/annotations/OnAnnotationIsHiddenChangeListenerImplementor")]
	internal sealed class IOnAnnotationIsHiddenChangeListenerImplementor : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationIsHiddenChangeListener {

		object sender;

		/// <summary>
		/// Creates the Java peer through the no-argument constructor and then stores the sender.
		/// </summary>
		public IOnAnnotationIsHiddenChangeListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/annotations/OnAnnotationIsHiddenChangeListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// While this is null, hidden-state callbacks are dropped.
		/// </summary>
		public EventHandler<AnnotationIsHiddenChangeEventArgs> Handler;

		public void OnAnnotationIsHiddenChanged (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation, bool isHidden)
		{
			// Reads the handler once before testing and invoking it.
			var __h = Handler;
			if (__h != null)
				__h (sender, new AnnotationIsHiddenChangeEventArgs (annotation, isHidden));
		}

		/// <summary>
		/// True when nothing is subscribed.
		/// </summary>
		internal static bool __IsEmpty (IOnAnnotationIsHiddenChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
