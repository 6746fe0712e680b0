/*
 * Lets managed code call applyThemeProvider on a Java object that implements
 * com/scichart/charting/themes/IThemeable, and lets Java call the managed implementation of the
 * same method. The constructor first checks that the handle really implements the Java interface.
 * It then keeps a global reference to the object's runtime class, which ApplyThemeProvider uses to
 * find its method ID and which Dispose releases. In the other direction, Java reaches the n_
 * callback through a delegate that is created once. That callback turns the raw JNI handles into
 * managed objects and forwards the call.
 */
using Android.Runtime;
using System;

using Java.Interop;

namespace SciChart.Charting.Themes
{
	[global::Android.Runtime.Register ("com/scichart/charting/themes/IThemeable", DoNotGenerateAcw=true)]
	internal class IThemeableInvoker : global::Java.Lang.Object, IThemeable {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/themes/IThemeable", typeof (IThemeableInvoker));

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

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, not the interface. It is
		/// held from the constructor until Dispose and is returned by ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		public IThemeableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is valid only in the current JNI frame, so
			// it is promoted to a global reference and the local one is deleted straight away.
			IntPtr local_ref =  JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IThemeable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IThemeable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor, so a handle of the wrong Java type throws
			// InvalidCastException before the wrapper takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				          JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.themes.IThemeable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a second Dispose harmless, because the global
			// reference is deleted at most once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
#pragma warning disable 0169
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			// The delegate is built on first request and cached in a static field, so later
			// requests reuse it.
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			// DoNotTransfer is used because both handles are borrowed from the Java caller, so the
			// wrappers neither own nor delete them.
			IThemeable __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Themes.IThemeable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}
#pragma warning restore 0169

		IntPtr id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		public unsafe void ApplyThemeProvider (IThemeProvider themeProvider)
		{
			// The method ID is looked up against class_ref on the first call only and then cached
			// per instance.
			if (id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == IntPtr.Zero)
				id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNIEnv.GetMethodID (class_ref, "applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V");
			JValue* __args = stackalloc JValue [1];
			// A null provider is passed to Java as a null reference (IntPtr.Zero); otherwise its
			// JNI handle is passed.
			__args [0] = new JValue (themeProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_, __args);
		}

	}

}
