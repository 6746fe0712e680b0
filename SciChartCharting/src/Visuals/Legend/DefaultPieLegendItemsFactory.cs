/*
 * Wraps the Java DefaultPieLegendItemsFactory, which produces legend items for a parent ViewGroup.
 * CreateLegendItem calls the createLegendItem of this exact Java class. CreateLegendItemView can
 * be overridden in managed code: Java reaches it through the handler registered on the method,
 * which resolves the managed peer and calls the virtual method. Class and method ids live in the
 * static _members table shared by every instance.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace SciChart.Charting.Visuals.Legend
{	
	[Register ("com/scichart/charting/visuals/legend/DefaultPieLegendItemsFactory", DoNotGenerateAcw=true)]
	public class DefaultPieLegendItemsFactory : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Legend.ILegendItemsFactory
	{
		/// <summary>
		/// Binds the Java class name to this type; ids resolved through it are reused by all
		/// instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/DefaultPieLegendItemsFactory", typeof (DefaultPieLegendItemsFactory));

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
		/// Wraps a Java object that already exists; the caller's transfer value decides who owns
		/// the handle.
		/// </summary>
		protected DefaultPieLegendItemsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DefaultPieLegendItemsFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already present, so only one Java object backs this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The no-argument constructor passes null args. The returned local reference is given
			// to this wrapper before FinishCreateInstance completes construction.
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
			// Nonvirtual: runs this class's createLegendItem even if a Java subclass overrides it.
			// GetObject takes over the returned local reference and wraps it as ILegendItem.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			var __r = GetObject<global::SciChart.Charting.Visuals.Legend.ILegendItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (parent);
			return __r;
		}

		/// <summary>
		/// Built lazily; it stays null until the handler is first asked for.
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
		/// Called from Java: resolves the peer and the parent without taking their references,
		/// calls the virtual CreateLegendItemView, and converts the view to a local handle for
		/// Java.
		/// </summary>
		static IntPtr n_CreateLegendItemView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
		{
			global::SciChart.Charting.Visuals.Legend.DefaultPieLegendItemsFactory __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.DefaultPieLegendItemsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// Virtual call, so the implementation is chosen by the Java object's runtime class;
			// GetObject owns the result's local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (parent);
			return __r;
		}

	}
}
