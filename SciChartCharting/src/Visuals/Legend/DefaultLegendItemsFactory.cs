/*
 * Wraps the Java DefaultLegendItemsFactory so managed code can create legend items for a parent
 * ViewGroup. CreateLegendItem runs this class's own Java createLegendItem directly.
 * CreateLegendItemView is virtual on both sides: Java calls into it through the registered
 * handler, which finds the managed peer and runs its CreateLegendItemView, so a managed subclass
 * can supply its own view. All instances share the static _members table for class and method
 * lookups.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.Legend
{	
	[Register ("com/scichart/charting/visuals/legend/DefaultLegendItemsFactory", DoNotGenerateAcw=true)]
	public class DefaultLegendItemsFactory : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Legend.ILegendItemsFactory
	{
		/// <summary>
		/// Maps the Java class to this managed type; its instance-method table caches method ids
		/// for every instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/DefaultLegendItemsFactory", typeof (DefaultLegendItemsFactory));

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

		/// <summary>
		/// Wraps an existing Java object by handle; transfer says whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected DefaultLegendItemsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DefaultLegendItemsFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java instance, takes ownership of its local reference, then finishes
			// construction. The handle is set between the two calls so this wrapper is bound to
			// the new object before FinishCreateInstance runs.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		[Register ("createLegendItem", "(Landroid/view/ViewGroup;)Lcom/scichart/charting/visuals/legend/ILegendItem;", "")]
		public unsafe global::SciChart.Charting.Visuals.Legend.ILegendItem CreateLegendItem (global::Android.Views.ViewGroup parent)
		{
			const string __id = "createLegendItem.(Landroid/view/ViewGroup;)Lcom/scichart/charting/visuals/legend/ILegendItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			// Calls this class's own createLegendItem without virtual dispatch. The returned local
			// reference is handed to GetObject, which takes it over and wraps it as ILegendItem.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __r = GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (parent);
			return __r;
		}

		/// <summary>
		/// Created once, on the first request, and reused for every later registration.
		/// </summary>
		static Delegate cb_createLegendItemView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetCreateLegendItemView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_createLegendItemView_Landroid_view_ViewGroup_ == null)
				cb_createLegendItemView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateLegendItemView_Landroid_view_ViewGroup_);
			return cb_createLegendItemView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Entry point for Java calls to createLegendItemView. Both handles are borrowed
		/// (DoNotTransfer) because Java still owns them, and the returned view goes back to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_CreateLegendItemView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
		{
			global::SciChart.Charting.Visuals.Legend.DefaultLegendItemsFactory __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.DefaultLegendItemsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateLegendItemView (parent));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("createLegendItemView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetCreateLegendItemView_Landroid_view_ViewGroup_Handler")]
		protected virtual unsafe global::Android.Views.View CreateLegendItemView (global::Android.Views.ViewGroup parent)
		{
			const string __id = "createLegendItemView.(Landroid/view/ViewGroup;)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			// Virtual dispatch here lets a Java subclass's createLegendItemView run; GetObject
			// takes over the returned local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (parent);
			return __r;
		}

	}
}
