/*
 * Wraps the Java class com/scichart/drawing/common/TexturePenStyle so managed code can create a
 * pen whose stroke is drawn from a texture brush. The constructors build the Java object over JNI.
 * Color forwards to the Java getColor method, and TextureBrushStyle reads and writes the Java
 * field directly. n_GetColor is the entry point Java uses to reach Color on the managed side.
 * Every member resolves its Java class and IDs through the shared static _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Drawing.Common
{
	[global::Android.Runtime.Register ("com/scichart/drawing/common/TexturePenStyle", DoNotGenerateAcw=true)]
	public class TexturePenStyle : global::SciChart.Drawing.Common.PenStyle {

		/// <summary>
		/// Converts thickness from dp to pixels with the device display metrics before chaining.
		/// For example, on a density-2 screen the default 1f becomes 2 pixels.
		/// </summary>
		public TexturePenStyle (global::Android.Content.Context context, global::SciChart.Drawing.Common.TextureBrushStyle textureBrushStyle, bool antiAliasing = true, float thickness = 1f, float[] strokeDashArray = null) : this (textureBrushStyle, antiAliasing, global::Android.Util.TypedValue.ApplyDimension (global::Android.Util.ComplexUnitType.Dip, (float) thickness, context.Resources.DisplayMetrics), strokeDashArray)
		{
		}

		static Delegate cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once and caches it; the name is referenced by the Register
		/// attribute on the Color getter.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking ownership of the passed
			// handle.
			global::SciChart.Drawing.Common.TexturePenStyle __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.TexturePenStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		public override unsafe int Color {
			[global::Android.Runtime.Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				const string __id = "getColor.()I";
			
				try {
					// Uses a virtual call, so an overriding getColor on the Java side is the one
					// that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("textureBrushStyle")]
		public global::SciChart.Drawing.Common.TextureBrushStyle TextureBrushStyle {
			get {
				const string __id = "textureBrushStyle.Lcom/scichart/drawing/common/TextureBrushStyle;";
				try {
					// The wrapper takes ownership of the local reference returned by the field
					// read.
					global::SciChart.Drawing.Common.TextureBrushStyle __ret = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.TextureBrushStyle> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "textureBrushStyle.Lcom/scichart/drawing/common/TextureBrushStyle;";
				// The temporary local reference is freed in finally, after the Java field has
				// stored the value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		protected TexturePenStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/drawing/common/TextureBrushStyle;ZF[F)V", "")]
		public unsafe TexturePenStyle (global::SciChart.Drawing.Common.TextureBrushStyle textureBrushStyle, bool antiAliasing, float thickness, float[] strokeDashArray) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed dash array into a new Java float array.
			IntPtr native_strokeDashArray = global::Android.Runtime.JNIEnv.NewArray (strokeDashArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (textureBrushStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) textureBrushStyle).Handle);
				__args [1] = new JniArgumentValue (antiAliasing);
				__args [2] = new JniArgumentValue (thickness);
				__args [3] = new JniArgumentValue (native_strokeDashArray);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/drawing/common/TextureBrushStyle;ZF[F)V", GetType (), __args);
				// The handle is bound between StartCreateInstance and FinishCreateInstance, before
				// the Java constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/drawing/common/TextureBrushStyle;ZF[F)V", this, __args);
			} finally {
				if (strokeDashArray != null) {
					// Copies the Java array back, so any change the Java side made shows in the
					// caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_strokeDashArray, strokeDashArray);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strokeDashArray);
				}
				// Keeps the arguments reachable until the JNI calls using their handles have
				// returned.
				GC.KeepAlive (textureBrushStyle);
				GC.KeepAlive (strokeDashArray);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/TexturePenStyle", typeof (TexturePenStyle));
	}
}
