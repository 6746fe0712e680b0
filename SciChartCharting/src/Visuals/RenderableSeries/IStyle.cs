/*
 * Wraps a Java object that implements the charting library's IStyle interface so managed code can
 * call it through JNI, and lets Java call back into managed IStyle implementations. The
 * constructor checks the handle's type, then keeps the object's runtime class as a global
 * reference; all outgoing calls resolve their method IDs against that class, and Dispose frees it.
 * Outgoing calls cache each method ID on first use, pass arguments as short-lived local
 * references, and wrap the results. The static n_ callbacks run the reverse path: they look up the
 * managed peer for the Java receiver and forward the call to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/interface[@name='IStyle']"
	[Register ("com/scichart/charting/visuals/renderableSeries/IStyle", DoNotGenerateAcw=true)]
	internal class IStyleInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.IStyle {
		/// <summary>
		/// Binding metadata for the IStyle Java interface; java_class_ref reads its class handle
		/// for the instance check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/IStyle", typeof (IStyleInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the receiver's own runtime class, captured in the constructor, rather than the
		/// interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is zero before construction
		/// finishes and after Dispose. Every GetMethodID lookup below uses it, so it must stay
		/// valid while any call is in flight.
		/// </summary>
		IntPtr class_ref;

		public static new global::SciChart.Charting.Visuals.RenderableSeries.IStyle GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStyle> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor, so a handle whose object does not
			// implement the interface is rejected with InvalidCastException before any wrapper is
			// set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.IStyle"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once and zeroes it, so a second Dispose does not delete
			// it again; the base class then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_getStyleableObjectType;
#pragma warning disable 0169
		static Delegate GetGetStyleableObjectTypeHandler ()
		{
			// Creates the JNI-callable delegate on first request and reuses it afterwards.
			if (cb_getStyleableObjectType == null)
				cb_getStyleableObjectType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyleableObjectType);
			return cb_getStyleableObjectType;
		}

		static IntPtr n_GetStyleableObjectType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the references belong to the calling JNI frame, so the
			// peer lookup must not take ownership of them.
			global::SciChart.Charting.Visuals.RenderableSeries.IStyle __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference, which the JVM frees when the
			// native call returns.
			return JNIEnv.ToLocalJniHandle (__this.StyleableObjectType);
		}
#pragma warning restore 0169

		IntPtr id_getStyleableObjectType;
		public global::Java.Lang.Class StyleableObjectType {
			get {
				// The method ID is looked up once per wrapper and cached; zero means it has not
				// been resolved yet.
				if (id_getStyleableObjectType == IntPtr.Zero)
					id_getStyleableObjectType = JNIEnv.GetMethodID (class_ref, "getStyleableObjectType", "()Ljava/lang/Class;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets the returned
				// Class wrapper own it and later delete it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getStyleableObjectType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_applyStyle_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetApplyStyle_Ljava_lang_Object_Handler ()
		{
			if (cb_applyStyle_Ljava_lang_Object_ == null)
				cb_applyStyle_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyStyle_Ljava_lang_Object_);
			return cb_applyStyle_Ljava_lang_Object_;
		}

		static void n_ApplyStyle_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styleableObject)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.IStyle __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership; a null Java argument is wrapped as
			// null and passed on as is.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_styleableObject, JniHandleOwnership.DoNotTransfer);
			__this.ApplyStyle (p0);
		}
#pragma warning restore 0169

		IntPtr id_applyStyle_Ljava_lang_Object_;
		public unsafe void ApplyStyle (global::Java.Lang.Object styleableObject)
		{
			if (id_applyStyle_Ljava_lang_Object_ == IntPtr.Zero)
				id_applyStyle_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "applyStyle", "(Ljava/lang/Object;)V");
			// A null styleableObject becomes a zero handle, which reaches Java as null.
			IntPtr native_styleableObject = JNIEnv.ToLocalJniHandle (styleableObject);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_styleableObject);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_applyStyle_Ljava_lang_Object_, __args);
			// The local reference made for the argument is deleted after the call, so repeated
			// calls do not pile up local references.
			JNIEnv.DeleteLocalRef (native_styleableObject);
		}

		static Delegate cb_discardStyle_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDiscardStyle_Ljava_lang_Object_Handler ()
		{
			if (cb_discardStyle_Ljava_lang_Object_ == null)
				cb_discardStyle_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DiscardStyle_Ljava_lang_Object_);
			return cb_discardStyle_Ljava_lang_Object_;
		}

		/// <summary>
		/// Does the same forwarding as the ApplyStyle callback, but routes the call to
		/// DiscardStyle.
		/// </summary>
		static void n_DiscardStyle_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styleableObject)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.IStyle __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_styleableObject, JniHandleOwnership.DoNotTransfer);
			__this.DiscardStyle (p0);
		}
#pragma warning restore 0169

		IntPtr id_discardStyle_Ljava_lang_Object_;
		public unsafe void DiscardStyle (global::Java.Lang.Object styleableObject)
		{
			if (id_discardStyle_Ljava_lang_Object_ == IntPtr.Zero)
				id_discardStyle_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "discardStyle", "(Ljava/lang/Object;)V");
			// Mirrors ApplyStyle: it resolves and caches the ID, passes the argument as a local
			// reference, then deletes that reference.
			IntPtr native_styleableObject = JNIEnv.ToLocalJniHandle (styleableObject);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_styleableObject);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_discardStyle_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_styleableObject);
		}

	}
}
