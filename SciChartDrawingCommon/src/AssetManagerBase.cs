/*
 * Lets .NET code call and subclass a Java asset-manager class through JNI. The concrete public
 * methods, such as CreateBrush, CreatePen, CreateFont, CreateTexture(Bitmap) and the resource
 * store, lookup and disposal methods, each pack their arguments into a JniArgumentValue array.
 * They then invoke the Java implementation by an "name.(signature)" id that _members resolves.
 * Calls coming from Java into the abstract hooks enter through static n_ methods. The Java side
 * binds to these through Get...Handler methods named in the Register attributes, and each one
 * forwards to the C# override. AssetManagerBaseInvoker is the concrete wrapper for a Java instance
 * that has no managed subclass: it sends those abstract hooks back to Java by virtual dispatch.
 * Each type shares one static _members, which holds its Java class and the method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Drawing.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']"
	[global::Android.Runtime.Register ("com/scichart/drawing/common/AssetManagerBase", DoNotGenerateAcw=true)]
	public abstract class AssetManagerBase : global::SciChart.Core.Framework.DisposableBase, global::SciChart.Drawing.Common.IAssetManager2D {
		/// <summary>
		/// Cached delegate for the Java-to-managed createNewBrushFrom bridge. It stays null until
		/// the handler below first runs, and that same delegate is returned on every later call.
		/// </summary>
		static Delegate cb_createNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on CreateNewBrushFrom. It returns the
		/// delegate that binds Java's createNewBrushFrom to n_CreateNewBrushFrom... when a managed
		/// subclass overrides the hook. The delegate is built once and reused.
		/// </summary>
		static Delegate GetCreateNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_FHandler ()
		{
			// Lazy creation. The Func type parameters mirror the native signature: JNI env,
			// receiver, two object references and a float, returning an object reference.
			if (cb_createNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F == null)
				cb_createNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, IntPtr>) n_CreateNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F);
			return cb_createNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F;
		}

		/// <summary>
		/// Entry point that Java calls. jnienv and native__this identify the JNI environment and
		/// the Java receiver. The method finds the managed peer, converts each Java argument to its
		/// wrapper, calls the C# override and hands the result back as a JNI reference.
		/// </summary>
		static IntPtr n_CreateNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_F (IntPtr jnienv, IntPtr native__this, IntPtr native_brushStyle, IntPtr native_textureMappingMode, float opacity)
		{
			// DoNotTransfer because the caller owns these references for the duration of the
			// native call, so the wrappers must not release them.
			global::SciChart.Drawing.Common.AssetManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.AssetManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.BrushStyle p0 = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.BrushStyle> (native_brushStyle, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.TextureMappingMode p1 = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.TextureMappingMode> (native_textureMappingMode, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local reference, because a native method
			// returns its object result to Java that way.
			return JNIEnv.ToLocalJniHandle (__this.CreateNewBrushFrom (p0, p1, opacity));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the createNewFontFrom bridge. It follows the same lazy pattern as the
		/// brush bridge above, with a single FontStyle argument.
		/// </summary>
		static Delegate cb_createNewFontFrom_Lcom_scichart_drawing_common_FontStyle_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that binds Java's createNewFontFrom to n_CreateNewFontFrom_...,
		/// building it on the first request.
		/// </summary>
		static Delegate GetCreateNewFontFrom_Lcom_scichart_drawing_common_FontStyle_Handler ()
		{
			if (cb_createNewFontFrom_Lcom_scichart_drawing_common_FontStyle_ == null)
				cb_createNewFontFrom_Lcom_scichart_drawing_common_FontStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNewFontFrom_Lcom_scichart_drawing_common_FontStyle_);
			return cb_createNewFontFrom_Lcom_scichart_drawing_common_FontStyle_;
		}

		/// <summary>
		/// Forwards Java's createNewFontFrom to the C# override and returns a local reference to
		/// the resulting font.
		/// </summary>
		static IntPtr n_CreateNewFontFrom_Lcom_scichart_drawing_common_FontStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontStyle)
		{
			global::SciChart.Drawing.Common.AssetManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.AssetManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.FontStyle p0 = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.FontStyle> (native_fontStyle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewFontFrom (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the createNewPenFrom bridge, which carries a PenStyle and a float
		/// opacity.
		/// </summary>
		static Delegate cb_createNewPenFrom_Lcom_scichart_drawing_common_PenStyle_F;
#pragma warning disable 0169
		/// <summary>
		/// The float parameter in the Func signature matches the "F" in the JNI descriptor
		/// "(Lcom/scichart/drawing/common/PenStyle;F)".
		/// </summary>
		static Delegate GetCreateNewPenFrom_Lcom_scichart_drawing_common_PenStyle_FHandler ()
		{
			if (cb_createNewPenFrom_Lcom_scichart_drawing_common_PenStyle_F == null)
				cb_createNewPenFrom_Lcom_scichart_drawing_common_PenStyle_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_CreateNewPenFrom_Lcom_scichart_drawing_common_PenStyle_F);
			return cb_createNewPenFrom_Lcom_scichart_drawing_common_PenStyle_F;
		}

		/// <summary>
		/// The opacity arrives as a plain float and passes straight through. Only the PenStyle
		/// reference needs converting to its wrapper.
		/// </summary>
		static IntPtr n_CreateNewPenFrom_Lcom_scichart_drawing_common_PenStyle_F (IntPtr jnienv, IntPtr native__this, IntPtr native_penStyle, float opacity)
		{
			global::SciChart.Drawing.Common.AssetManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.AssetManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Drawing.Common.PenStyle p0 = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.PenStyle> (native_penStyle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewPenFrom (p0, opacity));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the createCanvasTexture bridge, which takes two ints.
		/// </summary>
		static Delegate cb_createCanvasTexture_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate that binds Java's createCanvasTexture to
		/// n_CreateCanvasTexture_II.
		/// </summary>
		static Delegate GetCreateCanvasTexture_IIHandler ()
		{
			if (cb_createCanvasTexture_II == null)
				cb_createCanvasTexture_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_CreateCanvasTexture_II);
			return cb_createCanvasTexture_II;
		}

		/// <summary>
		/// width and height are JNI ints and match C# int directly, so only the receiver needs
		/// looking up before the override is called.
		/// </summary>
		static IntPtr n_CreateCanvasTexture_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::SciChart.Drawing.Common.AssetManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.AssetManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateCanvasTexture (width, height));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the createTexture(Bitmap, RectF) bridge. It is kept apart from the
		/// (int, int) overload because the two have different JNI signatures.
		/// </summary>
		static Delegate cb_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the bitmap-and-region texture hook, creating it on first use.
		/// </summary>
		static Delegate GetCreateTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_Handler ()
		{
			if (cb_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ == null)
				cb_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_);
			return cb_createTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// Both Android graphics arguments are wrapped without taking ownership, then passed to the
		/// abstract CreateTexture(Bitmap, RectF) override.
		/// </summary>
		static IntPtr n_CreateTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, IntPtr native_bitmapRegion)
		{
			global::SciChart.Drawing.Common.AssetManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.AssetManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_bitmapRegion, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTexture (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the createTexture(int, int) bridge. Its suffix II is what separates
		/// it from the bitmap overload and from createCanvasTexture_II.
		/// </summary>
		static Delegate cb_createTexture_II;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate binding Java's createTexture(II) to n_CreateTexture_II.
		/// </summary>
		static Delegate GetCreateTexture_IIHandler ()
		{
			if (cb_createTexture_II == null)
				cb_createTexture_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_CreateTexture_II);
			return cb_createTexture_II;
		}

		/// <summary>
		/// Forwards the two ints to the abstract CreateTexture(int, int) override.
		/// </summary>
		static IntPtr n_CreateTexture_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::SciChart.Drawing.Common.AssetManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.AssetManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTexture (width, height));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/constructor[@name='AssetManagerBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AssetManagerBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means this
			// managed object is being attached to a Java object that already exists. Creating a
			// second Java instance then must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the no-argument Java constructor.
			const string __id = "()V";
			try {
				// An empty argument array, because "()V" takes no parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Passing GetType() rather than typeof(AssetManagerBase) means that for a C#
				// subclass, the Java peer class of that subclass is what gets instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The new object's local reference is handed over to this wrapper, which becomes
				// its owner. This has to happen before FinishCreateInstance, which needs the
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun by StartCreateInstance, using the same id and
				// arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createBrush' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.BrushStyle']]"
		[Register ("createBrush", "(Lcom/scichart/drawing/common/BrushStyle;)Lcom/scichart/drawing/common/IBrush2D;", "")]
		public unsafe global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle)
		{
			// Java method name joined with its JNI signature. _members uses the whole string to
			// find the matching createBrush overload, because there are three.
			const string __id = "createBrush.(Lcom/scichart/drawing/common/BrushStyle;)Lcom/scichart/drawing/common/IBrush2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style becomes a null Java reference. What happens then is up to the Java
				// implementation.
				__args [0] = new JniArgumentValue ((brushStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brushStyle).Handle);

				// Nonvirtual: AssetManagerBase's own Java createBrush runs, even when the object
				// is a Java subclass that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference. GetObject hands back the
				// wrapper of the Java brush, and a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createBrush' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.BrushStyle'] and parameter[2][@type='com.scichart.drawing.common.TextureMappingMode']]"
		[Register ("createBrush", "(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;)Lcom/scichart/drawing/common/IBrush2D;", "")]
		public unsafe global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle, global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode)
		{
			// Signature of the two-argument overload: a style plus a texture mapping mode, with no
			// opacity.
			const string __id = "createBrush.(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;)Lcom/scichart/drawing/common/IBrush2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((brushStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brushStyle).Handle);
				// The mapping-mode wrapper is passed by its handle, like any other Java object,
				// and null becomes a null reference.
				__args [1] = new JniArgumentValue ((textureMappingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textureMappingMode).Handle);

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createBrush' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.BrushStyle'] and parameter[2][@type='com.scichart.drawing.common.TextureMappingMode'] and parameter[3][@type='float']]"
		[Register ("createBrush", "(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;F)Lcom/scichart/drawing/common/IBrush2D;", "")]
		public unsafe global::SciChart.Drawing.Common.IBrush2D CreateBrush (global::SciChart.Drawing.Common.BrushStyle brushStyle, global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode, float opacity)
		{
			// Signature of the three-argument overload. Its parameter list matches the abstract
			// createNewBrushFrom hook.
			const string __id = "createBrush.(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;F)Lcom/scichart/drawing/common/IBrush2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((brushStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brushStyle).Handle);
				__args [1] = new JniArgumentValue ((textureMappingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textureMappingMode).Handle);
				// The float opacity is passed by value, with no handle involved.
				__args [2] = new JniArgumentValue (opacity);

				// Nonvirtual, like the shorter overloads, so the base Java createBrush(style,
				// mode, opacity) runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createFont' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.FontStyle']]"
		[Register ("createFont", "(Lcom/scichart/drawing/common/FontStyle;)Lcom/scichart/drawing/common/IFont;", "")]
		public unsafe global::SciChart.Drawing.Common.IFont CreateFont (global::SciChart.Drawing.Common.FontStyle fontStyle)
		{
			// Signature of createFont, whose single FontStyle argument returns an IFont.
			const string __id = "createFont.(Lcom/scichart/drawing/common/FontStyle;)Lcom/scichart/drawing/common/IFont;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fontStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fontStyle).Handle);

				// Invokes the base Java createFont nonvirtually and wraps the returned font.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Abstract hook that a subclass implements to build a brush. The third Register argument
		/// names the handler above, so Java calls to createNewBrushFrom on a managed subclass reach
		/// this override through n_CreateNewBrushFrom....
		/// </summary>
		[Register ("createNewBrushFrom", "(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;F)Lcom/scichart/drawing/common/IBrush2D;", "GetCreateNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_FHandler")]
		protected abstract global::SciChart.Drawing.Common.IBrush2D CreateNewBrushFrom (global::SciChart.Drawing.Common.BrushStyle brushStyle, global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode, float opacity);

		/// <summary>
		/// Abstract font-building hook, reached from Java through GetCreateNewFontFrom_..._Handler
		/// and n_CreateNewFontFrom_....
		/// </summary>
		[Register ("createNewFontFrom", "(Lcom/scichart/drawing/common/FontStyle;)Lcom/scichart/drawing/common/IFont;", "GetCreateNewFontFrom_Lcom_scichart_drawing_common_FontStyle_Handler")]
		protected abstract global::SciChart.Drawing.Common.IFont CreateNewFontFrom (global::SciChart.Drawing.Common.FontStyle fontStyle);

		/// <summary>
		/// Abstract pen-building hook with an opacity, reached from Java through the
		/// createNewPenFrom bridge.
		/// </summary>
		[Register ("createNewPenFrom", "(Lcom/scichart/drawing/common/PenStyle;F)Lcom/scichart/drawing/common/IPen2D;", "GetCreateNewPenFrom_Lcom_scichart_drawing_common_PenStyle_FHandler")]
		protected abstract global::SciChart.Drawing.Common.IPen2D CreateNewPenFrom (global::SciChart.Drawing.Common.PenStyle penStyle, float opacity);

		/// <summary>
		/// Public abstract hook for canvas textures. Java calls reach it through
		/// n_CreateCanvasTexture_II, and the invoker implements it by calling back into Java.
		/// </summary>
		[Register ("createCanvasTexture", "(II)Lcom/scichart/drawing/common/ICanvasTexture2D;", "GetCreateCanvasTexture_IIHandler")]
		public abstract global::SciChart.Drawing.Common.ICanvasTexture2D CreateCanvasTexture (int width, int height);

		/// <summary>
		/// Abstract texture hook for a bitmap and a region inside it, wired to the
		/// bitmap-and-region bridge.
		/// </summary>
		[Register ("createTexture", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Lcom/scichart/drawing/common/IPixelTexture2D;", "GetCreateTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_Handler")]
		public abstract global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (global::Android.Graphics.Bitmap bitmap, global::Android.Graphics.RectF bitmapRegion);

		/// <summary>
		/// Abstract texture hook for a size in pixels, wired to n_CreateTexture_II.
		/// </summary>
		[Register ("createTexture", "(II)Lcom/scichart/drawing/common/IPixelTexture2D;", "GetCreateTexture_IIHandler")]
		public abstract global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (int width, int height);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createPen' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.PenStyle']]"
		[Register ("createPen", "(Lcom/scichart/drawing/common/PenStyle;)Lcom/scichart/drawing/common/IPen2D;", "")]
		public unsafe global::SciChart.Drawing.Common.IPen2D CreatePen (global::SciChart.Drawing.Common.PenStyle penStyle)
		{
			// Signature of the one-argument createPen.
			const string __id = "createPen.(Lcom/scichart/drawing/common/PenStyle;)Lcom/scichart/drawing/common/IPen2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null pen style is sent on as a null reference.
				__args [0] = new JniArgumentValue ((penStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) penStyle).Handle);

				// Nonvirtual call into the base Java createPen.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createPen' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.PenStyle'] and parameter[2][@type='float']]"
		[Register ("createPen", "(Lcom/scichart/drawing/common/PenStyle;F)Lcom/scichart/drawing/common/IPen2D;", "")]
		public unsafe global::SciChart.Drawing.Common.IPen2D CreatePen (global::SciChart.Drawing.Common.PenStyle penStyle, float opacity)
		{
			// Signature of createPen with opacity. It matches the createNewPenFrom hook's
			// parameters.
			const string __id = "createPen.(Lcom/scichart/drawing/common/PenStyle;F)Lcom/scichart/drawing/common/IPen2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((penStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) penStyle).Handle);
				// The opacity goes through by value as a JNI float.
				__args [1] = new JniArgumentValue (opacity);

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("createTexture", "(Landroid/graphics/Bitmap;)Lcom/scichart/drawing/common/IPixelTexture2D;", "")]
		public unsafe global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (global::Android.Graphics.Bitmap bitmap)
		{
			// Signature of the single-Bitmap createTexture. This is the only texture overload here
			// that is concrete rather than abstract.
			const string __id = "createTexture.(Landroid/graphics/Bitmap;)Lcom/scichart/drawing/common/IPixelTexture2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);

				// Nonvirtual, so the base Java createTexture(Bitmap) runs even though the other
				// two texture overloads are abstract.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPixelTexture2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the dispose bridge. It lets Java's dispose reach a managed override
		/// of Dispose.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Dispose. It builds the Action delegate for n_Dispose
		/// once and returns it.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java-to-managed entry for dispose. It takes no arguments besides the JNI environment and
		/// the receiver.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Drawing.Common.AssetManagerBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.AssetManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Dispose, so a C# subclass override receives dispose calls
			// that start in Java.
			__this.Dispose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public override unsafe void Dispose ()
		{
			// JNI id of the no-argument void dispose method.
			const string __id = "dispose.()V";
			try {
				// Unlike the other calls in this class, this one uses virtual dispatch, so a Java
				// override of dispose runs. null stands in for the empty argument list.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='disposeResource' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.ResourceId']]"
		[Register ("disposeResource", "(Lcom/scichart/drawing/common/ResourceId;)V", "")]
		public unsafe void DisposeResource (global::SciChart.Drawing.Common.ResourceId resourceId)
		{
			// Signature of disposeResource, which takes a ResourceId and returns nothing.
			const string __id = "disposeResource.(Lcom/scichart/drawing/common/ResourceId;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resourceId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);
				// A void call, so no result handle needs to be wrapped or released.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='getResource' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.ResourceId']]"
		[Register ("getResource", "(Lcom/scichart/drawing/common/ResourceId;)Lcom/scichart/core/framework/IDisposable;", "")]
		public unsafe global::SciChart.Core.Framework.IDisposable GetResource (global::SciChart.Drawing.Common.ResourceId resourceId)
		{
			// Signature of getResource. It returns the core framework IDisposable type, not
			// System.IDisposable.
			const string __id = "getResource.(Lcom/scichart/drawing/common/ResourceId;)Lcom/scichart/core/framework/IDisposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resourceId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);

				// Nonvirtual lookup of the stored resource. The returned reference is wrapped with
				// the same ownership transfer as the create methods.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='hasResource' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.ResourceId']]"
		[Register ("hasResource", "(Lcom/scichart/drawing/common/ResourceId;)Z", "")]
		public unsafe bool HasResource (global::SciChart.Drawing.Common.ResourceId resourceId)
		{
			// Signature of hasResource. The trailing Z in the descriptor is a JNI boolean.
			const string __id = "hasResource.(Lcom/scichart/drawing/common/ResourceId;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resourceId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);

				// Returns a C# bool directly, so there is no Java reference to take ownership of.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='storeResource' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.ResourceId'] and parameter[2][@type='com.scichart.core.framework.IDisposable']]"
		[Register ("storeResource", "(Lcom/scichart/drawing/common/ResourceId;Lcom/scichart/core/framework/IDisposable;)V", "")]
		public unsafe void StoreResource (global::SciChart.Drawing.Common.ResourceId resourceId, global::SciChart.Core.Framework.IDisposable resource)
		{
			// Signature of storeResource, which takes the id and the resource to keep under it.
			const string __id = "storeResource.(Lcom/scichart/drawing/common/ResourceId;Lcom/scichart/core/framework/IDisposable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((resourceId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceId).Handle);
				// The resource goes to Java by its handle. A null resource is passed on as a null
				// reference, and the Java side decides what that means.
				__args [1] = new JniArgumentValue ((resource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resource).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The Java class reference for AssetManagerBase, taken from _members. new hides the base
		/// class's class_ref of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes lookups on this instance use AssetManagerBase's members rather than those of
		/// DisposableBase.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class used as the boundary for dispatch decisions on this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, taken from the same _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance. It ties the Java class
		/// "com/scichart/drawing/common/AssetManagerBase" to this managed type, and it resolves the
		/// "name.(signature)" ids used above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/AssetManagerBase", typeof (AssetManagerBase));

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the
		/// reference or only borrows it.
		/// </summary>
		protected AssetManagerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <summary>
	/// Registered under the same Java class name as AssetManagerBase. This lets an existing Java
	/// object be wrapped as a concrete managed type even though AssetManagerBase is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/drawing/common/AssetManagerBase", DoNotGenerateAcw=true)]
	internal class AssetManagerBaseInvoker : AssetManagerBase {

		/// <summary>
		/// Only the wrapping constructor exists, so an invoker is created solely around a Java
		/// object that already exists.
		/// </summary>
		public AssetManagerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points lookups at the invoker's own _members, declared at the end of this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The managed type reported for dispatch, taken from the invoker's _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createNewBrushFrom' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.BrushStyle'] and parameter[2][@type='com.scichart.drawing.common.TextureMappingMode'] and parameter[3][@type='float']]"
		[Register ("createNewBrushFrom", "(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;F)Lcom/scichart/drawing/common/IBrush2D;", "GetCreateNewBrushFrom_Lcom_scichart_drawing_common_BrushStyle_Lcom_scichart_drawing_common_TextureMappingMode_FHandler")]
		protected override unsafe global::SciChart.Drawing.Common.IBrush2D CreateNewBrushFrom (global::SciChart.Drawing.Common.BrushStyle brushStyle, global::SciChart.Drawing.Common.TextureMappingMode textureMappingMode, float opacity)
		{
			// JNI id of createNewBrushFrom. It must match the descriptor in the Register attribute
			// so that the lookup finds the Java method.
			const string __id = "createNewBrushFrom.(Lcom/scichart/drawing/common/BrushStyle;Lcom/scichart/drawing/common/TextureMappingMode;F)Lcom/scichart/drawing/common/IBrush2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((brushStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brushStyle).Handle);
				__args [1] = new JniArgumentValue ((textureMappingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textureMappingMode).Handle);
				__args [2] = new JniArgumentValue (opacity);

				// Abstract dispatch calls whatever Java class actually implements
				// createNewBrushFrom on this object, because the invoker has no managed
				// implementation of its own.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Keeps the managed wrappers alive until the Java call has returned. Otherwise
				// they could be collected while Java still used their handles.
				GC.KeepAlive (brushStyle);
				GC.KeepAlive (textureMappingMode);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IBrush2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createNewFontFrom' and count(parameter)=1 and parameter[1][@type='com.scichart.drawing.common.FontStyle']]"
		[Register ("createNewFontFrom", "(Lcom/scichart/drawing/common/FontStyle;)Lcom/scichart/drawing/common/IFont;", "GetCreateNewFontFrom_Lcom_scichart_drawing_common_FontStyle_Handler")]
		protected override unsafe global::SciChart.Drawing.Common.IFont CreateNewFontFrom (global::SciChart.Drawing.Common.FontStyle fontStyle)
		{
			// JNI id of createNewFontFrom, matching its Register descriptor.
			const string __id = "createNewFontFrom.(Lcom/scichart/drawing/common/FontStyle;)Lcom/scichart/drawing/common/IFont;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fontStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fontStyle).Handle);

				// Runs the Java implementation of createNewFontFrom on the wrapped object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Keeps the style wrapper alive across the call for the same reason as the brush
				// hook.
				GC.KeepAlive (fontStyle);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createNewPenFrom' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.PenStyle'] and parameter[2][@type='float']]"
		[Register ("createNewPenFrom", "(Lcom/scichart/drawing/common/PenStyle;F)Lcom/scichart/drawing/common/IPen2D;", "GetCreateNewPenFrom_Lcom_scichart_drawing_common_PenStyle_FHandler")]
		protected override unsafe global::SciChart.Drawing.Common.IPen2D CreateNewPenFrom (global::SciChart.Drawing.Common.PenStyle penStyle, float opacity)
		{
			// JNI id of createNewPenFrom, including the trailing float for opacity.
			const string __id = "createNewPenFrom.(Lcom/scichart/drawing/common/PenStyle;F)Lcom/scichart/drawing/common/IPen2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((penStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) penStyle).Handle);
				__args [1] = new JniArgumentValue (opacity);

				// Dispatches to the Java implementation. Only penStyle needs keeping alive
				// afterwards, since the float is passed by value.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				GC.KeepAlive (penStyle);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPen2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createCanvasTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createCanvasTexture", "(II)Lcom/scichart/drawing/common/ICanvasTexture2D;", "GetCreateCanvasTexture_IIHandler")]
		public override unsafe global::SciChart.Drawing.Common.ICanvasTexture2D CreateCanvasTexture (int width, int height)
		{
			// JNI id of createCanvasTexture(II).
			const string __id = "createCanvasTexture.(II)Lcom/scichart/drawing/common/ICanvasTexture2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);

				// No KeepAlive calls follow, because both arguments are ints with no wrapper
				// objects behind them.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.ICanvasTexture2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createTexture' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.RectF']]"
		[Register ("createTexture", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Lcom/scichart/drawing/common/IPixelTexture2D;", "GetCreateTexture_Landroid_graphics_Bitmap_Landroid_graphics_RectF_Handler")]
		public override unsafe global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (global::Android.Graphics.Bitmap bitmap, global::Android.Graphics.RectF bitmapRegion)
		{
			// JNI id of the bitmap-and-region createTexture overload.
			const string __id = "createTexture.(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Lcom/scichart/drawing/common/IPixelTexture2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue ((bitmapRegion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapRegion).Handle);

				// Runs the Java implementation. Both the bitmap and region wrappers are kept alive
				// after it, since their handles were passed in.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				GC.KeepAlive (bitmap);
				GC.KeepAlive (bitmapRegion);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPixelTexture2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.common']/class[@name='AssetManagerBase']/method[@name='createTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createTexture", "(II)Lcom/scichart/drawing/common/IPixelTexture2D;", "GetCreateTexture_IIHandler")]
		public override unsafe global::SciChart.Drawing.Common.IPixelTexture2D CreateTexture (int width, int height)
		{
			// JNI id of createTexture(II). It differs from createCanvasTexture(II) only in name
			// and return type.
			const string __id = "createTexture.(II)Lcom/scichart/drawing/common/IPixelTexture2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);

				// Dispatches to the Java implementation and wraps the returned pixel texture with
				// ownership transfer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Drawing.Common.IPixelTexture2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// new hides the base _members, so every call made inside the invoker resolves against this
		/// table, which is keyed to AssetManagerBaseInvoker.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/drawing/common/AssetManagerBase", typeof (AssetManagerBaseInvoker));

	}

}
