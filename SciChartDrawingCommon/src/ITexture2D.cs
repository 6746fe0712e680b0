/*
 * Wraps a Java ITexture2D so managed code can read its pixel width and height and release it
 * through either dispose or close. Each property read is a fresh JNI call and only the method ID
 * is cached, so a changed texture size shows up at once. The n_ methods go the other direction,
 * resolving the Java receiver to its managed peer and calling the matching member; Dispose and
 * Close are reached through explicit interface casts. Construction validates the handle and holds
 * a global class reference until Dispose(bool).
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace SciChart.Drawing.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.drawing.common']/interface[@name='ITexture2D']"
	[Register ("com/scichart/drawing/common/ITexture2D", DoNotGenerateAcw=true)]
	internal class ITexture2DInvoker : global::Java.Lang.Object, global::SciChart.Drawing.Common.ITexture2D {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/drawing/common/ITexture2D", typeof (ITexture2DInvoker));



		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the texture object's runtime class; all method IDs in this class are
		/// looked up against it.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ITexture2D GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITexture2D> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before any peer exists when the handle's object doesn't
		/// implement ITexture2D.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.drawing.common.ITexture2D"));
			return handle;
		}

		/// <summary>
		/// Frees only the class reference and the base peer; neither the Java dispose nor close
		/// method is called from here.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITexture2DInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}




		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.ITexture2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITexture2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		IntPtr id_getHeight;
		/// <summary>
		/// Calls getHeight on every read; the value itself is not stored on the managed side.
		/// </summary>
		public int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getHeight);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.ITexture2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITexture2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		IntPtr id_getWidth;
		public int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getWidth);
			}
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// The cast to the framework IDisposable makes the call bind to that interface's Dispose,
		/// not the Dispose that comes through Java.Lang.Object.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.ITexture2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITexture2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::SciChart.Core.Framework.IDisposable) __this).Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		/// <summary>
		/// Calls only the Java dispose method; class_ref and the managed peer are left for
		/// Dispose(bool).
		/// </summary>
		public void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Close is reached through Java.Lang.IAutoCloseable, the interface the resolved peer is
		/// cast to here.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.ITexture2D __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITexture2D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Java.Lang.IAutoCloseable) __this).Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Calls the Java close method on the wrapped texture; how close relates to dispose is
		/// decided by the Java implementation.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_close);
		}

	}
}
