/*
 * Declares the drawing types the interfaces refer to: marker interfaces for pens, brushes, fonts,
 * textures, paths and surfaces, and Java-backed classes for texture mapping modes, resource keys
 * and the styles that the asset manager turns into pens, brushes and fonts. Each class keeps its
 * own _members table keyed by its Java class name, and each constructor creates the Java object
 * and then attaches its handle to the new managed instance. Style is the base of BrushStyle and
 * FontStyle, and BrushStyle is the base of SolidBrushStyle and TextureBrushStyle. Colours travel
 * to Java as ints, and partial classes at the end add uint constructors so ARGB literals such as
 * 0xFF0000FF can be passed without a cast.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Drawing.Common {
	/// A pen of the render context, made by the asset manager from a pen style.
	[Register ("com/scichart/drawing/common/IPen2D", "", "SciChart.Drawing.Common.IPen2DInvoker")]
	public partial interface IPen2D : global::SciChart.Core.Framework.IDisposable {
	}
}

namespace SciChart.Drawing.Common {
	/// A brush of the render context, made by the asset manager from a brush style.
	[Register ("com/scichart/drawing/common/IBrush2D", "", "SciChart.Drawing.Common.IBrush2DInvoker")]
	public partial interface IBrush2D : global::SciChart.Core.Framework.IDisposable {
	}
}

namespace SciChart.Drawing.Common {
	/// A font of the render context, made by the asset manager from a font style.
	[Register ("com/scichart/drawing/common/IFont", "", "SciChart.Drawing.Common.IFontInvoker")]
	public partial interface IFont : global::SciChart.Core.Framework.IDisposable {
	}
}

namespace SciChart.Drawing.Common {
	/// A texture whose pixels are set from an array or a bitmap.
	[Register ("com/scichart/drawing/common/IPixelTexture2D", "", "SciChart.Drawing.Common.IPixelTexture2DInvoker")]
	public partial interface IPixelTexture2D : global::SciChart.Drawing.Common.ITexture2D {
	}
}

namespace SciChart.Drawing.Common {
	/// A texture drawn with an Android canvas.
	[Register ("com/scichart/drawing/common/ICanvasTexture2D", "", "SciChart.Drawing.Common.ICanvasTexture2DInvoker")]
	public partial interface ICanvasTexture2D : global::SciChart.Drawing.Common.ITexture2D {
	}
}

namespace SciChart.Drawing.Common {
	/// Draws a path point by point until it is ended.
	[Register ("com/scichart/drawing/common/IPathDrawingContext", "", "SciChart.Drawing.Common.IPathDrawingContextInvoker")]
	public partial interface IPathDrawingContext : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Drawing.Common {
	/// The surface that a renderer draws on.
	[Register ("com/scichart/drawing/common/IRenderSurface", "", "SciChart.Drawing.Common.IRenderSurfaceInvoker")]
	public partial interface IRenderSurface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

namespace SciChart.Drawing.Common {
	/// How a brush's texture maps onto the shape it fills.
	[global::Android.Runtime.Register ("com/scichart/drawing/common/TextureMappingMode", DoNotGenerateAcw=true)]
	public partial class TextureMappingMode : global::Java.Lang.Object {
		/// <summary>
		/// Because TextureMappingMode is a Java object rather than a managed enum, its two values
		/// are read from Java static fields through this table on every access.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/TextureMappingMode", typeof (TextureMappingMode));

		/// <summary>
		/// The new modifier hides the class_ref of the base type, so each class reports its own
		/// Java class handle; every class below repeats this.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Protected, so only this class and its subclasses can wrap a Java reference; other code
		/// gets modes through PerScreen and PerPrimitive.
		/// </summary>
		protected TextureMappingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read fetches the static field again and wraps the returned reference, taking over
		/// its local reference.
		/// </summary>
		[Register ("PerScreen")]
		public static TextureMappingMode PerScreen {
			get {
				const string __id = "PerScreen.Lcom/scichart/drawing/common/TextureMappingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<TextureMappingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PerPrimitive")]
		public static TextureMappingMode PerPrimitive {
			get {
				const string __id = "PerPrimitive.Lcom/scichart/drawing/common/TextureMappingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<TextureMappingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

namespace SciChart.Drawing.Common {
	/// The key of a resource that the asset manager stores.
	[global::Android.Runtime.Register ("com/scichart/drawing/common/ResourceId", DoNotGenerateAcw=true)]
	public partial class ResourceId : global::Java.Lang.Object {
		/// <summary>
		/// Keys given to StoreResource, GetResource, HasResource and DisposeResource on
		/// IAssetManager2D.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/ResourceId", typeof (ResourceId));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps an existing Java ResourceId handle, for example when one comes back from Java.
		/// </summary>
		protected ResourceId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ResourceId () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// The handle is already set when the Java object was made first and the runtime is now
			// creating its managed peer; in that case the body returns without making a second
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// StartCreateInstance is given the runtime type rather than ResourceId, so a managed
			// subclass gets an object of its own Java class; creation is split in two so SetHandle
			// can attach the new object and take over its local reference between the steps.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Drawing.Common {
	/// Base of the pen, brush and font styles.
	[global::Android.Runtime.Register ("com/scichart/drawing/common/Style", DoNotGenerateAcw=true)]
	public abstract partial class Style : global::Java.Lang.Object {
		/// <summary>
		/// Table for the abstract base; each subclass declares its own so its members resolve
		/// against its own Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/Style", typeof (Style));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected on an abstract class, so only subclass constructors reach it, and they pass
		/// through the same handle check and two-step creation.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe Style () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Abstract here; SolidBrushStyle and FontStyle override it with a virtual call to Java
		/// isVisible, and the GetIsVisibleHandler named in Register is how Java reaches a managed
		/// override.
		/// </summary>
		public abstract bool IsVisible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")] get;
		}

	}
}

namespace SciChart.Drawing.Common {
	/// Base of the styles that a brush is made from.
	[global::Android.Runtime.Register ("com/scichart/drawing/common/BrushStyle", DoNotGenerateAcw=true)]
	public abstract partial class BrushStyle : global::SciChart.Drawing.Common.Style {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/BrushStyle", typeof (BrushStyle));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected BrushStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected, so BrushStyle is built only through a subclass such as SolidBrushStyle.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe BrushStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Drawing.Common {
	/// Fills with one colour.
	[global::Android.Runtime.Register ("com/scichart/drawing/common/SolidBrushStyle", DoNotGenerateAcw=true)]
	public partial class SolidBrushStyle : global::SciChart.Drawing.Common.BrushStyle {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/SolidBrushStyle", typeof (SolidBrushStyle));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected SolidBrushStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(I)V", "")]
		public unsafe SolidBrushStyle (int color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(I)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The one int colour goes into a stack-allocated argument array, and the same array is
			// passed to both creation steps.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// A virtual call, so a Java subclass that overrides getColor answers here; the property is
		/// virtual too, so a managed subclass can override it.
		/// </summary>
		public virtual unsafe int Color {
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				const string __id = "getColor.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Overrides the abstract Style.IsVisible with a virtual call to Java isVisible.
		/// </summary>
		public override unsafe bool IsVisible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

	}
}

namespace SciChart.Drawing.Common {
	/// Fills with a texture.
	[global::Android.Runtime.Register ("com/scichart/drawing/common/TextureBrushStyle", DoNotGenerateAcw=true)]
	public abstract partial class TextureBrushStyle : global::SciChart.Drawing.Common.BrushStyle {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/TextureBrushStyle", typeof (TextureBrushStyle));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected TextureBrushStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected on an abstract class; a concrete subclass gets its own Java class through the
		/// runtime type passed to StartCreateInstance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe TextureBrushStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

namespace SciChart.Drawing.Common {
	/// Strokes with one colour.
	[global::Android.Runtime.Register ("com/scichart/drawing/common/SolidPenStyle", DoNotGenerateAcw=true)]
	public partial class SolidPenStyle : global::SciChart.Drawing.Common.PenStyle {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/SolidPenStyle", typeof (SolidPenStyle));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected SolidPenStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(IZF[F)V", "")]
		public unsafe SolidPenStyle (int color, bool antiAliasing, float thickness, float[] strokeDashArray) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IZF[F)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The dash array becomes a Java float array local reference, which is deleted only
			// after both creation steps have used it.
			IntPtr native_strokeDashArray = JNIEnv.NewArray (strokeDashArray);
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The arguments follow the signature (IZF[F)V in order: int colour, boolean
			// anti-aliasing, float thickness, float dash array.
			__args [0] = new JniArgumentValue (color);
			__args [1] = new JniArgumentValue (antiAliasing);
			__args [2] = new JniArgumentValue (thickness);
			__args [3] = new JniArgumentValue (native_strokeDashArray);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			JNIEnv.DeleteLocalRef (native_strokeDashArray);
		}

		/// <summary>
		/// Reads the colour with the same virtual getColor call as SolidBrushStyle.Color.
		/// </summary>
		public override unsafe int Color {
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				const string __id = "getColor.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}

namespace SciChart.Drawing.Common {
	/// The typeface, size and colour of text.
	[global::Android.Runtime.Register ("com/scichart/drawing/common/FontStyle", DoNotGenerateAcw=true)]
	public partial class FontStyle : global::SciChart.Drawing.Common.Style {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/drawing/common/FontStyle", typeof (FontStyle));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected FontStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Takes the size as a float and the colour as an int, matching the signature (FI)V; no
		/// typeface is passed in this form.
		/// </summary>
		[Register (".ctor", "(FI)V", "")]
		public unsafe FontStyle (float textSize, int textColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(FI)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (textSize);
			__args [1] = new JniArgumentValue (textColor);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "(Landroid/graphics/Typeface;FI)V", "")]
		public unsafe FontStyle (global::Android.Graphics.Typeface typeface, float textSize, int textColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/graphics/Typeface;FI)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null typeface is sent to Java as a zero handle, meaning a Java null.
			__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) typeface).Handle);
			__args [1] = new JniArgumentValue (textSize);
			__args [2] = new JniArgumentValue (textColor);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed Typeface reachable until both creation steps have used its handle,
			// so it cannot be collected and its Java reference released partway through.
			global::System.GC.KeepAlive (typeface);
		}

		public override unsafe bool IsVisible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

	}
}
namespace SciChart.Drawing.Common {
	public partial class SolidBrushStyle {
		/// <summary>
		/// Takes the colour as an unsigned ARGB value, as colour literals are written.
		/// </summary>
		public SolidBrushStyle (uint color) : this (unchecked ((int) color))
		{
		}
	}

	public partial class SolidPenStyle {
		/// <summary>
		/// An anti-aliased solid line of the given ARGB colour and thickness.
		/// </summary>
		public SolidPenStyle (uint color, float thickness) : this (unchecked ((int) color), true, thickness, null)
		{
		}
	}

	public partial class FontStyle {
		/// <summary>
		/// The unchecked cast keeps the 32 bits as they are: 0xFF000000 becomes -16777216 and
		/// 0xFFFFFFFF becomes -1, where a cast in a checked context would throw OverflowException.
		/// </summary>
		public FontStyle (float textSize, uint textColor) : this (textSize, unchecked ((int) textColor))
		{
		}
	}
}
