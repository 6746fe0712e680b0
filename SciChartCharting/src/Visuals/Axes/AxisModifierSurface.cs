/*
 * Exposes a Java chart view class to C# through JNI: C# can create it, read its layout size and
 * call its init and layoutArea methods. Each call looks up the Java member through the shared
 * static _members table by name and JNI signature. Init and LayoutArea are also registered so that
 * calls made from the Java side come back into C# through the static n_ callbacks. Those callbacks
 * then run the virtual C# methods, so C# subclasses can override them.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.Axes {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisModifierSurface']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisModifierSurface", DoNotGenerateAcw=true)]
	public class AxisModifierSurface : global::SciChart.Charting.Visuals.Layout.CanvasViewContainer, global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface, global::SciChart.Charting.Visuals.Annotations.IAnnotationSurface, global::SciChart.Charting.LayoutManagers.ILayoutable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::SciChart.Core.Framework.IViewContainer, global::SciChart.Core.Framework.ICleanable, global::SciChart.Core.Framework.IView, global::SciChart.Core.Framework.IContextProvider, global::SciChart.Core.Framework.IHitTestable {
		/// <summary>
		/// Shared by every instance: it holds the Java class name and the managed type, and every
		/// constructor, property and method below resolves its Java member through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/AxisModifierSurface", typeof (AxisModifierSurface));

		/// <summary>
		/// Handle of the Java class itself. ThresholdClass returns it so the runtime treats this
		/// type, not the base container, as the binding boundary.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used when the runtime wraps a Java object that already exists; transfer tells whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected AxisModifierSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AxisModifierSurface (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor signature string must match the Java constructor exactly, or the
			// lookup in _members fails.
			const string __id = "(Landroid/content/Context;)V";

			// If a handle is already set, the Java object exists, so the constructor returns
			// before building a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A null context is passed to Java as a null reference (IntPtr.Zero), not as an error.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			// GetType() is passed so a C# subclass gets its own Java peer class. Because SetHandle
			// runs before FinishCreateInstance, the wrapper already owns the new local reference
			// when the Java constructor body runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed context alive until Java has used its handle, so it is not
			// collected mid-call.
			global::System.GC.KeepAlive (context);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AxisModifierSurface (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			// attrs is typed as an interface, so it is cast to Java.Lang.Object to reach its JNI
			// handle.
			__args [1] = new global::Java.Interop.JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AxisModifierSurface (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr goes over as a plain JNI int, after the two object references, matching
			// the "I" at the end of the signature.
			__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}

		public unsafe int LayoutHeight {
			[Register ("getLayoutHeight", "()I", "GetGetLayoutHeightHandler")]
			get {
				// Nonvirtual invocation always runs this Java class's own getLayoutHeight, and the
				// property is not virtual, so it cannot be overridden from C#.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLayoutHeight.()I", this, null);
			}
		}

		public unsafe global::Android.Graphics.Rect? LayoutRect {
			[Register ("getLayoutRect", "()Landroid/graphics/Rect;", "GetGetLayoutRectHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLayoutRect.()Landroid/graphics/Rect;", this, null);
				// TransferLocalRef makes the returned wrapper own the local reference; a null Java
				// Rect comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int LayoutWidth {
			[Register ("getLayoutWidth", "()I", "GetGetLayoutWidthHandler")]
			get {
				// Same nonvirtual pattern as LayoutHeight, reading the width instead.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLayoutWidth.()I", this, null);
			}
		}

		/// <summary>
		/// These delegates are built on first request by the Get...Handler methods named in each
		/// Register attribute and reused afterwards.
		/// </summary>
		static Delegate? cb_init_Lcom_scichart_charting_visuals_axes_IAxis_;
		static Delegate? cb_layoutArea_IIII;

		static Delegate GetInit_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_init_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_init_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_init_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		[Register ("init", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetInit_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		public virtual unsafe void Init (global::SciChart.Charting.Visuals.Axes.IAxis? parentAxis)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (parentAxis == null ? IntPtr.Zero : ((global::Java.Lang.Object) parentAxis).Handle);
			// Virtual invocation goes through Java dispatch, so a Java-side override of init runs.
			// When this object is a C# subclass, that dispatch reaches n_Init and the C# override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Lcom/scichart/charting/visuals/axes/IAxis;)V", this, __args);
			// Keeps parentAxis reachable until the Java call that uses its handle has returned.
			global::System.GC.KeepAlive (parentAxis);
		}

		/// <summary>
		/// Entry point for calls from Java. Both handles are wrapped with DoNotTransfer because
		/// Java still owns them. It then calls the virtual Init so C# overrides take effect.
		/// </summary>
		static void n_Init_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentAxis)
		{
			global::SciChart.Charting.Visuals.Axes.AxisModifierSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisModifierSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences nullable warnings; a null Java axis still arrives here as null.
			global::SciChart.Charting.Visuals.Axes.IAxis? parentAxis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_parentAxis, JniHandleOwnership.DoNotTransfer)!;
			__this.Init (parentAxis);
		}

		static Delegate GetLayoutArea_IIIIHandler ()
		{
			if (cb_layoutArea_IIII == null)
				cb_layoutArea_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_LayoutArea_IIII);
			return cb_layoutArea_IIII;
		}

		[Register ("layoutArea", "(IIII)V", "GetLayoutArea_IIIIHandler")]
		public virtual unsafe void LayoutArea (int left, int top, int right, int bottom)
		{
			// The four ints are passed in the order left, top, right, bottom, matching "(IIII)V";
			// none of them are range-checked here.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (left);
			__args [1] = new global::Java.Interop.JniArgumentValue (top);
			__args [2] = new global::Java.Interop.JniArgumentValue (right);
			__args [3] = new global::Java.Interop.JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("layoutArea.(IIII)V", this, __args);
		}

		/// <summary>
		/// Java-to-C# path for layoutArea, built the same way as n_Init; it forwards the four
		/// coordinates unchanged.
		/// </summary>
		static void n_LayoutArea_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::SciChart.Charting.Visuals.Axes.AxisModifierSurface __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.AxisModifierSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutArea (left, top, right, bottom);
		}

		/// <summary>
		/// The explicit IView members return the base Android view's values, so the interface adds
		/// no separate state.
		/// </summary>
		int global::SciChart.Core.Framework.IView.Height {
			get { return base.Height; }
		}

		int global::SciChart.Core.Framework.IView.Width {
			get { return base.Width; }
		}

		/// <summary>
		/// IContextProvider.Context likewise returns the base view's Android context.
		/// </summary>
		global::Android.Content.Context global::SciChart.Core.Framework.IContextProvider.Context {
			get { return base.Context; }
		}

	}
}
