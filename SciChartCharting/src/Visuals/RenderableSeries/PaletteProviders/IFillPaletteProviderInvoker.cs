/*
 * Wraps a Java object that implements the fill palette provider interface so managed code can call
 * it, and lets Java call back into a managed implementation. Each Java method has two paths. An
 * instance member looks up a JNI method ID on first use, caches it, and invokes it on the wrapped
 * handle. A static n_ callback, reached through a lazily built delegate, resolves the managed
 * object for a Java caller and forwards the call. The constructor must run first, since every
 * method ID is resolved against the class reference it stores; Dispose releases that reference.
 */
using System;

using Android.Runtime;

using SciChart.Core;
using SciChart.Core.Framework;
using SciChart.Core.Model;

namespace SciChart.Charting.Visuals.RenderableSeries.PaletteProviders
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/paletteProviders/IFillPaletteProvider", DoNotGenerateAcw=true)]
	internal class IFillPaletteProviderInvoker : global::Java.Lang.Object, IFillPaletteProvider
		, IPaletteProvider
	{
		/// <summary>
		/// Peer metadata keyed by the Java interface name; java_class_ref reads its class handle
		/// for the type check in Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/paletteProviders/IFillPaletteProvider", typeof (IFillPaletteProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, so method IDs found
		/// through it resolve on the implementing class. It is set in the constructor and zeroed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IFillPaletteProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFillPaletteProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose Java object does not
		/// implement the interface is rejected before the peer is built. A mismatch throws
		/// InvalidCastException naming the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.paletteProviders.IFillPaletteProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted at most once and then zeroed, so a second Dispose
			// skips the delete; base disposal runs last.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFillPaletteProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only for the current JNI frame.
			// It is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getFillColors;
		/// <summary>
		/// The delegate is built on the first request and the same instance is returned afterward.
		/// </summary>
		static Delegate GetGetFillColorsHandler ()
		{
			if (cb_getFillColors == null)
				cb_getFillColors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFillColors);
			return cb_getFillColors;
		}

		static IntPtr n_GetFillColors (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns its reference to this
			// object. The result goes back as a new local reference for Java to own.
			IFillPaletteProvider __this = global::Java.Lang.Object.GetObject<IFillPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FillColors);
		}

		IntPtr id_getFillColors;
		/// <summary>
		/// <para>Gets the colors used to fill the series</para>
		/// </summary>
		public global::SciChart.Core.Model.IntegerValues FillColors {

			get {

				// A zero ID means not yet resolved, so the lookup by name and JNI signature
				// happens only on the first read of each instance.
				if (id_getFillColors == IntPtr.Zero)
					id_getFillColors = JNIEnv.GetMethodID (class_ref, "getFillColors", "()Lcom/scichart/core/model/IntegerValues;");
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// CallObjectMethod, so it is neither leaked nor deleted twice.
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IntegerValues> (JNIEnv.CallObjectMethod (base.Handle, id_getFillColors), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_update;
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			IFillPaletteProvider __this = global::Java.Lang.Object.GetObject<IFillPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((IPaletteProvider) __this).Update ();
		}

		IntPtr id_update;
		public void Update()
		{

			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			JNIEnv.CallVoidMethod (base.Handle, id_update);
		}

		static Delegate cb_isAttached;
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			IFillPaletteProvider __this = global::Java.Lang.Object.GetObject<IFillPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((IAttachable) __this).IsAttached;
		}

		IntPtr id_isAttached;
		/// <summary>
		/// <para>Returns True if the PaletteProvider is attached to the <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see>.</para>
		/// </summary>
		public bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				return JNIEnv.CallBooleanMethod (base.Handle, id_isAttached);
			}
		}

		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			IFillPaletteProvider __this = global::Java.Lang.Object.GetObject<IFillPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles belong to the Java caller, so neither wrapper takes ownership of them.
			IServiceContainer services = global::Java.Lang.Object.GetObject<IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			((IAttachable) __this).AttachTo (services);
		}

		IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
		/// <summary>
		/// <para>Attaches the PaletteProvider to the <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see> instance in the <see cref="SciChart.Core.IServiceContainer"></see></para>
		/// </summary>
		/// <param name="services">
		///   <para>The <see cref="SciChart.Core.IServiceContainer"></see> containing <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see></para>
		/// </param>
		public unsafe void AttachTo(global::SciChart.Core.IServiceContainer services)
		{

			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			// Reserves one JNI argument slot on the stack. A null services becomes a zero handle,
			// which Java receives as null. A non-null services must be a Java.Lang.Object, or the
			// cast throws.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			JNIEnv.CallVoidMethod (base.Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
		}

		static Delegate cb_detach;
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			IFillPaletteProvider __this = global::Java.Lang.Object.GetObject<IFillPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((IAttachable) __this).Detach ();
		}

		IntPtr id_detach;
		/// <summary>
		/// <para>Detaches the PaletteProvider from its <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see> instance</para>
		/// </summary>
		public void Detach()
		{
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod (base.Handle, id_detach);
		}

	}
}
