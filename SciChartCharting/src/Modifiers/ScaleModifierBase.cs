/*
 * Binds a Java chart modifier that listens for pinch-scale gestures to .NET, so that managed code
 * can subclass it or wrap an existing Java instance. Java calls into managed code through three
 * registered callbacks. Each Get…Handler method lazily builds a delegate around a static n_
 * method. That method turns the raw JNI handles into managed objects and calls the abstract
 * OnScale, OnScaleBegin or OnScaleEnd override. ScaleModifierBaseInvoker goes the other way: for a
 * Java instance with no managed subclass, its overrides pass the detector handle back to the Java
 * methods through the shared JniPeerMembers table.
 */
using Android.Runtime;
using Android.OS;
using Android.Views;


using System;
using Java.Interop;

namespace SciChart.Charting.Modifiers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/ScaleModifierBase", DoNotGenerateAcw=true)]
	public abstract class ScaleModifierBase : global::SciChart.Charting.Modifiers.ChartModifierBase, global::Android.Views.ScaleGestureDetector.IOnScaleGestureListener {

		/// <summary>
		/// Each cached delegate stays null until its Get…Handler is first asked for it, and is then
		/// reused, so each callback is wrapped only once per process.
		/// </summary>
		static Delegate cb_onScale_Landroid_view_ScaleGestureDetector_;
		static Delegate cb_onScaleBegin_Landroid_view_ScaleGestureDetector_;
		static Delegate cb_onScaleEnd_Landroid_view_ScaleGestureDetector_;


		/// <summary>
		/// JNI handle of the Java class, read from the static _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report this binding's Java class and managed type to the base class, which compares them
		/// with the runtime type of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		/// the given reference.
		/// </summary>
		protected ScaleModifierBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']/constructor[@name='ScaleModifierBase' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScaleModifierBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument constructor signature "()V" takes no arguments, so the argument
				// pointer stays null.
				JniArgumentValue* __args = null;
				// GetType() lets a managed subclass be created under its own type. SetHandle sits
				// between the start and finish calls, so the wrapper owns the new local reference
				// before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']/method[@name='onScale' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[global::Android.Runtime.Register ("onScale", "(Landroid/view/ScaleGestureDetector;)Z", "GetOnScale_Landroid_view_ScaleGestureDetector_Handler")]
		public abstract bool OnScale (global::Android.Views.ScaleGestureDetector detector);

		/// <summary>
		/// The Register attribute on OnScale names this method, and the runtime calls it to get the
		/// native callback for onScale.
		/// </summary>
		private static Delegate GetOnScale_Landroid_view_ScaleGestureDetector_Handler ()
		{
			if (cb_onScale_Landroid_view_ScaleGestureDetector_ == null)
				cb_onScale_Landroid_view_ScaleGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnScale_Landroid_view_ScaleGestureDetector_);
			return cb_onScale_Landroid_view_ScaleGestureDetector_;
		}

		/// <summary>
		/// Java calls this when the gesture detector reports a scale step. Both handles are wrapped
		/// with DoNotTransfer because the Java caller keeps ownership of them. The managed
		/// override's bool is returned to Java unchanged.
		/// </summary>
		static bool n_OnScale_Landroid_view_ScaleGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detector)
		{
			global::SciChart.Charting.Modifiers.ScaleModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ScaleModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ScaleGestureDetector detector = global::Java.Lang.Object.GetObject<global::Android.Views.ScaleGestureDetector> (native_detector, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnScale (detector);
			return __ret;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']/method[@name='onScaleBegin' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[global::Android.Runtime.Register ("onScaleBegin", "(Landroid/view/ScaleGestureDetector;)Z", "GetOnScaleBegin_Landroid_view_ScaleGestureDetector_Handler")]
		public abstract bool OnScaleBegin (global::Android.Views.ScaleGestureDetector detector);

		/// <summary>
		/// Same lazy caching as the onScale handler, for the gesture-start callback.
		/// </summary>
		private static Delegate GetOnScaleBegin_Landroid_view_ScaleGestureDetector_Handler ()
		{
			if (cb_onScaleBegin_Landroid_view_ScaleGestureDetector_ == null)
				cb_onScaleBegin_Landroid_view_ScaleGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnScaleBegin_Landroid_view_ScaleGestureDetector_);
			return cb_onScaleBegin_Landroid_view_ScaleGestureDetector_;
		}

		/// <summary>
		/// Dispatches the Java onScaleBegin call to the managed override and returns its bool
		/// result to Java.
		/// </summary>
		static bool n_OnScaleBegin_Landroid_view_ScaleGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detector)
		{
			global::SciChart.Charting.Modifiers.ScaleModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ScaleModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ScaleGestureDetector detector = global::Java.Lang.Object.GetObject<global::Android.Views.ScaleGestureDetector> (native_detector, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnScaleBegin (detector);
			return __ret;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']/method[@name='onScaleEnd' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[global::Android.Runtime.Register ("onScaleEnd", "(Landroid/view/ScaleGestureDetector;)V", "GetOnScaleEnd_Landroid_view_ScaleGestureDetector_Handler")]
		public abstract void OnScaleEnd (global::Android.Views.ScaleGestureDetector detector);

		/// <summary>
		/// Uses an Action delegate because the JNI signature ends in V, meaning the Java method
		/// returns nothing.
		/// </summary>
		private static Delegate GetOnScaleEnd_Landroid_view_ScaleGestureDetector_Handler ()
		{
			if (cb_onScaleEnd_Landroid_view_ScaleGestureDetector_ == null)
				cb_onScaleEnd_Landroid_view_ScaleGestureDetector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScaleEnd_Landroid_view_ScaleGestureDetector_);
			return cb_onScaleEnd_Landroid_view_ScaleGestureDetector_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, then calls the managed OnScaleEnd override.
		/// </summary>
		static void n_OnScaleEnd_Landroid_view_ScaleGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detector)
		{
			global::SciChart.Charting.Modifiers.ScaleModifierBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.ScaleModifierBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ScaleGestureDetector detector = global::Java.Lang.Object.GetObject<global::Android.Views.ScaleGestureDetector> (native_detector, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScaleEnd (detector);
		}

		/// <summary>
		/// Shared lookup table, keyed by the Java class name, that the properties, the constructor
		/// and the callbacks above use to reach the Java type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/ScaleModifierBase", typeof (ScaleModifierBase));
	}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/ScaleModifierBase", DoNotGenerateAcw=true)]
	internal class ScaleModifierBaseInvoker : ScaleModifierBase
	{

		/// <summary>
		/// Lets a Java object of this abstract class be wrapped when no managed subclass exists,
		/// because the abstract class itself cannot be instantiated.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap an existing handle; no new Java object is created here.
		/// </summary>
		public ScaleModifierBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']/method[@name='onScale' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[global::Android.Runtime.Register ("onScale", "(Landroid/view/ScaleGestureDetector;)Z", "GetOnScale_Landroid_view_ScaleGestureDetector_Handler")]
		public override unsafe bool OnScale (global::Android.Views.ScaleGestureDetector detector)
		{
			// The method name and JNI signature together are the key used to look up the Java
			// method id.
			const string __id = "onScale.(Landroid/view/ScaleGestureDetector;)Z";
			try {
				// A one-slot stack buffer holds the single argument; a null detector is passed to
				// Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
				// Calls the Java implementation of onScale and returns its boolean.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the detector reachable until the Java call has returned, so its handle
				// stays valid throughout the call.
				global::System.GC.KeepAlive (detector);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']/method[@name='onScaleBegin' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[global::Android.Runtime.Register ("onScaleBegin", "(Landroid/view/ScaleGestureDetector;)Z", "GetOnScaleBegin_Landroid_view_ScaleGestureDetector_Handler")]
		public override unsafe bool OnScaleBegin (global::Android.Views.ScaleGestureDetector detector)
		{
			// Same marshalling as OnScale, but targets onScaleBegin.
			const string __id = "onScaleBegin.(Landroid/view/ScaleGestureDetector;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (detector);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers']/class[@name='ScaleModifierBase']/method[@name='onScaleEnd' and count(parameter)=1 and parameter[1][@type='android.view.ScaleGestureDetector']]"
		[global::Android.Runtime.Register ("onScaleEnd", "(Landroid/view/ScaleGestureDetector;)V", "GetOnScaleEnd_Landroid_view_ScaleGestureDetector_Handler")]
		public override unsafe void OnScaleEnd (global::Android.Views.ScaleGestureDetector detector)
		{
			// onScaleEnd returns void, so the void invoke variant is used and nothing is returned.
			const string __id = "onScaleEnd.(Landroid/view/ScaleGestureDetector;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the detector alive across the Java call, as in the two methods above.
				global::System.GC.KeepAlive (detector);
			}
		}

		/// <summary>
		/// The invoker has its own table registered under its own managed type, while keeping the
		/// same Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/modifiers/ScaleModifierBase", typeof (ScaleModifierBaseInvoker));
	}
}
