/*
 * Abstract managed peer of the Java PenStyle class. Its antiAliasing, thickness and
 * strokeDashArray fields are exposed as properties that read and write the Java fields directly
 * through JNI, alongside colour, visibility and paint-setup members. Field IDs are cached in
 * static fields because they are looked up against the single static PenStyle class reference.
 * IsVisible and InitPaint call Java through virtual dispatch so subclass overrides apply, while
 * the n_ methods let Java call back into managed overrides of Color, IsVisible and InitPaint. The
 * protected constructor creates the Java object, passing the managed dash array in and copying it
 * back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace SciChart.Drawing.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='PenStyle']"
	[Register ("com/scichart/drawing/common/PenStyle", DoNotGenerateAcw=true)]
	public abstract class PenStyle : global::SciChart.Drawing.Common.Style {

		/// <summary>
		/// Cached JNI field ID, shared by all instances and filled on the first get or set.
		/// </summary>
		static IntPtr antiAliasing_jfieldId;

		[Register ("antiAliasing")]
		public bool AntiAliasing {
			get {
				if (antiAliasing_jfieldId == IntPtr.Zero)
					antiAliasing_jfieldId = JNIEnv.GetFieldID (class_ref, "antiAliasing", "Z");
				return JNIEnv.GetBooleanField (Handle, antiAliasing_jfieldId);
			}
			set {
				if (antiAliasing_jfieldId == IntPtr.Zero)
					antiAliasing_jfieldId = JNIEnv.GetFieldID (class_ref, "antiAliasing", "Z");
				try {
					JNIEnv.SetField (Handle, antiAliasing_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='PenStyle']/method[@name='getColor' and count(parameter)=0]"
		public abstract int Color {
			// Abstract, so each subclass supplies the colour; Java reaches that override through
			// n_GetColor.
			[Register ("getColor", "()I", "GetGetColorHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='PenStyle']/method[@name='isVisible' and count(parameter)=0]"
		public override unsafe bool IsVisible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				try {
					// Dispatches virtually by the isVisible ()Z id, so an override in a subclass
					// answers rather than PenStyle's own Java body.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static IntPtr strokeDashArray_jfieldId;

		[Register ("strokeDashArray")]
		public System.Collections.Generic.IList<float> StrokeDashArray {
			// A null Java field yields null rather than an empty list; otherwise the list wraps
			// the returned local reference and takes ownership of it.
			get {
				if (strokeDashArray_jfieldId == IntPtr.Zero)
					strokeDashArray_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeDashArray", "[F");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, strokeDashArray_jfieldId);
				if (__ret == IntPtr.Zero)
					return null;
				return JavaArray<float>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (strokeDashArray_jfieldId == IntPtr.Zero)
					strokeDashArray_jfieldId = JNIEnv.GetFieldID (class_ref, "strokeDashArray", "[F");
				// Turns the managed list into a new local Java array, stores it in the field and
				// deletes the local reference in finally, whether or not SetField throws; the Java
				// field keeps its own reference to the array.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, strokeDashArray_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr thickness_jfieldId;

		[Register ("thickness")]
		public float Thickness {
			get {
				if (thickness_jfieldId == IntPtr.Zero)
					thickness_jfieldId = JNIEnv.GetFieldID (class_ref, "thickness", "F");
				return JNIEnv.GetFloatField (Handle, thickness_jfieldId);
			}
			set {
				if (thickness_jfieldId == IntPtr.Zero)
					thickness_jfieldId = JNIEnv.GetFieldID (class_ref, "thickness", "F");
				try {
					JNIEnv.SetField (Handle, thickness_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The static PenStyle class reference; the field IDs and ThresholdClass both use it, not
		/// an instance's runtime class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PenStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Peer members keyed to the Java class name; InstanceMethods uses them for the constructor
		/// and the virtual calls.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/PenStyle", typeof (PenStyle));

		[Register (".ctor", "(ZF[F)V", "")]
		protected unsafe PenStyle (bool antiAliasing, float thickness, float[] strokeDashArray) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer was already bound during base construction,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_strokeDashArray = JNIEnv.NewArray (strokeDashArray);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (antiAliasing);
				__args [1] = new global::Java.Interop.JniArgumentValue (thickness);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_strokeDashArray);
				// Passing GetType() lets a managed subclass create an instance of its own
				// registered Java type. The handle is bound to this peer before
				// FinishCreateInstance so the Java side can find it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZF[F)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZF[F)V", this, __args);
			} finally {
				// When a dash array was given, any changes Java made to the passed array are
				// written back into the caller's array, and then the local Java array is deleted.
				if (strokeDashArray != null) {
					JNIEnv.CopyArray (native_strokeDashArray, strokeDashArray);
					JNIEnv.DeleteLocalRef (native_strokeDashArray);
				}
			}
		}

		static Delegate cb_getColor;
#pragma warning disable 0169
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.PenStyle __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.PenStyle __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVisible;
		}
#pragma warning restore 0169

		static Delegate cb_initPaint_Landroid_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetInitPaint_Landroid_graphics_Paint_Handler ()
		{
			if (cb_initPaint_Landroid_graphics_Paint_ == null)
				cb_initPaint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitPaint_Landroid_graphics_Paint_);
			return cb_initPaint_Landroid_graphics_Paint_;
		}

		/// <summary>
		/// Resolves the receiver and the borrowed Paint handle, then runs the managed InitPaint,
		/// which may be a managed override.
		/// </summary>
		static void n_InitPaint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paint)
		{
			global::SciChart.Drawing.Common.PenStyle __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint paint = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_paint, JniHandleOwnership.DoNotTransfer);
			__this.InitPaint (paint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='PenStyle']/method[@name='initPaint' and count(parameter)=1 and parameter[1][@type='android.graphics.Paint']]"
		[Register ("initPaint", "(Landroid/graphics/Paint;)V", "GetInitPaint_Landroid_graphics_Paint_Handler")]
		public virtual unsafe void InitPaint (global::Android.Graphics.Paint paint)
		{
			// A null paint is sent as Java null; the call dispatches virtually, so an overriding
			// initPaint in a subclass runs instead of the base one.
			const string __id = "initPaint.(Landroid/graphics/Paint;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((paint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paint).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
