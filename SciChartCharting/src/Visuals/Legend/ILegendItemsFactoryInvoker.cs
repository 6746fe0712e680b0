/*
 * Wraps any Java object implementing ILegendItemsFactory that has no more specific managed type,
 * so a factory supplied from Java can be used through the interface. After Validate confirms the
 * interface, the constructor pins the object's runtime class with a global reference.
 * CreateLegendItem resolves its method id on that class on the first call and invokes it, and
 * n_CreateLegendItem handles the reverse direction. Dispose releases the class reference before
 * the base disposes the object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.Legend
{	
	[Register ("com/scichart/charting/visuals/legend/ILegendItemsFactory", DoNotGenerateAcw=true)]
	internal class ILegendItemsFactoryInvoker : Object, global::SciChart.Charting.Visuals.Legend.ILegendItemsFactory
	{
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/legend/ILegendItemsFactory", typeof (ILegendItemsFactoryInvoker));

		/// <summary>
		/// The interface class, needed only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The per-instance runtime class, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::SciChart.Charting.Visuals.Legend.ILegendItemsFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItemsFactory> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java class does not implement ILegendItemsFactory before the base
		/// constructor takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.charting.visuals.legend.ILegendItemsFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete stops a repeated Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public ILegendItemsFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it survives past this JNI
			// frame, then the local reference is dropped.
			var jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_createLegendItem_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetCreateLegendItem_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_createLegendItem_Landroid_view_ViewGroup_ == null)
				cb_createLegendItem_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateLegendItem_Landroid_view_ViewGroup_);
			return cb_createLegendItem_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Called from Java: borrows the peer and parent handles and returns the created item as a
		/// new local reference.
		/// </summary>
		static IntPtr n_CreateLegendItem_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
		{
			global::SciChart.Charting.Visuals.Legend.ILegendItemsFactory __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItemsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateLegendItem (parent));
		}
#pragma warning restore 0169

		IntPtr id_createLegendItem_Landroid_view_ViewGroup_;
		public unsafe global::SciChart.Charting.Visuals.Legend.ILegendItem CreateLegendItem (global::Android.Views.ViewGroup parent)
		{
			// The id is resolved once per instance on the runtime class. GetObject takes over the
			// returned local reference and wraps it as ILegendItem.
			if (id_createLegendItem_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_createLegendItem_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "createLegendItem", "(Landroid/view/ViewGroup;)Lcom/scichart/charting/visuals/legend/ILegendItem;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			return GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItem> (JNIEnv.CallObjectMethod  (Handle, id_createLegendItem_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
