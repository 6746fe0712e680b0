/*
 * Bridges a Java selection-change listener interface to two C# event-handler fields. When the Java
 * side calls OnSelected or OnUnselected, the annotation is wrapped in the matching event args and
 * the handler is raised, with the sender captured at construction as its source.
 */
using Android.Runtime;

namespace SciChart.Charting.Visuals.Annotations {

	[global::Android.Runtime.Register ("mono/com/scichart/charting/visuals/annotations/OnAnnotationSelectionChangeListenerImplementor")]
	internal sealed class IOnAnnotationSelectionChangeListenerImplementor : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Annotations.IOnAnnotationSelectionChangeListener {

		public global::System.EventHandler<global::SciChart.Charting.Visuals.Annotations.SelectedEventArgs> OnSelectedHandler;
		public global::System.EventHandler<global::SciChart.Charting.Visuals.Annotations.UnselectedEventArgs> OnUnselectedHandler;

		//
		// This implements a class which conforms to a Java interface while being able to be
		// constructed as a normal C# object.
		//
		object sender;
		/// <summary>
		/// Creates the Java peer in two steps: StartCreateInstance allocates it with the
		/// no-argument signature "()V" and hands over its local reference, then
		/// FinishCreateInstance runs the Java constructor on that handle. The sender is stored
		/// afterwards so that every later event reports it.
		/// </summary>
		public IOnAnnotationSelectionChangeListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/annotations/OnAnnotationSelectionChangeListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSelected (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
		{
			// The handler is copied to a local before the null check, so if it is cleared between
			// the check and the call, the invocation does not hit null.
			var __h = OnSelectedHandler;
			if (__h != null)
				__h (sender, new SelectedEventArgs (annotation));
		}

		public void OnUnselected (global::SciChart.Charting.Visuals.Annotations.IAnnotation annotation)
		{
			var __h = OnUnselectedHandler;
			if (__h != null)
				__h (sender, new UnselectedEventArgs (annotation));
		}
		
		/// <summary>
		/// True only when neither handler is set; a subscriber on either event makes this false.
		/// </summary>
		internal static bool __IsEmpty (IOnAnnotationSelectionChangeListenerImplementor value)
		{
			return ((value.OnSelectedHandler == null) && (value.OnUnselectedHandler == null));
		}
	}
}
