/*
 * Wraps a Java hit-test-info object that has no managed class, so managed code can read its
 * emptiness flag and clear it, and routes Java calls on those methods back to managed
 * implementations. It uses the same pattern as the hit-provider invoker: a validated handle, a
 * global reference to the object's concrete class for method lookups, method IDs cached per
 * instance on first use, and release of that class reference on Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IHitTestInfo", DoNotGenerateAcw=true)]
	internal class IHitTestInfoInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfo {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/IHitTestInfo", typeof (IHitTestInfoInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class, not the interface, so lookups resolve on the actual
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfo> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement the Java interface before the base
		/// constructor stores them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.hitTest.IHitTestInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only once; zeroing the field makes a second
			// Dispose skip it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the concrete class so cached method IDs stay usable after
		/// the local reference is freed.
		/// </summary>
		public IHitTestInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns this reference, hence DoNotTransfer; the flag comes from the managed
			// implementation.
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEmpty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance on first read and looked up on the concrete class.
		/// </summary>
		IntPtr id_isEmpty;
		public bool IsEmpty {
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEmpty);
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Clear is declared on ICleanable, so the managed object is cast to that interface before
		/// the call.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			((SciChart.Core.Framework.ICleanable) global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		public void Clear ()
		{
			// Resolves the clear ID on first call, then invokes it with no arguments.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clear);
		}

	}
}
