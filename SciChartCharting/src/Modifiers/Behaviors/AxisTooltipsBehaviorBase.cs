/*
 * Exposes the Java AxisTooltipsBehaviorBase to C# and lets managed subclasses supply its tooltip
 * logic. Calls from C# go out through the shared _members table, which finds each Java method by
 * its name and signature string and invokes it on this object's handle. Calls from Java come back
 * through static n_ callbacks. Each callback's delegate is built once by its Get…Handler method
 * and cached in a cb_ field; the callback looks up managed wrappers for its raw arguments and
 * calls the matching virtual or abstract member. A new instance creates its Java object in the
 * Class constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers.Behaviors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T extends com.scichart.charting.modifiers.IChartModifier"})]
	public abstract class AxisTooltipsBehaviorBase : global::SciChart.Charting.Modifiers.Behaviors.ModifierBehavior, global::SciChart.Core.Common.IFunc1 {
		// Per-class lookup table keyed by the Java class name and this managed type. It caches the
		// Java class and the method IDs that every call below resolves from its signature string.
		// It is static, so all instances share it.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase", typeof (AxisTooltipsBehaviorBase));

		// Raw JNI handle of the Java class, read from the table rather than looked up again.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands the Java.Lang.Object machinery this level's table, so member lookups for this
		// binding resolve against the AxisTooltipsBehaviorBase Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType report the Java class and managed type this binding
		// level maps to. The runtime compares them with the instance's actual type when
		// dispatching calls.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists and creates none. transfer says whether this
		// wrapper takes over the given reference or leaves it with the caller.
		protected AxisTooltipsBehaviorBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/constructor[@name='AxisTooltipsBehaviorBase' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		protected unsafe AxisTooltipsBehaviorBase (global::Java.Lang.Class modifierType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Class;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null modifierType is sent to Java as a null reference (IntPtr.Zero) rather than
			// failing here.
			__args [0] = new JniArgumentValue ((modifierType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifierType).Handle);
			// GetType() is passed so that the Java object is created for this instance's actual
			// managed type, not always for the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef lets the wrapper take over the returned local reference and hold
			// its own reference to the Java object. This must happen before FinishCreateInstance,
			// which is given this and so needs the handle in place.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Cached delegate for the Java-to-managed applyThemeProvider callback; it stays null until
		// the handler below is first asked for it.
		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Lcom_scichart_charting_visuals_axes_IAxisTooltip_;
#pragma warning disable 0169
		// Named in ApplyThemeProvider's Register attribute; the runtime asks it for the native
		// callback when a managed subclass overrides that method.
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Handler ()
		{
			// Built only once. JNINativeWrapper.CreateDelegate wraps n_ApplyThemeProvider so that
			// managed exceptions are dealt with at the JNI boundary.
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Lcom_scichart_charting_visuals_axes_IAxisTooltip_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Lcom_scichart_charting_visuals_axes_IAxisTooltip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Lcom_scichart_charting_visuals_axes_IAxisTooltip_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Lcom_scichart_charting_visuals_axes_IAxisTooltip_;
		}

		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Lcom_scichart_charting_visuals_axes_IAxisTooltip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider, IntPtr native_tooltip)
		{
			// DoNotTransfer: these references belong to the calling Java frame, so the wrappers
			// found or created here must not release them.
			global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Themes.IThemeProvider themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (native_tooltip, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of ApplyThemeProvider is what runs when Java
			// calls applyThemeProvider on this object.
			__this.ApplyThemeProvider (themeProvider, tooltip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='applyThemeProvider' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider'] and parameter[2][@type='com.scichart.charting.visuals.axes.IAxisTooltip']]"
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;Lcom/scichart/charting/visuals/axes/IAxisTooltip;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Handler")]
		protected virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider, global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip)
		{
			// The name plus JNI signature is the key _members uses to find and cache the Java
			// method ID.
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;Lcom/scichart/charting/visuals/axes/IAxisTooltip;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null arguments become Java null references instead of throwing.
			__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			__args [1] = new JniArgumentValue ((tooltip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltip).Handle);
			// Runs Java's applyThemeProvider on this object's handle; the theme is applied by the
			// Java implementation, not in C#.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		// Cached callback delegate for the typed func(IAxis) overload, built lazily by the handler
		// below.
		static Delegate cb_func_Lcom_scichart_charting_visuals_axes_IAxis_;
#pragma warning disable 0169
		static Delegate GetFunc_Lcom_scichart_charting_visuals_axes_IAxis_Handler ()
		{
			if (cb_func_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
				cb_func_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Func_Lcom_scichart_charting_visuals_axes_IAxis_);
			return cb_func_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		// Java-to-managed entry for func(IAxis). It wraps the raw references, calls the virtual
		// Func so that overrides run, and converts the result back to a raw reference.
		static IntPtr n_Func_Lcom_scichart_charting_visuals_axes_IAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg)
		{
			global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxis arg = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (native_arg, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the returned
			// tooltip, or a null handle when Func returns null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Func (arg));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='func' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register ("func", "(Lcom/scichart/charting/visuals/axes/IAxis;)Lcom/scichart/charting/visuals/axes/IAxisTooltip;", "GetFunc_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		public virtual unsafe global::SciChart.Charting.Visuals.Axes.IAxisTooltip Func (global::SciChart.Charting.Visuals.Axes.IAxis arg)
		{
			const string __id = "func.(Lcom/scichart/charting/visuals/axes/IAxis;)Lcom/scichart/charting/visuals/axes/IAxisTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((arg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg).Handle);
			// TransferLocalRef passes the local reference returned by Java to the wrapper
			// GetObject yields, so the wrapper releases it; a Java null gives a null result.
			global::SciChart.Charting.Visuals.Axes.IAxisTooltip __rm = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		// Both accessors call nonvirtually, so they run the AxisTooltipsBehaviorBase Java
		// implementation even if a subclass overrides getObservableXAxes or setObservableXAxes.
		public unsafe global::SciChart.Core.Observable.ObservableCollection ObservableXAxes {
			[Register ("getObservableXAxes", "()Lcom/scichart/core/observable/ObservableCollection;", "GetGetObservableXAxesHandler")]
			get {
				const string __id = "getObservableXAxes.()Lcom/scichart/core/observable/ObservableCollection;";
				try {
					// Null is passed as the argument array because the getter takes no arguments;
					// the returned local reference is taken over by the wrapper.
					global::SciChart.Core.Observable.ObservableCollection __rm = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.ObservableCollection> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
				}
			}
			[Register ("setObservableXAxes", "(Lcom/scichart/core/observable/ObservableCollection;)V", "GetSetObservableXAxes_Lcom_scichart_core_observable_ObservableCollection_Handler")]
			set {
				const string __id = "setObservableXAxes.(Lcom/scichart/core/observable/ObservableCollection;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Setting null sends a Java null to setObservableXAxes.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Same nonvirtual pattern as ObservableXAxes, for the Y-axis collection.
		public unsafe global::SciChart.Core.Observable.ObservableCollection ObservableYAxes {
			[Register ("getObservableYAxes", "()Lcom/scichart/core/observable/ObservableCollection;", "GetGetObservableYAxesHandler")]
			get {
				const string __id = "getObservableYAxes.()Lcom/scichart/core/observable/ObservableCollection;";
				try {
					global::SciChart.Core.Observable.ObservableCollection __rm = global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.ObservableCollection> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
				}
			}
			[Register ("setObservableYAxes", "(Lcom/scichart/core/observable/ObservableCollection;)V", "GetSetObservableYAxes_Lcom_scichart_core_observable_ObservableCollection_Handler")]
			set {
				const string __id = "setObservableYAxes.(Lcom/scichart/core/observable/ObservableCollection;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// The untyped func(Object) signature of the IFunc1 contract. It has no body here, so every
		// concrete subclass, the invoker included, must supply it.
		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object Func (global::Java.Lang.Object arg);
		// Cached callback delegate for updateXAxisTooltip, created on first request by the handler
		// below.
		static Delegate cb_updateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetUpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ == null)
				cb_updateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_);
			return cb_updateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_;
		}

		// Java-to-managed entry for updateXAxisTooltip; the managed method is abstract, so the
		// concrete subclass's implementation is what runs.
		static void n_UpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltip, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (native_tooltip, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXAxisTooltip (tooltip, point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='updateXAxisTooltip' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxisTooltip'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("updateXAxisTooltip", "(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V", "GetUpdateXAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler")]
		protected abstract void UpdateXAxisTooltip (global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip, global::Android.Graphics.PointF point);

		// Cached callback delegate for updateYAxisTooltip; it works like the X-axis pair above.
		static Delegate cb_updateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetUpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ == null)
				cb_updateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_);
			return cb_updateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_;
		}

		// Java-to-managed entry for updateYAxisTooltip; it dispatches to the subclass's
		// implementation of the abstract method.
		static void n_UpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltip, IntPtr native_point)
		{
			global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxisTooltip> (native_tooltip, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.UpdateYAxisTooltip (tooltip, point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='updateYAxisTooltip' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxisTooltip'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("updateYAxisTooltip", "(Lcom/scichart/charting/visuals/axes/IAxisTooltip;Landroid/graphics/PointF;)V", "GetUpdateYAxisTooltip_Lcom_scichart_charting_visuals_axes_IAxisTooltip_Landroid_graphics_PointF_Handler")]
		protected abstract void UpdateYAxisTooltip (global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip, global::Android.Graphics.PointF point);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='tryAddTooltip' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxisTooltip']]"
		[Register ("tryAddTooltip", "(Lcom/scichart/charting/visuals/axes/IAxisTooltip;)V", "")]
		protected static unsafe void TryAddTooltip (global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip)
		{
			// The method is static, so the call goes through StaticMethods on the Java class and
			// needs no instance. The empty handler name in Register means Java has no callback
			// into managed code for it.
			const string __id = "tryAddTooltip.(Lcom/scichart/charting/visuals/axes/IAxisTooltip;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((tooltip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltip).Handle);
			// A null tooltip is forwarded as a Java null; what happens next is decided by Java's
			// tryAddTooltip.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.modifiers.behaviors']/class[@name='AxisTooltipsBehaviorBase']/method[@name='tryRemoveTooltip' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxisTooltip']]"
		[Register ("tryRemoveTooltip", "(Lcom/scichart/charting/visuals/axes/IAxisTooltip;)V", "")]
		protected static unsafe void TryRemoveTooltip (global::SciChart.Charting.Visuals.Axes.IAxisTooltip tooltip)
		{
			// Counterpart of TryAddTooltip; it calls the static Java tryRemoveTooltip with the
			// same argument handling.
			const string __id = "tryRemoveTooltip.(Lcom/scichart/charting/visuals/axes/IAxisTooltip;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((tooltip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tooltip).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Cached callback delegate for the untyped func(Object) signature.
		static Delegate cb_func_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetFunc_Ljava_lang_Object_Handler ()
		{
			if (cb_func_Ljava_lang_Object_ == null)
				cb_func_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Func_Ljava_lang_Object_);
			return cb_func_Ljava_lang_Object_;
		}

		// Java-to-managed entry for func(Object). The argument is wrapped as a plain
		// Java.Lang.Object and passed to the abstract Func, and the result goes back as a new
		// local reference, or a null handle for null.
		static IntPtr n_Func_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg)
		{
			global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Modifiers.Behaviors.AxisTooltipsBehaviorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object arg = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_arg, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Func (arg));
			return __ret;
		}
#pragma warning restore 0169

	}
}
