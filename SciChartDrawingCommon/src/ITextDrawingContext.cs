/*
 * Wraps a Java ITextDrawingContext so managed code can run its text sequence: Begin with a font
 * and colour, then DrawText calls, then End. Begin and DrawText each return an ITextDrawingContext
 * from Java, wrapped with TransferLocalRef so the new managed peer owns the returned local
 * reference. The n_ methods work the other way, resolving borrowed handles to managed peers and
 * handing managed results back to Java as local handles. The constructor, Validate and
 * Dispose(bool) manage a global reference to the object's class, and method IDs are looked up
 * against it lazily and cached per instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace SciChart.Drawing.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.drawing.common']/interface[@name='ITextDrawingContext']"
	[Register ("com/scichart/drawing/common/ITextDrawingContext", DoNotGenerateAcw=true)]
	internal class ITextDrawingContextInvoker : global::Java.Lang.Object, global::SciChart.Drawing.Common.ITextDrawingContext {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/drawing/common/ITextDrawingContext", typeof (ITextDrawingContextInvoker));



		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the object's concrete class, held from construction until
		/// Dispose(bool); every GetMethodID below uses it.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ITextDrawingContext GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITextDrawingContext> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object doesn't implement ITextDrawingContext with
		/// InvalidCastException before the base peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.drawing.common.ITextDrawingContext"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local, so it is made global before the local
		/// one is freed.
		/// </summary>
		public ITextDrawingContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}




		static Delegate cb_begin_Lcom_scichart_drawing_common_IFont_I;
#pragma warning disable 0169
		static Delegate GetBegin_Lcom_scichart_drawing_common_IFont_IHandler ()
		{
			if (cb_begin_Lcom_scichart_drawing_common_IFont_I == null)
				cb_begin_Lcom_scichart_drawing_common_IFont_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Begin_Lcom_scichart_drawing_common_IFont_I);
			return cb_begin_Lcom_scichart_drawing_common_IFont_I;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Begin result into a local reference, which JNI
		/// returns to the Java caller as the method's result.
		/// </summary>
		static IntPtr n_Begin_Lcom_scichart_drawing_common_IFont_I (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int textColor)
		{
			global::SciChart.Drawing.Common.ITextDrawingContext __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITextDrawingContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.IFont font = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IFont> (native_font, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Begin (font, textColor));
		}
#pragma warning restore 0169

		IntPtr id_begin_Lcom_scichart_drawing_common_IFont_I;
		/// <summary>
		/// textColor travels as a plain int with no conversion, and a null font is sent as Java
		/// null. The result arrives as a new local reference, which GetObject takes ownership of.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.ITextDrawingContext Begin (global::SciChart.Drawing.Common.IFont font, int textColor)
		{
			if (id_begin_Lcom_scichart_drawing_common_IFont_I == IntPtr.Zero)
				id_begin_Lcom_scichart_drawing_common_IFont_I = JNIEnv.GetMethodID (class_ref, "begin", "(Lcom/scichart/drawing/common/IFont;I)Lcom/scichart/drawing/common/ITextDrawingContext;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
			__args [1] = new JValue (textColor);
			global::SciChart.Drawing.Common.ITextDrawingContext __ret = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITextDrawingContext> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_begin_Lcom_scichart_drawing_common_IFont_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_drawText_FFLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDrawText_FFLjava_lang_String_Handler ()
		{
			if (cb_drawText_FFLjava_lang_String_ == null)
				cb_drawText_FFLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr, IntPtr>) n_DrawText_FFLjava_lang_String_);
			return cb_drawText_FFLjava_lang_String_;
		}

		/// <summary>
		/// The Java string is read into a managed string without taking over its handle; the
		/// returned context goes back to Java as a local handle.
		/// </summary>
		static IntPtr n_DrawText_FFLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, float x, float y, IntPtr native_text)
		{
			global::SciChart.Drawing.Common.ITextDrawingContext __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITextDrawingContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DrawText (x, y, text));
		}
#pragma warning restore 0169

		IntPtr id_drawText_FFLjava_lang_String_;
		/// <summary>
		/// NewString makes a local Java string that the call reads, so it is deleted only after
		/// CallObjectMethod has returned and its result is wrapped.
		/// </summary>
		public unsafe global::SciChart.Drawing.Common.ITextDrawingContext DrawText (float x, float y, string text)
		{
			if (id_drawText_FFLjava_lang_String_ == IntPtr.Zero)
				id_drawText_FFLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "drawText", "(FFLjava/lang/String;)Lcom/scichart/drawing/common/ITextDrawingContext;");
			IntPtr native_text = JNIEnv.NewString (text);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			__args [2] = new JValue (native_text);
			global::SciChart.Drawing.Common.ITextDrawingContext __ret = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITextDrawingContext> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_drawText_FFLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_text);
			return __ret;
		}

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_End);
			return cb_end;
		}

		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.ITextDrawingContext __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ITextDrawingContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		IntPtr id_end;
		/// <summary>
		/// End takes no arguments, so no argument array is built and the call goes straight to the
		/// cached method ID.
		/// </summary>
		public unsafe void End ()
		{
			if (id_end == IntPtr.Zero)
				id_end = JNIEnv.GetMethodID (class_ref, "end", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_end);
		}

	}
}
