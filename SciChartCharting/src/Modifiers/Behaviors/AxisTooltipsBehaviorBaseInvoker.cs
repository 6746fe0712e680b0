/*
 * Concrete wrapper the runtime can use for a Java AxisTooltipsBehaviorBase that has no managed
 * subclass, since the abstract base cannot be instantiated. It inherits the base's Java-backed
 * members and implements each abstract member by invoking the Java method on the wrapped handle.
 * The managed arguments are kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace SciChart.Charting.Modifiers.Behaviors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase", DoNotGenerateAcw=true)]
	internal class AxisTooltipsBehaviorBaseInvoker : AxisTooltipsBehaviorBase {
		/// <summary>
		/// Hides the base table with one keyed to the invoker type. Lookups resolve against the
		/// same Java class but are cached separately.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase", typeof (AxisTooltipsBehaviorBaseInvoker));

		/// <summary>
		/// The only constructor: the invoker never creates a Java object, it only wraps a supplied
		/// handle under the given ownership mode.
		/// </summary>
		public AxisTooltipsBehaviorBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdType is overridden but ThresholdClass is inherited, so the Java class stays
		/// AxisTooltipsBehaviorBase while the managed type is the invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='updateXAxisTooltip' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxisTooltip'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("updateXAxisTooltip", "(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V", "GetUpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler")]
		protected override unsafe void UpdateXAxisTooltip (global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip, global::Android.Graphics.PointF point)
		{
			const string __id = "updateXAxisTooltip.(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((tooltip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltip).Handle);
			__args [1] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			// InvokeAbstractVoidMethod dispatches virtually, so the Java object's own
			// updateXAxisTooltip runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps both wrappers reachable until the Java call has returned, so a collection
			// cannot release their handles mid-call.
			GC.KeepAlive (tooltip);
			GC.KeepAlive (point);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='updateYAxisTooltip' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxisTooltip'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("updateYAxisTooltip", "(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V", "GetUpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler")]
		protected override unsafe void UpdateYAxisTooltip (global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip, global::Android.Graphics.PointF point)
		{
			const string __id = "updateYAxisTooltip.(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((tooltip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltip).Handle);
			__args [1] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			// Same virtual dispatch and lifetime handling as UpdateXAxisTooltip, for the Y axis.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (tooltip);
			GC.KeepAlive (point);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='func' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
		public override unsafe global::Java.Lang.Object Func (global::Java.Lang.Object arg)
		{
			const string __id = "func.(Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((arg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
			// The returned wrapper takes over the result's local reference; a Java null yields
			// null.
			global::Java.Lang.Object __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (arg);
			return __rm;
		}
	}
}
