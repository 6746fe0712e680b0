/*
 * Lets managed code and Java code call each other through a Java listener interface whose single
 * method takes no arguments and returns nothing. The invoker wraps a Java object that implements
 * the interface. Its constructor pins the object's class with a global reference, and
 * OnRenderSurfaceChanged looks up the method ID once against that class before calling through
 * JNI. For calls from Java into a managed implementation, a cached delegate routes them to
 * n_OnRenderSurfaceChanged. The implementor class is a Java-registered peer that turns each Java
 * callback into a call of its EventHandler, passing the stored sender and new EventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Rendering {

	/// <java-name>
	/// com/scichart/charting/visuals/rendering/IRenderSurfaceChangedListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/rendering/IRenderSurfaceChangedListener", DoNotGenerateAcw=true)]
	internal class IRenderSurfaceChangedListenerInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method-ID lookups after
		/// the constructor returns; released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks the type before the base constructor takes the handle, so a wrong object
			// fails here with its Java class name rather than at the first call.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.rendering.IRenderSurfaceChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting the reference once and then zeroing it means a repeated Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRenderSurfaceChangedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that dies with the current JNI frame, so it
			// is promoted to a global reference and the local one freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRenderSurfaceChanged;
#pragma warning disable 0169
		static Delegate GetOnRenderSurfaceChangedHandler ()
		{
			// Built on first request and kept in a static field, so one delegate instance is
			// reused and stays reachable for every later callback.
			if (cb_onRenderSurfaceChanged == null)
				cb_onRenderSurfaceChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderSurfaceChanged);
			return cb_onRenderSurfaceChanged;
		}

		static void n_OnRenderSurfaceChanged (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference belongs to the JNI call frame, so the managed peer is looked
			// up without taking ownership of it.
			global::SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListener __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRenderSurfaceChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onRenderSurfaceChanged;
		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals.rendering']/interface[@name='IRenderSurfaceChangedListener']/method[@name='onRenderSurfaceChanged' and count(parameter)=0]"
		public void OnRenderSurfaceChanged ()
		{
			// The ID is looked up on the first call and cached per instance; "()V" is the JNI
			// signature for a void method with no parameters.
			if (id_onRenderSurfaceChanged == IntPtr.Zero)
				id_onRenderSurfaceChanged = JNIEnv.GetMethodID (class_ref, "onRenderSurfaceChanged", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRenderSurfaceChanged);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/rendering/IRenderSurfaceChangedListener", typeof (IRenderSurfaceChangedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	// Metadata.xml XPath interface reference: path="/package[@name='com.scichart.charting.visuals.rendering']/interface[@name='IRenderSurfaceChangedListener']"
	[global::Android.Runtime.Register ("mono/com/scichart/charting/visuals/rendering/IRenderSurfaceChangedListenerImplementor")]
	sealed class IRenderSurfaceChangedListenerImplementor : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListener {
		object sender;

		public IRenderSurfaceChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/scichart/charting/visuals/rendering/IRenderSurfaceChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// When no handler is attached, OnRenderSurfaceChanged does nothing, and __IsEmpty reports
		/// that state.
		/// </summary>
		public EventHandler Handler;
#pragma warning restore 0649

		internal static bool __IsEmpty (IRenderSurfaceChangedListenerImplementor value)
		{
			return value.Handler == null;
		}

		public void OnRenderSurfaceChanged ()
		{
			// Reading into a local first means a handler removed on another thread between the
			// check and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
	}
}
