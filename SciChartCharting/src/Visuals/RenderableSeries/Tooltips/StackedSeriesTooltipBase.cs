/*
 * Exposes a Java tooltip class for stacked chart series to .NET through JNI, in both directions.
 * Calls from managed code go to the Java object through the shared _members table, which finds
 * each Java method by its name-and-signature id string. Calls from Java reach managed overrides
 * through static n_ callbacks. Their delegates are built lazily by the handler getters named in
 * each Register attribute. The abstract base leaves drawing, layout, colour, placement and both
 * Func members to subclasses. StackedSeriesTooltipBaseInvoker implements these by invoking the
 * Java methods when a Java object of this type is used from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltipBase", DoNotGenerateAcw=true)]
	public abstract class StackedSeriesTooltipBase : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip, global::SciChart.Core.Framework.IAttachable, global::SciChart.Core.Framework.ICleanable, global::SciChart.Core.Common.IFunc1 {

		/// <summary>
		/// Peer lookup table for the Java class. Every method and field id in the base class is
		/// resolved against it, and class_ref, ThresholdClass and JniPeerMembers all read from it,
		/// so it must name the same Java class as the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltipBase", typeof (StackedSeriesTooltipBase));

		/// <summary>
		/// Raw JNI class handle for the Java class. It is read from the handle held by _members
		/// rather than created here, so callers get a borrowed handle, not one they own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table means member calls made through this type, or any managed
		/// subclass of it, resolve their ids against this one Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports to the Java.Lang.Object runtime which Java class
		/// handle and which managed type this wrapper maps.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. The transfer value
		/// decides whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected StackedSeriesTooltipBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/constructor[@name='StackedSeriesTooltipBase' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.StackedSeriesInfo']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;)V", "")]
		protected unsafe StackedSeriesTooltipBase (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.StackedSeriesInfo seriesInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this object, for example when
			// the runtime is building the managed side of an object Java created. Returning here
			// keeps a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// The id is the JNI signature of a Java constructor taking one StackedSeriesInfo and
			// returning void. It has to match a constructor of the Java class for creation to find
			// one.
			const string __id = "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/StackedSeriesInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null seriesInfo is passed as IntPtr.Zero, which Java receives as null. Otherwise
			// the argument slot holds the wrapper's existing handle, and no new reference is made
			// for it.
			__args [0] = new JniArgumentValue ((seriesInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seriesInfo).Handle);
			// StartCreateInstance makes the Java object for the runtime type returned by
			// GetType(), so a managed subclass is created as itself and not as the base type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is set between the two creation steps, so this wrapper is already bound
			// to its Java object when FinishCreateInstance runs with the same __args.
			// TransferLocalRef hands the new local reference to the wrapper to own.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for getRenderableSeries. It stays null until the handler getter
		/// is first asked for it, and it is reused afterwards.
		/// </summary>
		static Delegate cb_getRenderableSeries;
		#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the RenderableSeries Register attribute. It supplies the
		/// delegate through which Java calls to getRenderableSeries reach a managed override. The
		/// null check builds the delegate only on first use.
		/// </summary>
		static Delegate GetGetRenderableSeriesHandler ()
		{
			if (cb_getRenderableSeries == null)
				cb_getRenderableSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderableSeries);
			return cb_getRenderableSeries;
		}

		/// <summary>
		/// Entry point for Java. It finds the managed wrapper for native__this with DoNotTransfer,
		/// because references passed into a native method belong to that JNI call. It then reads
		/// the possibly overridden property and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetRenderableSeries (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RenderableSeries);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getSeriesInfo, built lazily in the same way as
		/// cb_getRenderableSeries.
		/// </summary>
		static Delegate cb_getSeriesInfo;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the SeriesInfo Register attribute. It returns the cached delegate, creating it
		/// on the first request.
		/// </summary>
		static Delegate GetGetSeriesInfoHandler ()
		{
			if (cb_getSeriesInfo == null)
				cb_getSeriesInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesInfo);
			return cb_getSeriesInfo;
		}

		/// <summary>
		/// Same round trip as n_GetRenderableSeries, but for the SeriesInfo property: wrap the
		/// target without taking ownership, read the property, and hand Java a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetSeriesInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SeriesInfo);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Not virtual, so a managed subclass cannot override it. The getter makes a nonvirtual
		/// call, which runs the isAttached of this Java class itself even if a Java subclass
		/// overrides it.
		/// </summary>
		public unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				// Each id is the Java method name, a dot, and the JNI signature. Here ()Z means no
				// arguments and a Java boolean result.
				const string __id = "isAttached.()Z";
			
				// No arguments are needed, so null is passed in place of an argument array. The
				// Java boolean comes back directly as a managed bool, with no wrapping.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Virtual, so a managed subclass can override it. Java then reaches that override through
		/// n_GetRenderableSeries.
		/// </summary>
		public virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='getRenderableSeries' and count(parameter)=0]"
			[Register ("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", "GetGetRenderableSeriesHandler")]
			get {
				const string __id = "getRenderableSeries.()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference produced by
				// the call. A null result from Java gives null here.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Typed as the general SeriesInfo, whereas the constructor takes the StackedSeriesInfo
		/// form. A caller needing the stacked type has to cast the result.
		/// </summary>
		public virtual unsafe global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo SeriesInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='getSeriesInfo' and count(parameter)=0]"
			[Register ("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoHandler")]
			get {
				const string __id = "getSeriesInfo.()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;";
			
				// Dispatch is by the id string, so this getter calls the Java getSeriesInfo with
				// the same signature that the Register attribute names.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for applyThemeProvider. The long name spells out the Java parameter type,
		/// so methods sharing a Java name never share a slot.
		/// </summary>
		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the ApplyThemeProvider Register attribute. It builds the three-pointer delegate
		/// once and returns the cached copy on later calls.
		/// </summary>
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		/// <summary>
		/// Both the target and the theme provider are wrapped with DoNotTransfer, since their
		/// references belong to the JNI call. The managed ApplyThemeProvider, possibly overridden,
		/// then receives the wrapped provider.
		/// </summary>
		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer);
			__this.ApplyThemeProvider (themeProvider);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
		public virtual unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider)
		{
			// Forwards to the Java applyThemeProvider. A null provider is passed as a Java null,
			// and what happens then is decided on the Java side.
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reaches the JNI handle behind the interface. The
			// argument must therefore be a Java-backed object, not just any managed
			// IThemeProvider.
			__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate slot for attachTo, keyed by its IServiceContainer parameter type.
		/// </summary>
		static Delegate cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the AttachTo Register attribute, and built lazily like the other handler
		/// getters.
		/// </summary>
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Wraps the service container without taking ownership and calls AttachTo, so a managed
		/// override sees the same container Java passed in.
		/// </summary>
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer);
			__this.AttachTo (services);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer services)
		{
			// Attaching is forwarded to Java. The managed class keeps no instance state of its
			// own, so IsAttached afterwards reports whatever the Java object records.
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same null and cast rule as ApplyThemeProvider applies: a null container becomes
			// a Java null.
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate slot for clear, which takes no arguments, hence the two-pointer Action shape.
		/// </summary>
		static Delegate cb_clear;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Clear Register attribute, and returns the delegate cached on first use.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Only the target object needs wrapping before the managed Clear, or its override, runs.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Forwards to the Java clear. No arguments are passed, so null stands in for the
			// argument array.
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate slot for containsHitRenderableSeries. Its Func shape ends in bool because the
		/// Java method returns a boolean.
		/// </summary>
		static Delegate cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the ContainsHitRenderableSeries Register attribute, and created lazily.
		/// </summary>
		static Delegate GetContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler ()
		{
			if (cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ == null)
				cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_);
			return cb_containsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_;
		}

		/// <summary>
		/// Wraps both the target and the series passed from Java without ownership. It returns the
		/// managed answer straight back as the JNI boolean result.
		/// </summary>
		static bool n_ContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries> (native_renderableSeries, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsHitRenderableSeries (renderableSeries);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='containsHitRenderableSeries' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IRenderableSeries']]"
		[Register ("containsHitRenderableSeries", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "GetContainsHitRenderableSeries_Lcom_scichart_charting_visuals_renderableSeries_IRenderableSeries_Handler")]
		public virtual unsafe bool ContainsHitRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries renderableSeries)
		{
			// The trailing Z in the signature is the boolean result. The Java answer is returned
			// unchanged.
			const string __id = "containsHitRenderableSeries.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null series is passed as a Java null, and the Java method decides what it answers
			// for it.
			__args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate slot for detach.
		/// </summary>
		static Delegate cb_detach;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Detach Register attribute, and created once on demand.
		/// </summary>
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		/// <summary>
		/// Calls the managed Detach on the wrapper found for native__this, so an override sees the
		/// call that Java made.
		/// </summary>
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			// Forwards to the Java detach. As with attachTo, any attached state lives on the Java
			// object, not in this wrapper.
			const string __id = "detach.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate slot for the typed func overload, whose parameter is a stacked renderable
		/// series.
		/// </summary>
		static Delegate cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the typed abstract Func, so a managed subclass's
		/// implementation is what Java reaches.
		/// </summary>
		static Delegate GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler ()
		{
			if (cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ == null)
				cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_);
			return cb_func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_;
		}

		/// <summary>
		/// Java calls the typed func here. The series is wrapped without ownership, the managed
		/// Func runs, and its ISeriesTooltip result, possibly null, is turned into a local
		/// reference that Java owns.
		/// </summary>
		static IntPtr n_Func_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var series = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Func (series));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='func' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IStackedRenderableSeries']]"
		[Register ("func", "(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler")]
		public abstract global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip Func (global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries series);

		/// <summary>
		/// Delegate slot for update. The trailing Z in the name stands for the boolean interpolate
		/// parameter.
		/// </summary>
		static Delegate cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Update Register attribute, and builds a four-argument Action whose last
		/// parameter is bool.
		/// </summary>
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ZHandler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z == null)
				cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z);
			return cb_update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z;
		}

		/// <summary>
		/// interpolate arrives as a plain bool and needs no wrapping. Only hitTestInfo is turned
		/// into a managed object before Update runs.
		/// </summary>
		static void n_Update_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestInfo, bool interpolate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var hitTestInfo = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestInfo, JniHandleOwnership.DoNotTransfer);
			__this.Update (hitTestInfo, interpolate);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='boolean']]"
		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V", "GetUpdate_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_ZHandler")]
		public virtual unsafe void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo, bool interpolate)
		{
			// The signature lists the parameters in Java order, a HitTestInfo object and then Z
			// for boolean, and ends in V for void.
			const string __id = "update.(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V";
			// Two argument slots, filled in the same order as the Java parameters. Swapping them
			// would pass the wrong kinds of value to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((hitTestInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTestInfo).Handle);
			__args [1] = new JniArgumentValue (interpolate);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate slot for onDrawTooltipOverlay, keyed by its Canvas parameter.
		/// </summary>
		static Delegate cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the abstract OnDrawTooltipOverlay, so a managed
		/// subclass's drawing code is what Java calls.
		/// </summary>
		static Delegate GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ == null)
				cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_);
			return cb_onDrawTooltipOverlay_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Wraps the Android Canvas without taking ownership and passes it to the managed drawing
		/// override for the length of the call.
		/// </summary>
		static void n_OnDrawTooltipOverlay_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawTooltipOverlay (canvas);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='onDrawTooltipOverlay' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler")]
		public abstract void OnDrawTooltipOverlay (global::Android.Graphics.Canvas canvas);

		/// <summary>
		/// Delegate slot for invalidate.
		/// </summary>
		static Delegate cb_invalidate;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the abstract Invalidate's Register attribute, and created lazily.
		/// </summary>
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Routes Java's invalidate call to the managed implementation on the wrapper found for
		/// native__this.
		/// </summary>
		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='invalidate' and count(parameter)=0]"
		[Register ("invalidate", "()V", "GetInvalidateHandler")]
		public abstract void Invalidate ();

		/// <summary>
		/// Delegate slot for requestLayout.
		/// </summary>
		static Delegate cb_requestLayout;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the abstract RequestLayout's Register attribute, and created lazily.
		/// </summary>
		static Delegate GetRequestLayoutHandler ()
		{
			if (cb_requestLayout == null)
				cb_requestLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestLayout);
			return cb_requestLayout;
		}

		/// <summary>
		/// Routes Java's requestLayout call to the managed implementation.
		/// </summary>
		static void n_RequestLayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestLayout ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='requestLayout' and count(parameter)=0]"
		[Register ("requestLayout", "()V", "GetRequestLayoutHandler")]
		public abstract void RequestLayout ();

		/// <summary>
		/// Delegate slot for setTooltipBackgroundColor. Its last parameter is a plain int rather
		/// than a handle.
		/// </summary>
		static Delegate cb_setTooltipBackgroundColor_I;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the abstract SetTooltipBackgroundColor's Register attribute.
		/// </summary>
		static Delegate GetSetTooltipBackgroundColor_IHandler ()
		{
			if (cb_setTooltipBackgroundColor_I == null)
				cb_setTooltipBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipBackgroundColor_I);
			return cb_setTooltipBackgroundColor_I;
		}

		/// <summary>
		/// The colour int is passed straight through without conversion, so its meaning is whatever
		/// the Java side gives it.
		/// </summary>
		static void n_SetTooltipBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTooltipBackgroundColor (color);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='setTooltipBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler")]
		public abstract void SetTooltipBackgroundColor (int color);

		/// <summary>
		/// Delegate slot for setTooltipStroke, with the same int-parameter shape as the background
		/// colour slot.
		/// </summary>
		static Delegate cb_setTooltipStroke_I;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the abstract SetTooltipStroke's Register attribute, and created once.
		/// </summary>
		static Delegate GetSetTooltipStroke_IHandler ()
		{
			if (cb_setTooltipStroke_I == null)
				cb_setTooltipStroke_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipStroke_I);
			return cb_setTooltipStroke_I;
		}

		/// <summary>
		/// Passes the int from Java unchanged to the managed SetTooltipStroke.
		/// </summary>
		static void n_SetTooltipStroke_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTooltipStroke (color);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='setTooltipStroke' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler")]
		public abstract void SetTooltipStroke (int color);

		/// <summary>
		/// Delegate slot for setTooltipTextColor.
		/// </summary>
		static Delegate cb_setTooltipTextColor_I;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the abstract SetTooltipTextColor's Register attribute, and created once.
		/// </summary>
		static Delegate GetSetTooltipTextColor_IHandler ()
		{
			if (cb_setTooltipTextColor_I == null)
				cb_setTooltipTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTooltipTextColor_I);
			return cb_setTooltipTextColor_I;
		}

		/// <summary>
		/// Passes the int from Java unchanged to the managed SetTooltipTextColor.
		/// </summary>
		static void n_SetTooltipTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTooltipTextColor (color);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='setTooltipTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler")]
		public abstract void SetTooltipTextColor (int color);

		/// <summary>
		/// Delegate slot for updateTooltip. Its name encodes both parameter types, an Action2 and a
		/// PointF.
		/// </summary>
		static Delegate cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the abstract UpdateTooltip's Register attribute. It builds a delegate taking
		/// the environment, the target and two object handles.
		/// </summary>
		static Delegate GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler ()
		{
			if (cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ == null)
				cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_);
			return cb_updateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// The update action and the coordinate are each wrapped without ownership before the
		/// managed UpdateTooltip runs. Either may come back as null if Java passed null.
		/// </summary>
		static void n_UpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateAction, IntPtr native_xyCoordinate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var updateAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction2> (native_updateAction, JniHandleOwnership.DoNotTransfer);
			var xyCoordinate = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_xyCoordinate, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTooltip (updateAction, xyCoordinate);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='updateTooltip' and count(parameter)=2 and parameter[1][@type='com.scichart.core.common.Action2'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler")]
		public abstract void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate);

		/// <summary>
		/// Delegate slot for placeInto, keyed by its IViewContainer parameter.
		/// </summary>
		static Delegate cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the abstract PlaceInto's Register attribute, and created lazily.
		/// </summary>
		static Delegate GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_placeInto_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_);
			return cb_placeInto_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// Wraps the view container that Java passes and hands it to the managed PlaceInto.
		/// </summary>
		static void n_PlaceInto_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer);
			__this.PlaceInto (viewContainer);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='placeInto' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IViewContainer']]"
		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public abstract void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer);

		/// <summary>
		/// Delegate slot for removeFrom, the counterpart of placeInto.
		/// </summary>
		static Delegate cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the abstract RemoveFrom's Register attribute, and created lazily.
		/// </summary>
		static Delegate GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler ()
		{
			if (cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ == null)
				cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_);
			return cb_removeFrom_Lcom_scichart_core_framework_IViewContainer_;
		}

		/// <summary>
		/// Wraps the view container that Java passes and hands it to the managed RemoveFrom.
		/// </summary>
		static void n_RemoveFrom_Lcom_scichart_core_framework_IViewContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewContainer = global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.IViewContainer> (native_viewContainer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFrom (viewContainer);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='removeFrom' and count(parameter)=1 and parameter[1][@type='com.scichart.core.framework.IViewContainer']]"
		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public abstract void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer);

		/// <summary>
		/// Delegate slot for the untyped func taking and returning java.lang.Object. It is kept
		/// separate from the typed func slot because the JNI signatures differ.
		/// </summary>
		static Delegate cb_func_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the untyped abstract Func, which this class must
		/// implement for IFunc1.
		/// </summary>
		static Delegate GetFunc_Ljava_lang_Object_Handler ()
		{
			if (cb_func_Ljava_lang_Object_ == null)
				cb_func_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Func_Ljava_lang_Object_);
			return cb_func_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls the untyped func here. The argument is wrapped as a plain Java.Lang.Object,
		/// and the result of the managed Func is returned as a new local reference. Nothing in this
		/// file routes this overload to the typed one.
		/// </summary>
		static IntPtr n_Func_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.StackedSeriesTooltipBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arg = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_arg, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Func (arg));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/method[@name='func' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object Func (global::Java.Lang.Object arg);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.tooltips']/class[@name='StackedSeriesTooltipBase']/field[@name='tooltips']"
		[Register ("tooltips")]
		protected global::SciChart.Core.Observable.ProjectionCollection Tooltips {
			// Each read fetches the Java field tooltips afresh through its id. The field is
			// instance-level and protected, so it is meant for subclasses.
			get {
				const string __id = "tooltips.Lcom/scichart/core/observable/ProjectionCollection;";

				// GetObjectValue returns a local reference, and TransferLocalRef on the next line
				// gives the returned wrapper ownership of it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Core.Observable.ProjectionCollection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				// The same field id as the getter, naming the field and its JNI type
				// ProjectionCollection.
				const string __id = "tooltips.Lcom/scichart/core/observable/ProjectionCollection;";

				// A temporary local reference is made for the value so it can be stored in the
				// Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try/finally frees the temporary local reference even if SetValue throws.
				// Without it, every failed set would leave a reference in the JNI local table.
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Storing the value in the field gives Java its own reference, so the
					// temporary one is no longer needed once SetValue returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}

	/// <summary>
	/// Concrete subclass the runtime can create when a Java object of this abstract type has to be
	/// shown in managed code. Each abstract member is implemented by calling the matching Java
	/// method on the wrapped object.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltipBase", DoNotGenerateAcw=true)]
	internal class StackedSeriesTooltipBaseInvoker : StackedSeriesTooltipBase {
		/// <summary>
		/// Wraps an existing Java reference; the base constructor records the handle with the given
		/// ownership.
		/// </summary>
		public StackedSeriesTooltipBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate peer table keyed to the Invoker type, so its abstract-method calls are resolved
		/// apart from the base class's table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/tooltips/StackedSeriesTooltipBase", typeof (StackedSeriesTooltipBaseInvoker));

		/// <summary>
		/// Returns the Invoker's own table, so member lookups made on an Invoker use it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Invoker as the managed type behind this wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("func", "(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetFunc_Lcom_scichart_charting_visuals_renderableSeries_IStackedRenderableSeries_Handler")]
		public override unsafe global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip Func (global::SciChart.Charting.Visuals.RenderableSeries.IStackedRenderableSeries series)
		{
			// The id must match the typed Java func exactly, including its ISeriesTooltip return
			// type, or it would resolve to the untyped overload's signature instead.
			const string __id = "func.(Lcom/scichart/charting/visuals/renderableSeries/IStackedRenderableSeries;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (series == null ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
			// InvokeAbstractObjectMethod makes a virtual Java call, so the concrete Java
			// subclass's func runs, since the Java base declares it abstract.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result wrapper takes ownership of the returned local reference. A null Java
			// result gives null.
			var __result = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the series wrapper reachable until the Java call has returned. Otherwise
			// finalization could release the handle being used as an argument.
			GC.KeepAlive (series);
			return __result;
		}

		[Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlay_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDrawTooltipOverlay (global::Android.Graphics.Canvas canvas)
		{
			// The same signature as the base's Register attribute, so Java dispatch and managed
			// dispatch name the same method.
			const string __id = "onDrawTooltipOverlay.(Landroid/graphics/Canvas;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Canvas is already a Java.Lang.Object, so its Handle is read without the interface
			// cast used for other arguments.
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : canvas.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the canvas wrapper alive across the Java drawing call, for the same reason as
			// in Func.
			GC.KeepAlive (canvas);
		}

		[Register ("invalidate", "()V", "GetInvalidateHandler")]
		public override unsafe void Invalidate ()
		{
			// No arguments, so there is nothing to keep alive after the call.
			const string __id = "invalidate.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("requestLayout", "()V", "GetRequestLayoutHandler")]
		public override unsafe void RequestLayout ()
		{
			// Like Invalidate, a virtual Java call with no arguments.
			const string __id = "requestLayout.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColor_IHandler")]
		public override unsafe void SetTooltipBackgroundColor (int color)
		{
			// The colour is a primitive int copied into the argument slot, so no KeepAlive is
			// needed afterwards.
			const string __id = "setTooltipBackgroundColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStroke_IHandler")]
		public override unsafe void SetTooltipStroke (int color)
		{
			// Same shape as SetTooltipBackgroundColor, but calling setTooltipStroke.
			const string __id = "setTooltipStroke.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColor_IHandler")]
		public override unsafe void SetTooltipTextColor (int color)
		{
			// Same shape again, calling setTooltipTextColor.
			const string __id = "setTooltipTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltip_Lcom_scichart_core_common_Action2_Landroid_graphics_PointF_Handler")]
		public override unsafe void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate)
		{
			// Two object arguments in Java order, the Action2 first and the PointF second. Each is
			// null-checked separately.
			const string __id = "updateTooltip.(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (updateAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateAction).Handle);
			__args [1] = new JniArgumentValue (xyCoordinate == null ? IntPtr.Zero : xyCoordinate.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Both wrappers are kept alive until the Java call has finished with their handles.
			GC.KeepAlive (updateAction);
			GC.KeepAlive (xyCoordinate);
		}

		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceInto_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public override unsafe void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			// Forwards placement to the concrete Java implementation, keeping the container
			// wrapper alive until the call returns.
			const string __id = "placeInto.(Lcom/scichart/core/framework/IViewContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (viewContainer);
		}

		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFrom_Lcom_scichart_core_framework_IViewContainer_Handler")]
		public override unsafe void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer)
		{
			// Mirror of PlaceInto for removeFrom, with the same null and KeepAlive handling.
			const string __id = "removeFrom.(Lcom/scichart/core/framework/IViewContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewContainer).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (viewContainer);
		}

		[Register ("func", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFunc_Ljava_lang_Object_Handler")]
		public override unsafe global::Java.Lang.Object Func (global::Java.Lang.Object arg)
		{
			// The untyped overload's id; its only difference from the typed one is the Object
			// parameter and return types in the signature.
			const string __id = "func.(Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (arg == null ? IntPtr.Zero : arg.Handle);
			// A virtual Java call of the untyped func. The result is wrapped as a plain
			// Java.Lang.Object, so callers cast it to the type they expect.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the argument wrapper alive until the Java call has returned, as in the typed
			// overload.
			GC.KeepAlive (arg);
			return __result;
		}
	}
}
