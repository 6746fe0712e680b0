/*
 * Binds the base palette provider interface the same way: a managed call resolves and caches a JNI
 * method ID, then invokes it on the wrapped Java object, while static n_ callbacks let Java reach
 * a managed implementation. The members are update plus the three attach members, with no fill
 * colors. Every instance call depends on the class reference made in the constructor, and Dispose
 * frees it.
 */
using System;

using Android.Runtime;

using SciChart.Core;
using SciChart.Core.Framework;

namespace SciChart.Charting.Visuals.RenderableSeries.PaletteProviders
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/paletteProviders/IPaletteProvider", DoNotGenerateAcw=true)]
	internal class IPaletteProviderInvoker : global::Java.Lang.Object, IPaletteProvider
	, global::SciChart.Core.Framework.IAttachable
	{
		/// <summary>
		/// Identifies the Java interface; its class handle is what Validate checks handles against.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/paletteProviders/IPaletteProvider", typeof (IPaletteProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Gives Java.Lang.Object the object's own class reference to use when deciding how calls
		/// through base members dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing managed peer for the handle or makes a new one; transfer states who
		/// owns the JNI reference.
		/// </summary>
		public static IPaletteProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPaletteProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.paletteProviders.IPaletteProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a reference that was actually created is released, and zeroing it afterward
			// keeps a repeated Dispose from freeing it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPaletteProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Stores the object's runtime class as a global reference so it stays valid beyond
			// this JNI frame; the temporary local reference is dropped right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_update;
		/// <summary>
		/// Lazily wraps n_Update in a delegate that Java can invoke, then reuses it on every later
		/// request.
		/// </summary>
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the Java caller before update is forwarded.
			IPaletteProvider __this = global::Java.Lang.Object.GetObject<IPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update ();
		}

		IntPtr id_update;
		public void Update()
		{
			// The method ID cache is per instance and starts at zero, so only the first call pays
			// for the lookup.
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
			IPaletteProvider __this = global::Java.Lang.Object.GetObject<IPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((IAttachable) __this).IsAttached;
		}

		IntPtr id_isAttached;
		/// <summary>
		/// <para>Returns True if the PaletteProvider is attached to the <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see>.</para>
		/// </summary>
		/// <since version="1.2.0"></since>
		public bool IsAttached {
			get {
				// Looked up with the boolean JNI signature and called through CallBooleanMethod.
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
			// Both incoming handles stay owned by Java, so the wrappers built from them do not
			// take them over.
			IPaletteProvider __this = global::Java.Lang.Object.GetObject<IPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// <since version="1.2.0"></since>
		public unsafe void AttachTo(global::SciChart.Core.IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			// A single stack-allocated argument carries the services handle; passing null sends a
			// Java null rather than failing here.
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
			IPaletteProvider __this = global::Java.Lang.Object.GetObject<IPaletteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((IAttachable) __this).Detach ();
		}

		IntPtr id_detach;
		/// <summary>
		/// <para>Detaches the PaletteProvider from its <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see> instance</para>
		/// </summary>
		/// <since version="1.2.0"></since>
		public void Detach()
		{
			// Resolves detach with a void, no-argument signature on first use, then calls it on
			// the wrapped object.
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod (base.Handle, id_detach);
		}

	}
}
