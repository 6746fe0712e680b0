/*
 * Wraps a Java group object that chart surfaces are added to and removed from, and, unlike the
 * sealed wrappers here, it can be subclassed in managed code. Calls from C# reach Java through the
 * virtual-call helper. When a managed subclass overrides AddSurfaceToGroup or
 * RemoveSurfaceFromGroup, Java calls back through the handler named in each Register attribute,
 * whose static n_ method finds the managed wrappers for the group and the surface and invokes the
 * C# method. Each handler delegate is built on first request and cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.synchronization']/class[@name='SciChartVerticalGroup']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/synchronization/SciChartVerticalGroup", DoNotGenerateAcw=true)]
	public class SciChartVerticalGroup : global::Java.Lang.Object {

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
		/// Protected so that subclasses can also be created around existing Java references.
		/// </summary>
		protected SciChartVerticalGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.synchronization']/class[@name='SciChartVerticalGroup']/constructor[@name='SciChartVerticalGroup' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SciChartVerticalGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, the Java object exists and this constructor must not
			// create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}




		/// <summary>
		/// Cached delegate for the Java-to-managed add callback; stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_addSurfaceToGroup_Lcom_scichart_charting_visuals_SciChartSurface_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on AddSurfaceToGroup; the delegate is
		/// created once and reused on later requests.
		/// </summary>
		static Delegate GetAddSurfaceToGroup_Lcom_scichart_charting_visuals_SciChartSurface_Handler ()
		{
			if (cb_addSurfaceToGroup_Lcom_scichart_charting_visuals_SciChartSurface_ == null)
				cb_addSurfaceToGroup_Lcom_scichart_charting_visuals_SciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSurfaceToGroup_Lcom_scichart_charting_visuals_SciChartSurface_);
			return cb_addSurfaceToGroup_Lcom_scichart_charting_visuals_SciChartSurface_;
		}

		static void n_AddSurfaceToGroup_Lcom_scichart_charting_visuals_SciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			// DoNotTransfer is used because these references belong to the JNI caller, so the
			// wrappers must not free them.
			global::SciChart.Charting.Visuals.Rendering.SciChartVerticalGroup __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.SciChartVerticalGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.SciChartSurface surface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override of AddSurfaceToGroup is what runs.
			__this.AddSurfaceToGroup (surface);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.synchronization']/class[@name='SciChartVerticalGroup']/method[@name='addSurfaceToGroup' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.SciChartSurface']]"
		[Register ("addSurfaceToGroup", "(Lcom/scichart/charting/visuals/SciChartSurface;)V", "GetAddSurfaceToGroup_Lcom_scichart_charting_visuals_SciChartSurface_Handler")]
		public virtual unsafe void AddSurfaceToGroup (global::SciChart.Charting.Visuals.SciChartSurface surface)
		{
			const string __id = "addSurfaceToGroup.(Lcom/scichart/charting/visuals/SciChartSurface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			try {
				// Calls Java virtually when this object is exactly the bound type; for a managed
				// subclass it calls this class's Java method non-virtually, so an override that
				// calls base reaches the Java code instead of re-entering itself through the
				// callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Kept alive across the call, as in the other wrappers.
				GC.KeepAlive (surface);
			}
		}

		/// <summary>
		/// Same lazy caching as the add handler, for the remove callback.
		/// </summary>
		static Delegate cb_removeSurfaceFromGroup_Lcom_scichart_charting_visuals_SciChartSurface_;
#pragma warning disable 0169
		static Delegate GetRemoveSurfaceFromGroup_Lcom_scichart_charting_visuals_SciChartSurface_Handler ()
		{
			if (cb_removeSurfaceFromGroup_Lcom_scichart_charting_visuals_SciChartSurface_ == null)
				cb_removeSurfaceFromGroup_Lcom_scichart_charting_visuals_SciChartSurface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSurfaceFromGroup_Lcom_scichart_charting_visuals_SciChartSurface_);
			return cb_removeSurfaceFromGroup_Lcom_scichart_charting_visuals_SciChartSurface_;
		}

		static void n_RemoveSurfaceFromGroup_Lcom_scichart_charting_visuals_SciChartSurface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surface)
		{
			// Neither reference is owned here, hence DoNotTransfer for both lookups.
			global::SciChart.Charting.Visuals.Rendering.SciChartVerticalGroup __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Rendering.SciChartVerticalGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.SciChartSurface surface = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.SciChartSurface> (native_surface, JniHandleOwnership.DoNotTransfer);
			// Virtual, so a managed override of RemoveSurfaceFromGroup runs.
			__this.RemoveSurfaceFromGroup (surface);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.synchronization']/class[@name='SciChartVerticalGroup']/method[@name='removeSurfaceFromGroup' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.SciChartSurface']]"
		[Register ("removeSurfaceFromGroup", "(Lcom/scichart/charting/visuals/SciChartSurface;)V", "GetRemoveSurfaceFromGroup_Lcom_scichart_charting_visuals_SciChartSurface_Handler")]
		public virtual unsafe void RemoveSurfaceFromGroup (global::SciChart.Charting.Visuals.SciChartSurface surface)
		{
			const string __id = "removeSurfaceFromGroup.(Lcom/scichart/charting/visuals/SciChartSurface;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null surface is sent as a Java null; the Java group decides how to handle it.
			__args [0] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (surface);
			}
		}

		/// <summary>
		/// All lookups and callbacks resolve against the Java class at this path.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/synchronization/SciChartVerticalGroup", typeof (SciChartVerticalGroup));
	}
}
