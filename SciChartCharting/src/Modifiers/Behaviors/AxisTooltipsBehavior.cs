/*
 * Exposes a Java axis-tooltip behavior to managed code as a peer wrapper. Each managed call packs
 * its arguments into JNI values and invokes the matching Java method through the shared _members
 * table. Static n_ callbacks let Java calls reach managed overrides of UpdateXAxisTooltip and
 * UpdateYAxisTooltip. Construction must finish creating the Java object before any method runs,
 * because every call goes through the object's Handle. The Func(Object) entry point lets Java
 * treat the behavior as a one-argument function over an axis.
 */
using System;
using Android.Runtime;
using Java.IO;
using Java.Interop;
using Java.Lang;
using SciChart.Charting;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Data.Model;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Modifiers;
using Android.Content;
using SciChart.Core;
using SciChart.Core.Framework;
using SciChart.Drawing.Common;
using Android.Opengl;
using Android.Text;
using Java.Lang.Reflect;
using Java.Util;
using Android.Views.InputMethods;
using Android.Widget;
using SciChart.Drawing.Utility;
using Android.Graphics;
using SciChart.Core.Model;
using V = Android.Views;
using A = Android;

namespace SciChart.Charting.Modifiers.Behaviors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehavior']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/AxisTooltipsBehavior", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.modifiers.IChartModifier"})]
	public partial class AxisTooltipsBehavior : global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase, global::SciChart.Core.Common.IFunc1 {

		// Holds the JNI class reference and method lookup for the Java class named in the string.
		// Every invocation in this class looks up methods by signature string through it, so the
		// string must match the Java class exactly.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/AxisTooltipsBehavior", typeof (AxisTooltipsBehavior));

		// Raw JNI handle of the bound Java class. It hides the base class's own class_ref, so
		// lookups made against this type resolve to this Java class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, tells the runtime which Java class and managed type this
		// wrapper binds, so it can tell whether a call comes from a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists. The runtime uses this when a Java reference
		// must be surfaced as this managed type, and transfer decides whether the wrapper takes
		// over the JNI reference.
		protected AxisTooltipsBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehavior']/constructor[@name='AxisTooltipsBehavior' and count(parameter)=1 and parameter[1][@type='java.lang.Class<T>']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public AxisTooltipsBehavior (global::Java.Lang.Class modifierType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is attaching this managed peer. Creating a second one
			// here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// One slot for the single constructor argument; a null class is passed to Java as
				// a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
				// StartCreateInstance allocates the Java object for the runtime type from
				// GetType(), so a managed subclass gets its own Java counterpart. TransferLocalRef
				// lets the wrapper take ownership of the returned local reference, and
				// FinishCreateInstance then completes construction with the same signature and
				// argument.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			}
			// Keeps the managed wrapper of modifierType reachable until the JNI call has used its
			// handle, so it cannot be collected mid-call.
			GC.KeepAlive (modifierType);
		}

		// Java-facing entry of the function interface. It casts the argument to IAxis, calls the
		// IAxis overload, and returns that result as a Java object.
		public override global::Java.Lang.Object Func (global::Java.Lang.Object axis)
		{
			return (global::Java.Lang.Object) Func ((global::SciChart.Charting.Visuals.Axes.IAxis) axis);
		}

		// Cached delegate for Java-to-managed calls of updateXAxisTooltip; it is built once on
		// first request and reused afterwards.
		static Delegate cb_updateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_;
#pragma warning disable 0169
		// Named in the Register attribute on UpdateXAxisTooltip, so the runtime calls this when it
		// registers the native method for a managed subclass that overrides it.
		static Delegate GetUpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ == null)
				cb_updateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_);
			return cb_updateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_;
		}

		// Runs when Java calls updateXAxisTooltip on an object with a managed peer. It resolves
		// the peer and both arguments from their JNI handles without taking ownership, since those
		// references belong to the Java caller. It then calls the virtual method so a managed
		// override runs.
		static void n_UpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltip, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxisTooltip p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (native_tooltip, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXAxisTooltip (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehavior']/method[@name='updateXAxisTooltip' and count(parameter)=2 and parameter[1][@type='TAxisTooltip'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("updateXAxisTooltip", "(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V", "GetUpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler")]
		protected override void UpdateXAxisTooltip (global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip, global::Android.Graphics.PointF point)
		{
			// Method name plus JNI signature; both must match the Java method or the lookup fails
			// at run time.
			const string __id = "updateXAxisTooltip.(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V";
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((tooltip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltip).Handle);
				__args [1] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// InvokeVirtualVoidMethod dispatches virtually when the object's managed type is
				// this class and non-virtually against this Java class otherwise. This way a
				// managed override that calls base reaches the Java implementation rather than
				// looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			// Both wrappers stay alive until Java has returned, since only their raw handles were
			// passed.
			GC.KeepAlive (tooltip);
			GC.KeepAlive (point);
		}

		// Same caching scheme as the X-axis delegate, here for updateYAxisTooltip.
		static Delegate cb_updateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetUpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ == null)
				cb_updateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_);
			return cb_updateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_;
		}

		// Mirrors the X-axis callback: it resolves the peer, tooltip and point from borrowed
		// handles and calls the virtual UpdateYAxisTooltip.
		static void n_UpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltip, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehavior __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxisTooltip p0 = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (native_tooltip, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.UpdateYAxisTooltip (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehavior']/method[@name='updateYAxisTooltip' and count(parameter)=2 and parameter[1][@type='TAxisTooltip'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("updateYAxisTooltip", "(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V", "GetUpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler")]
		protected override void UpdateYAxisTooltip (global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip, global::Android.Graphics.PointF point)
		{
			const string __id = "updateYAxisTooltip.(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V";
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((tooltip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltip).Handle);
				__args [1] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Same dispatch as UpdateXAxisTooltip; a null tooltip or point reaches Java as
				// null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			GC.KeepAlive (tooltip);
			GC.KeepAlive (point);
		}
	
	}
}
