/*
 * Wraps a Java object that implements the pie series info provider interface: it exposes the
 * object's series info, its default series tooltip, a tooltip chosen by a Java Class argument, and
 * the attach, detach and isAttached members. It also gives Java a path back into managed
 * implementations of those same members. The getters make a JNI call on every read and wrap the
 * local reference that comes back. The two getSeriesTooltip overloads differ only in their JNI
 * descriptors, each with its own cached ID and callback. Method IDs are resolved against the
 * object's class, which is held in a global reference from construction until Dispose.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Core.Framework;
using System;


namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	
	/// <summary>
	/// Registered under the Java interface name, which Validate also uses in its error message; no
	/// Java-side wrapper class is produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieSeriesInfoProvider", DoNotGenerateAcw=true)]
	internal class IPieSeriesInfoProviderInvoker : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider {
		/// <summary>
		/// The Java name here must match the interface exactly, since java_class_ref and
		/// ThresholdType both come from this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieSeriesInfoProvider", typeof (IPieSeriesInfoProviderInvoker));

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

		/// <summary>
		/// Concrete class of the wrapped object, held globally so the method IDs cached below stay
		/// resolvable across JNI frames.
		/// </summary>
		IntPtr class_ref;
#pragma warning disable 0169
		static Delegate cb_getSeriesInfo;
#pragma warning restore 0169
		IntPtr id_getSeriesInfo;
#pragma warning disable 0169
		static Delegate cb_getSeriesTooltip;
#pragma warning restore 0169
		IntPtr id_getSeriesTooltip;
#pragma warning disable 0169
		/// <summary>
		/// Callback slot for the overload that takes a Class; it is kept apart from
		/// cb_getSeriesTooltip because the two overloads reach Java through different descriptors.
		/// </summary>
		static Delegate cb_getSeriesTooltip_Ljava_lang_Class_;
#pragma warning restore 0169
		/// <summary>
		/// Separate ID cache for getSeriesTooltip(Class); sharing a slot with the no-argument
		/// overload would call the wrong Java method.
		/// </summary>
		IntPtr id_getSeriesTooltip_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate cb_isAttached;
#pragma warning restore 0169
		IntPtr id_isAttached;
#pragma warning disable 0169
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning restore 0169
		IntPtr id_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		static Delegate cb_detach;
#pragma warning restore 0169
		IntPtr id_detach;
		public static new global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor stores the handle if the object
		/// does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.renderableSeries.hitTest.IPieSeriesInfoProvider"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference and zeroes it so a second call skips the delete, then base
		/// disposal frees the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is valid only in the current JNI frame, so
		/// it is copied into a global reference and freed right away.
		/// </summary>
		public IPieSeriesInfoProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__class_ref);
			JNIEnv.DeleteLocalRef (__class_ref);
		}

		static Delegate GetGetSeriesInfoHandler ()
		{
			if (cb_getSeriesInfo == null)
				cb_getSeriesInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesInfo);
			return cb_getSeriesInfo;
		}

		/// <summary>
		/// Called from Java for getSeriesInfo; the managed result goes back as a new local
		/// reference for the caller to own.
		/// </summary>
		static IntPtr n_GetSeriesInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SeriesInfo);
		}

		public global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo SeriesInfo {
			get {
				if (id_getSeriesInfo == IntPtr.Zero)
					id_getSeriesInfo = JNIEnv.GetMethodID (class_ref, "getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;");
				// Each read calls Java again; TransferLocalRef hands the returned local reference
				// to the wrapper so it is released with it.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo> (JNIEnv.CallObjectMethod  (Handle, id_getSeriesInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSeriesTooltipHandler ()
		{
			if (cb_getSeriesTooltip == null)
				cb_getSeriesTooltip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltip);
			return cb_getSeriesTooltip;
		}

		static IntPtr n_GetSeriesTooltip (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SeriesTooltip);
		}

		/// <summary>
		/// The no-argument overload; its descriptor "()L…IPieSeriesTooltip;" distinguishes it from
		/// the Class-taking one below.
		/// </summary>
		public global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip SeriesTooltip {
			get {
				if (id_getSeriesTooltip == IntPtr.Zero)
					id_getSeriesTooltip = JNIEnv.GetMethodID (class_ref, "getSeriesTooltip", "()Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;");
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip> (JNIEnv.CallObjectMethod  (Handle, id_getSeriesTooltip), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSeriesTooltip_Ljava_lang_Class_Handler ()
		{
			if (cb_getSeriesTooltip_Ljava_lang_Class_ == null)
				cb_getSeriesTooltip_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSeriesTooltip_Ljava_lang_Class_);
			return cb_getSeriesTooltip_Ljava_lang_Class_;
		}

		/// <summary>
		/// Both incoming references, the receiver and modifierType, are wrapped with DoNotTransfer
		/// because the Java caller keeps ownership of them.
		/// </summary>
		static IntPtr n_GetSeriesTooltip_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modifierType)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class modifierType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_modifierType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSeriesTooltip (modifierType));
		}

		/// <summary>
		/// Asks Java for the tooltip that matches modifierType, sending a null type as a Java null;
		/// the returned local reference is given to the wrapper.
		/// </summary>
		public unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip GetSeriesTooltip (global::Java.Lang.Class modifierType)
		{
			// Same Java method name as the SeriesTooltip getter, so only this descriptor, with its
			// java/lang/Class parameter, selects the right overload.
			if (id_getSeriesTooltip_Ljava_lang_Class_ == IntPtr.Zero)
				id_getSeriesTooltip_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getSeriesTooltip", "(Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (modifierType == null ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip> (JNIEnv.CallObjectMethod  (Handle, id_getSeriesTooltip_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		/// <summary>
		/// Reads IsAttached from the managed object behind native__this and returns it to Java as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAttached;
		}

		/// <summary>
		/// Calls the Java isAttached on every read ("()Z" means no arguments, boolean result), so
		/// the answer is never stale.
		/// </summary>
		public bool IsAttached {
			get {
				if (id_isAttached == IntPtr.Zero)
					id_isAttached = JNIEnv.GetMethodID (class_ref, "isAttached", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAttached);
			}
		}

		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.IServiceContainer services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}

		/// <summary>
		/// Passes the service container to the Java attachTo; a null container is sent as a Java
		/// null reference.
		/// </summary>
		public unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
				id_attachTo_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Lcom/scichart/core/IServiceContainer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (services == null ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			JNIEnv.CallVoidMethod (Handle, id_attachTo_Lcom_scichart_core_IServiceContainer_, __args);
		}

		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// A Java detach call lands here and is forwarded to the managed implementation found for
		/// native__this.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}

		/// <summary>
		/// Invokes the Java detach ("()V"), looking up its method ID on this instance's class on
		/// the first call only.
		/// </summary>
		public void Detach ()
		{
			if (id_detach == IntPtr.Zero)
				id_detach = JNIEnv.GetMethodID (class_ref, "detach", "()V");
			JNIEnv.CallVoidMethod (Handle, id_detach);
		}
		
	}
}
