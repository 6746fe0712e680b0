/*
 * Managed base for an abstract Java tooltip class that extends the platform TextView. The tooltip
 * can be placed into and removed from a view container. PlaceInto and RemoveFrom are virtual in
 * both directions. Managed calls go to Java by name-and-signature key. Each method's Register
 * attribute names a handler getter, whose n_ callback lets Java reach a managed override. The
 * public constructor creates the Java object from a Context. TooltipBaseInvoker is a concrete type
 * for wrapping a Java instance of the abstract class when no managed subclass is involved; it
 * keeps its own peer table keyed to the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals {

	/// <summary>
	///  A base class for tooltips, which can be placed into and removed from a view container.
	/// </summary>
	/// <java-name>
	/// com/scichart/charting/visuals/TooltipBase
	/// </java-name>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/TooltipBase", DoNotGenerateAcw=true)]
	public abstract class TooltipBase : global::Android.Widget.TextView, global::SciChart.Charting.Visuals.ITooltip {
		/// <summary>
		/// Hides the base member so the Java class handle comes from this type's _members table,
		/// not the TextView one.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object; used by subclasses and by TooltipBaseInvoker.
		/// </summary>
		protected TooltipBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on PlaceInto names this getter. The delegate is made once and
		/// cached statically so it stays reachable for Java callbacks.
		/// </summary>
		static Delegate GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_);
			return cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		}

		static void n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			// Gets the managed peers for the tooltip and the container without taking ownership,
			// then calls PlaceInto virtually so a managed override runs.
			global::SciChart.Charting.Visuals.TooltipBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.TooltipBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Framework.IViewContainer viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PlaceInto (viewContainer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals']/class[@name='TooltipBase']/method[@name='placeInto' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IViewContainer']]"
		[global::Android.Runtime.Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public virtual unsafe void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			const string __id = "placeInto.(Lcom/scichart/core/framework/IViewContainer;)V";
			// A null container is passed as a zero handle, which Java receives as null.
			IntPtr native_viewContainer = viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_viewContainer);
			// Virtual dispatch through the Java method identified by __id.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
#pragma warning disable 0169
		static Delegate GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_);
			// Cached in the same way as the PlaceInto handler, and named by RemoveFrom's Register
			// attribute.
			return cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		}

		static void n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			// Like the PlaceInto callback: borrowed references are wrapped without ownership, and
			// the call goes through the virtual RemoveFrom.
			global::SciChart.Charting.Visuals.TooltipBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.TooltipBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Framework.IViewContainer viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveFrom (viewContainer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.scichart.charting.visuals']/class[@name='TooltipBase']/method[@name='removeFrom' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IViewContainer']]"
		[global::Android.Runtime.Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public virtual unsafe void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			const string __id = "removeFrom.(Lcom/scichart/core/framework/IViewContainer;)V";
			// Argument handling is the same as in PlaceInto: a null container becomes a zero
			// handle.
			IntPtr native_viewContainer = viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_viewContainer);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.scichart.charting.visuals']/class[@name='TooltipBase']/constructor[@name='TooltipBase' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TooltipBase (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already bound means the Java object exists, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed as Java null; the Java TextView constructor decides how to
			// handle it.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The object is allocated, bound to this wrapper, and then constructed with the
			// context argument.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/TooltipBase", typeof (TooltipBase));
	}

	// Metadata.xml XPath class reference: path="/package[@name='com.scichart.charting.visuals']/class[@name='TooltipBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/TooltipBase", DoNotGenerateAcw=true)]
	internal class TooltipBaseInvoker : TooltipBase {

		/// <summary>
		/// Only wraps an existing handle; this type never creates a Java object.
		/// </summary>
		public TooltipBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) { }

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Points at the same Java class as TooltipBase but records the invoker as the managed
		/// type, which ThresholdType then reports.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/TooltipBase", typeof (TooltipBaseInvoker));
	}
}
