/*
 * Wraps any Java object implementing ILayoutable so .NET code can read its layout size and
 * rectangle and ask it to lay out an area, and lets Java call managed implementations. It uses the
 * same scheme as the axis strategy wrapper: lazily cached method IDs resolved on the object's own
 * class for outgoing calls, and cached delegates with static n_ entry points for incoming ones.
 * The constructor rejects handles of the wrong Java type and keeps a global class reference, which
 * Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.LayoutManagers {
	/// <summary>
	/// Defines the layout strategy for the various chart parts
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/layoutManagers/ILayoutable", DoNotGenerateAcw=true)]
	internal class ILayoutableInvoker : global::Java.Lang.Object, global::SciChart.Charting.LayoutManagers.ILayoutable {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for every GetMethodID call
		/// and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static new global::SciChart.Charting.LayoutManagers.ILayoutable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ILayoutable> (handle, transfer);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/layoutManagers/ILayoutable", typeof (ILayoutableInvoker));

		/// <summary>
		/// Runs before the base constructor stores the handle; throws InvalidCastException with the
		/// real Java class name when the object does not implement ILayoutable.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.layoutManagers.ILayoutable"));
			return handle;
		}

		/// <summary>
		/// Deleting the global reference only when set, then zeroing it, keeps repeated Dispose
		/// calls from freeing it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILayoutableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// then the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getLayoutHeight;
#pragma warning disable 0169
		/// <summary>
		/// Creates the height callback delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetGetLayoutHeightHandler ()
		{
			if (cb_getLayoutHeight == null)
				cb_getLayoutHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutHeight);
			return cb_getLayoutHeight;
		}

		static int n_GetLayoutHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.LayoutManagers.ILayoutable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ILayoutable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed implementation's height to the Java caller.
			return __this.LayoutHeight;
		}
#pragma warning restore 0169

		IntPtr id_getLayoutHeight;
		public unsafe int LayoutHeight {
			get {
				if (id_getLayoutHeight == IntPtr.Zero)
					id_getLayoutHeight = JNIEnv.GetMethodID (class_ref, "getLayoutHeight", "()I");
				// Nothing but the method ID is cached, so each read asks the Java object for its
				// current height.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLayoutHeight);
			}
		}

		static Delegate cb_getLayoutRect;
#pragma warning disable 0169
		static Delegate GetGetLayoutRectHandler ()
		{
			if (cb_getLayoutRect == null)
				cb_getLayoutRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayoutRect);
			return cb_getLayoutRect;
		}

		static IntPtr n_GetLayoutRect (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.LayoutManagers.ILayoutable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ILayoutable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Rect into a new local reference owned by the Java caller; a
			// null rectangle is returned as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.LayoutRect);
		}
#pragma warning restore 0169

		IntPtr id_getLayoutRect;
		public unsafe global::Android.Graphics.Rect LayoutRect {
			get {
				if (id_getLayoutRect == IntPtr.Zero)
					id_getLayoutRect = JNIEnv.GetMethodID (class_ref, "getLayoutRect", "()Landroid/graphics/Rect;");
				// TransferLocalRef gives the wrapper ownership of the local reference that
				// CallObjectMethod returns, so it needs no separate delete.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLayoutRect), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLayoutWidth;
#pragma warning disable 0169
		static Delegate GetGetLayoutWidthHandler ()
		{
			if (cb_getLayoutWidth == null)
				cb_getLayoutWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutWidth);
			return cb_getLayoutWidth;
		}

		static int n_GetLayoutWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.LayoutManagers.ILayoutable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ILayoutable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.LayoutWidth;
		}
#pragma warning restore 0169

		IntPtr id_getLayoutWidth;
		public unsafe int LayoutWidth {
			get {
				if (id_getLayoutWidth == IntPtr.Zero)
					id_getLayoutWidth = JNIEnv.GetMethodID (class_ref, "getLayoutWidth", "()I");
				// Read fresh from Java on every access, like LayoutHeight.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLayoutWidth);
			}
		}

		static Delegate cb_layoutArea_IIII;
#pragma warning disable 0169
		static Delegate GetLayoutArea_IIIIHandler ()
		{
			if (cb_layoutArea_IIII == null)
				cb_layoutArea_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_LayoutArea_IIII);
			return cb_layoutArea_IIII;
		}

		/// <summary>
		/// The edges are forwarded as is, in left, top, right, bottom order.
		/// </summary>
		static void n_LayoutArea_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::SciChart.Charting.LayoutManagers.ILayoutable __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.LayoutManagers.ILayoutable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutArea (left, top, right, bottom);
		}
#pragma warning restore 0169

		IntPtr id_layoutArea_IIII;
		public unsafe void LayoutArea (int left, int top, int right, int bottom)
		{
			if (id_layoutArea_IIII == IntPtr.Zero)
				id_layoutArea_IIII = JNIEnv.GetMethodID (class_ref, "layoutArea", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			// Sends the four edges, in the order the Java layoutArea signature declares, to the
			// wrapped object, which positions itself within them.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_layoutArea_IIII, __args);
		}

	}
}
